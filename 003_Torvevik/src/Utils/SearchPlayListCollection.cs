using System;
using Torvevik.EvsaTia.Responses;

namespace Torvevik
{
    public class SearchPlayListCollection
    {
        public String Name
        {
            get
            {
                return playlist.name;
            }
        }

        public string Cover
        {
            get
            {
                string cover = "ms-appx:///Assets/Playlist.png";
                if (playlist.imagelarge.Length > 0)
                    cover = EvsaTia.SpotAPI.ImageUrl + "unbranded/" + playlist.imagelarge;
                return cover;
            }
        }

        public string uri
        {
            get
            {
                return playlist.uri;
            }
        }        
        
        public SearchPlayListCollection(SearchPlayList playlist)
        {
            this.playlist = playlist;
        }
        public SearchPlayList playlist { get; set; }
    }
}
