using System.Collections.Generic;
using Newtonsoft.Json;

namespace Torvevik.EvsaTia.Responses.TunigoResponsess
{
    public class PlaylistResponse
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

        [JsonProperty("label")]
        public string label { get; set; }

        [JsonProperty("regions")]
        public List<string> regions { get; set; }

        [JsonProperty("products")]
        public List<string> products { get; set; }

        [JsonProperty("params")]
        public Params @params { get; set; }

        [JsonProperty("items")]
        public List<PlaylistItem> items { get; set; }

        public string Serialize()
            {
                return JsonConvert.SerializeObject(this);
            }

        public static PlaylistResponse FromJson(string json)
            {
                return JsonConvert.DeserializeObject<PlaylistResponse>(json);
            }
    }

}
