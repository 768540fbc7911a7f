/*
 * Configuration model filled by FromJson, through Newtonsoft.Json, with a message, an appId and
 * four sized unit ids read from keys of the same names. Unlike the response classes, it has no
 * Serialize method.
 */
using Newtonsoft.Json;

namespace Torvevik.EvsaTia.Responses {
    public class TorvevikConfig {
        [JsonProperty(PropertyName = "message")]
        public string message { get; set; }

        [JsonProperty(PropertyName = "appId")]
        public string appId { get; set; }

        [JsonProperty(PropertyName = "unit300x250Id")]
        public string unit300x250Id { get; set; }

        [JsonProperty(PropertyName = "unit300x600Id")]
        public string unit300x600Id { get; set; }

        [JsonProperty(PropertyName = "unit250x250Id")]
        public string unit250x250Id { get; set; }

        [JsonProperty(PropertyName = "unit160x600Id")]
        public string unit160x600Id { get; set; }

        /// <summary>
        /// Keys absent from the input leave their properties null.
        /// </summary>
        public static TorvevikConfig FromJson(string json) {
            return JsonConvert.DeserializeObject<TorvevikConfig>(json); ;
        }
    }
}
