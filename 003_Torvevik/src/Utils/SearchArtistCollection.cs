using Torvevik.EvsaTia.Responses;
using belsatec.bartender.proto;
using System;
using System.Linq;

namespace Torvevik
{
    public class SearchArtistCollection
    {
        public string Name
        {
            get
            {
                return artist.name;
            }
        }

        public string id
        {
            get
            {
                return artist.id;
            }
        }

        public string Cover
        {
            get
            {
                string cover = "ms-appx:///Assets/Artist.png";
                if (artist != null && artist.portrait.Count() > 0)
                {
                    ArtistPortrait portrait = null;
                    for (int i = 0; i < artist.portrait.Count(); i++)
                    {
                        ArtistPortrait p = artist.portrait.ElementAt(i);
                        if (p.width == 300)
                        {
                            portrait = p;
                            break;
                        }
                    }
                    if (portrait != null)
                    {
                        string width = portrait.width > 300 ? "unbranded" : "" + portrait.width;

                        cover = EvsaTia.SpotAPI.ImageUrl + width + "/" + portrait.id;
                    }
                }
                return cover;
            }
        }

        public SearchArtistCollection(SearchArtist artist)
        {
            this.artist = artist;
        }
        public SearchArtist artist { get; set; }
    }
}
