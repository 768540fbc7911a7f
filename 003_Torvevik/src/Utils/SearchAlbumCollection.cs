using belsatec.bartender.proto;
using Torvevik.EvsaTia.Responses;

namespace Torvevik
{
    public class SearchAlbumCollection
    {
        public string Name{
            get
            {
                return album.name;
            }
        }

        public string Label
        {
            get
            {
                return album.artistname;
            }
        }

        public string Cover
        {
            get
            {
                string cover = "ms-appx:///Assets/Disc.png";
                if (album.coverlarge.Length > 0)
                    cover = EvsaTia.SpotAPI.ImageUrl + "unbranded/" + album.coverlarge;
                return cover;
            }
        }

        public string id
        {
            get
            {
                return album.id;
            }
        }
        
        public SearchAlbumCollection(SearchAlbum album)
        {
            this.album = album;
        }
        public SearchAlbum album { get; set; }
    }
}
