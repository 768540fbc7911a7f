/*
 * Data classes that Newtonsoft.Json fills from playlist listing JSON. PlaylistItem wraps one
 * Playlist under the "playlist" key, Params holds paging, sorting, locale and time fields with a
 * nested SpaceTime, and SpaceTime holds a region, weekday and hour. Every JSON key is pinned with
 * JsonProperty, so renaming a C# property does not change its JSON name. Keys absent from the JSON
 * leave properties at their defaults: null for strings and objects, 0 or false for value types.
 */
using Newtonsoft.Json;

namespace Torvevik.EvsaTia.Responses.TunigoResponsess
{
    /// <summary>
    /// Its weekday is a string, while Params.weekday is an int, so the two cannot be assigned to
    /// each other directly.
    /// </summary>
    public class SpaceTime
    {
        [JsonProperty(PropertyName = "region")]
        public string region { get; set; }
        [JsonProperty(PropertyName = "weekday")]
        public string weekday { get; set; }
        /// <summary>
        /// A JSON null for hour makes Newtonsoft throw, since int cannot hold null; a missing key
        /// leaves 0.
        /// </summary>
        [JsonProperty(PropertyName = "hour")]
        public int hour { get; set; }
    }

    public class Params
    {
        [JsonProperty(PropertyName = "name")]
        public string name { get; set; }
        [JsonProperty(PropertyName = "region")]
        public string region { get; set; }
        [JsonProperty(PropertyName = "product")]
        public string product { get; set; }
        [JsonProperty(PropertyName = "version")]
        public int version { get; set; }
        [JsonProperty(PropertyName = "platform")]
        public string platform { get; set; }
        [JsonProperty(PropertyName = "page")]
        public int page { get; set; }
        [JsonProperty(PropertyName = "perPage")]
        public int perPage { get; set; }
        [JsonProperty(PropertyName = "requestName")]
        public string requestName { get; set; }
        [JsonProperty(PropertyName = "sortField")]
        public string sortField { get; set; }
        [JsonProperty(PropertyName = "sortOrder")]
        public string sortOrder { get; set; }
        [JsonProperty(PropertyName = "externalSortParams")]
        public bool externalSortParams { get; set; }
        [JsonProperty(PropertyName = "locale")]
        public string locale { get; set; }

        // PlaylistsListParams
        [JsonProperty(PropertyName = "datetime")]
        public string datetime { get; set; }
        [JsonProperty(PropertyName = "shortWeekdayName")]
        public string shortWeekdayName { get; set; }
        [JsonProperty(PropertyName = "weekday")]
        public int weekday { get; set; }
        [JsonProperty(PropertyName = "spaceTime")]
        public SpaceTime spaceTime { get; set; }
        [JsonProperty(PropertyName = "hour")]
        public int hour { get; set; }
        /// <summary>
        /// Declared as long, so values above 2,147,483,647 fit without overflow.
        /// </summary>
        [JsonProperty(PropertyName = "timestamp")]
        public long timestamp { get; set; }   
        [JsonProperty(PropertyName = "end")]
        public int end { get; set; }
        [JsonProperty(PropertyName = "start")]
        public int start { get; set; }

        [JsonProperty(PropertyName = "weekdayName")]
        public string weekdayName { get; set; }

        [JsonProperty(PropertyName = "datetimeString")]
        public string datetimeString { get; set; }
    }
 
    public class Playlist
    {
        [JsonProperty(PropertyName = "id")]
        public string id { get; set; }
        /// <summary>
        /// Typed as object, so Newtonsoft stores whatever JSON value arrives: a primitive for a
        /// number or string, or a JObject or JArray for structured values.
        /// </summary>
        [JsonProperty(PropertyName = "created")]
        public object created { get; set; }
        [JsonProperty(PropertyName = "updated")]
        public object updated { get; set; }
        [JsonProperty(PropertyName = "version")]
        public int version { get; set; }
        [JsonProperty(PropertyName = "title")]
        public string title { get; set; }
        [JsonProperty(PropertyName = "description")]
        public string description { get; set; }
        [JsonProperty(PropertyName = "image")]
        public string image { get; set; }

        /// <summary>
        /// Has no setter and no JsonProperty, so deserialization never sets it, while serialization
        /// writes it out; it is rebuilt on every read. For image "abc" it yields SpotAPI.ImageUrl
        /// followed by "unbranded/abc"; a null or empty image gives an empty string.
        /// </summary>
        public string imageUrl { get
            {
                return !string.IsNullOrEmpty(image) ? SpotAPI.ImageUrl + "unbranded/" + image : "";
            }
        }

        [JsonProperty(PropertyName = "uri")]
        public string uri { get; set; }
        [JsonProperty(PropertyName = "numSubscribers")]
        public int numSubscribers { get; set; }
        [JsonProperty(PropertyName = "mainGenreTemplate")]
        public string mainGenreTemplate { get; set; }
        [JsonProperty(PropertyName = "subGenreTemplate")]
        public string subGenreTemplate { get; set; }
        [JsonProperty(PropertyName = "location")]
        public string location { get; set; }
    }

    public class PlaylistItem
    {
        /// <summary>
        /// Null when the item's JSON has no playlist key, so readers must check before using it.
        /// </summary>
        [JsonProperty(PropertyName = "playlist")]
        public Playlist playlist { get; set; }
    }
}
