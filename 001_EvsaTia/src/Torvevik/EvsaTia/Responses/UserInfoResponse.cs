using Newtonsoft.Json;




namespace Torvevik.EvsaTia.Responses
{
    /// <summary>
    /// The response for a UserInfo request
    /// </summary>
    public class UserInfo
    {

        [JsonProperty("ab_collection_union")]
        public string ab_collection_union { get; set; }

        [JsonProperty("ab_test_group")]
        public string ab_test_group { get; set; }

        [JsonProperty("ads")]
        public string ads { get; set; }

        [JsonProperty("app_developer")]
        public string app_developer { get; set; }

        [JsonProperty("catalogue")]
        public string catalogue { get; set; }

        [JsonProperty("country")]
        public string country { get; set; }

        [JsonProperty("lastfm_session")]
        public string lastfm_session { get; set; }

        [JsonProperty("license_agreements")]
        public string license_agreements { get; set; }

        [JsonProperty("link_tutorial_completed")]
        public string link_tutorial_completed { get; set; }

        [JsonProperty("post_open_graph")]
        public string post_open_graph { get; set; }

        [JsonProperty("preferred_locale")]
        public string preferred_locale { get; set; }

        [JsonProperty("product")]
        public string product { get; set; }

        [JsonProperty("public_toplist")]
        public string public_toplist { get; set; }

        [JsonProperty("publish_playlist")]
        public string publish_playlist { get; set; }

        [JsonProperty("user")]
        public string user { get; set; }

        [JsonProperty("wanted_licenses")]
        public string wanted_licenses { get; set; }
    }

    public class UserInfoResponse
        {
        [JsonProperty("id")]
        public int id { get; set; }

        [JsonProperty("result")]
        public UserInfo result { get; set; }


        public string Serialize()
            {
                return JsonConvert.SerializeObject(this);
            }

        public static UserInfoResponse FromJson(string json)
            {
                return JsonConvert.DeserializeObject<UserInfoResponse>(json);
            }
        }
}
