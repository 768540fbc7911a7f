using Torvevik.EvsaTia;
using belsatec.metadata.proto;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Torvevik
{
    public class AlbumCollection
    {
         private const int TINY_IMAGE = 60;
        private Album album;

        public String Name
        {
            get { return this.album.Name; }
        }

        public String Genre
        {
            get
            {
                if (this.album.GenreCount > 0)
                {
                    String genre = "";
                    foreach (String g in this.album.GenreList)
                    {
                        genre += g + ", ";
                    }
                    return genre.Substring(0, genre.Length - 2);
                }
                return ""; ;
            }
        }

        public String Cover
        {
            
            get
            {
                String img = "ms-appx:///Assets/Disc.png";
                if (this.album != null && this.album.CoverCount > 0)
                {
                    Image coverImage = null;
                    for (int i = 0; i < this.album.CoverCount; i++)
                    {
                        coverImage = this.album.GetCover(i);
                        if (coverImage.Width == TINY_IMAGE)
                        {
                            break;
                        }
                    }
                    if (coverImage != null && coverImage.HasFileId)
                    {
                        String size = (coverImage.Width > 300) ? "unbranded" : coverImage.Width+"";
                        img = SpotAPI.ImageUrl + size + "/"
                                + SpotUtils.gid2id(coverImage.FileId);
                    }
                }
                return img;
            }
        }

        public String Label
        {
            get { return album.Label; }
        }

        public List<Track> TrackList
        {
            get
            {
                List<Track> list = new List<Track>();
                foreach (Disc disc in this.album.DiscList)
                {
                    foreach (Track track in disc.TrackList)
                    {
                        list.Add(track);

                    }
                }
                return list;
            }
        }

        public byte[] Gid
        {
            get { return this.album.Gid.ToByteArray(); }
        }

        public AlbumCollection(Album album)
        {
            this.album = album;
        }

      

        private Restriction.Types.Catalogue getCatalog(String accountType)
        {
            if (accountType.Equals("premium") || accountType.Equals("unlimited"))
            {
               return Restriction.Types.Catalogue.SUBSCRIPTION;
            }
            else
            {
                return Restriction.Types.Catalogue.AD;
            }
        }

        //  Splitting Country codes from the Restriction Object
        private static IEnumerable<string> Split(string str, int chunkSize)
        {
            return Enumerable.Range(0, str.Length / chunkSize)
              .Select(i => str.Substring(i * chunkSize, chunkSize));
        }

        private bool ContainsCountry(string isoCountryCodeList, string isoCountry)
        {
            var countryCodeList = Split(isoCountryCodeList, 2);
            foreach (var countryCode in countryCodeList)
            {
                if (countryCode.Equals(isoCountry))
                {
                    return true;
                }
            }
            return false;
        }

        public bool isAvailable(Album album, String currCountry, String accountType)
        {
            bool available = true;
            Restriction.Types.Catalogue catalogue = getCatalog(accountType);
            foreach (Restriction restiction in album.RestrictionList)
            {
                bool allowed = (!restiction.HasCountriesAllowed || ContainsCountry(restiction.CountriesAllowed, currCountry));
                bool forbidden = (restiction.HasCountriesForbidden && restiction.CountriesForbidden.Length > 0 && ContainsCountry(restiction.CountriesForbidden, currCountry));
                if (ContainsCountry(restiction.CountriesAllowed, currCountry) && ContainsCountry(restiction.CountriesForbidden, currCountry))
                {
                    allowed = true;
                    forbidden = false;
                }

                bool accType = false;
                foreach (Restriction.Types.Catalogue catType in restiction.CatalogueList)
                {
                    if (catType.Equals(catalogue))
                    {
                        accType = true;
                    }
                }
                if (restiction.CatalogueCount == 0)
                {
                    accType = true;
                }
                // Enforce playback type
                if (restiction.Type == Restriction.Types.Type.STREAMING)
                {
                    available = (!allowed || forbidden) ? false : accType;
                }
                if (available) break;
            }
            return available;
        }
        public Boolean Available { get; set; }



        public void SetAvailable(String currCountry, String catalogue)
        {
            Available = isAvailable(this.album, currCountry, catalogue);
        }



    }
}
