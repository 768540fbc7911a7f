namespace Torvevik.EvsaTia.Responses.TunigoResponsess
{
    using System.Collections.Generic;

    using Newtonsoft.Json;

    public class SubGenre
    {
        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("key")]
        public string key { get; set; }
    }

    public class Category
    {
        [JsonProperty("id")]
        public string id { get; set; }

        [JsonProperty("created")]
        public object created { get; set; }

        [JsonProperty("updated")]
        public object updated { get; set; }

        [JsonProperty("version")]
        public int version { get; set; }

        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("type")]
        public string type { get; set; }

        [JsonProperty("numberPlaylists")]
        public int numberPlaylists { get; set; }

        [JsonProperty("templateName")]
        public string templateName { get; set; }

        [JsonProperty("iconImageUrl")]
        public string iconImageUrl { get; set; }

        [JsonProperty("iconUrl")]
        public string iconUrl { get; set; }

        public string cachedIconUrl {
            get { return iconUrl; }
        }

        [JsonProperty("moodImageUrl")]
        public string moodImageUrl { get; set; }

        [JsonProperty("headerImageUrl")]
        public string headerImageUrl { get; set; }

        [JsonProperty("playlistUri")]
        public string playlistUri { get; set; }

        [JsonProperty("subGenres")]
        public List<SubGenre> subGenres { get; set; }

        [JsonProperty("location")]
        public string location { get; set; }

        [JsonProperty("parentId")]
        public string parentId { get; set; }
    }

    public class GenreItem
    {
        [JsonProperty("genre")]
        public Category genre { get; set; }
    }

    public class CategoryResponse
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
        public List<GenreItem> items { get; set; }

        public string Serialize()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static CategoryResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<CategoryResponse>(json);
        }
    }
}
