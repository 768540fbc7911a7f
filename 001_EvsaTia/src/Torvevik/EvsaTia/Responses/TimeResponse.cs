/*
 * Newtonsoft.Json models for two responses sharing an id plus result envelope, one whose result is
 * a bare integer and one whose result is a TrackUri object. Each has Serialize and a static
 * FromJson, and both use the JsonProperty names, so a serialized instance reads back with the same
 * values.
 */
using Newtonsoft.Json;

namespace Torvevik.EvsaTia.Responses {
    class TimeResponse {
        [JsonProperty(PropertyName = "id")]
        public int id { get; set; }

        [JsonProperty(PropertyName = "result")]
        public int result { get; set; }

        public string Serialize() {
            return JsonConvert.SerializeObject(this);
        }

        public static TimeResponse FromJson(string json) {
            return JsonConvert.DeserializeObject<TimeResponse>(json); ;
        }
    }


    public class TrackUri {
        [JsonProperty(PropertyName = "lid")]
        public string lid { get; set; }

        [JsonProperty(PropertyName = "tid")]
        public string tid { get; set; }

        [JsonProperty(PropertyName = "type")]
        public int type { get; set; }

        [JsonProperty(PropertyName = "uri")]
        public string uri { get; set; }
    }

    public class TrackUriResponse {
        [JsonProperty(PropertyName = "id")]
        public int id { get; set; }

        /// <summary>
        /// The JSON key is result while the C# property is trackUri; renaming either side breaks
        /// the mapping.
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public TrackUri trackUri { get; set; }

        public string Serialize() {
            return JsonConvert.SerializeObject(this);
        }

        public static TrackUriResponse FromJson(string json) {
            return JsonConvert.DeserializeObject<TrackUriResponse>(json); ;
        }
    }
}
