using System.Collections.Generic;
using Newtonsoft.Json;


namespace Torvevik.EvsaTia
{
    /// <summary>
    /// This class is used to translate incoming JSON into a generic representation of a request. The arguments that happen to be there apply for the particular command
    /// </summary>
    public class SpotRequest
        {
        

        [JsonProperty("id")]
        public string id { get; set; }

        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("args")]
        public List<string> args { get; set; }

        public SpotRequest()
            {

            }


        public string Serialize()
            {
                return JsonConvert.SerializeObject(this);
            }

        public static SpotRequest FromJson(string json)
            {
                return JsonConvert.DeserializeObject<SpotRequest>(json);
            }

        }
}
