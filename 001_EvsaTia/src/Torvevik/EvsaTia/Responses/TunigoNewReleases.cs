namespace Torvevik.EvsaTia.Responses.TunigoResponsess
{
    using System.Collections.Generic;

    using Newtonsoft.Json;

    public class Release
    {
        [JsonProperty("id")]
        public string id { get; set; }

        [JsonProperty("created")]
        public object created { get; set; }

        [JsonProperty("updated")]
        public object updated { get; set; }

        [JsonProperty("version")]
        public int version { get; set; }

        [JsonProperty("albumName")]
        public string albumName { get; set; }

        [JsonProperty("releaseDate")]
        public string releaseDate { get; set; }

        [JsonProperty("uri")]
        public string uri { get; set; }

        [JsonProperty("genreId")]
        public string genreId { get; set; }

        [JsonProperty("artistName")]
        public string artistName { get; set; }

        [JsonProperty("image")]
        public string image { get; set; }

        [JsonProperty("regions")]
        public List<string> regions { get; set; }

        [JsonProperty("tags")]
        public List<string> tags { get; set; }

        [JsonProperty("publicationDate")]
        public string publicationDate { get; set; }

        [JsonProperty("authorIds")]
        public List<object> authorIds { get; set; }

        [JsonProperty("description")]
        public string description { get; set; }

        [JsonProperty("numTracks")]
        public int numTracks { get; set; }

        [JsonProperty("location")]
        public string location { get; set; }


    }

    public class ReleaseItem
    {
        [JsonProperty("release")]
        public Release release { get; set; }
    }

    public class NewReleasesResponse
    {
        [JsonProperty("httpResponseCode")]
        public int httpResponseCode { get; set; }

        [JsonProperty("requestId")]
        public string requestId { get; set; }

        [JsonProperty("numItems")]
        public int numItems { get; set; }

        [JsonProperty("totalItems")]
        public int totalItems { get; set; }

        [JsonProperty("space")]
        public string space { get; set; }

        [JsonProperty("regions")]
        public List<string> regions { get; set; }

        [JsonProperty("products")]
        public List<string> products { get; set; }

        [JsonProperty("params")]
        public Params @params { get; set; }

        [JsonProperty("items")]
        public List<ReleaseItem> items { get; set; }

        public string Serialize()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static NewReleasesResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<NewReleasesResponse>(json);
        }
    
    }
}
