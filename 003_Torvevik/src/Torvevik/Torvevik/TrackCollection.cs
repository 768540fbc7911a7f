/*
 * Wraps a protobuf Track for display and playback selection. Read-only properties turn the track's
 * name, album, duration, cover and artists into strings. SetAvailable decides whether the track,
 * or one of its alternatives, can be streamed for a country and account type. Available,
 * AvailableFormat, id and fileIds only carry that result after SetAvailable has run, and each call
 * resets id and fileIds. The parameterless constructor leaves track null and sets isEmpty, so Song
 * and Artist return empty strings and ArtistList returns null.
 */
using Torvevik.EvsaTia;
using belsatec.metadata.proto;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Torvevik
{
    public class TrackCollection
    {
        /// <summary>
        /// Set to true only by the parameterless constructor, marking an instance that holds no
        /// track.
        /// </summary>
        public bool isEmpty = false;
        /// <summary>
        /// Preferred cover width for AlbumCover; the cover loop stops at the first cover exactly
        /// this wide.
        /// </summary>
        private const int TINY_IMAGE = 60;

        internal Track track { get; set; }

        public String Song
        {
            get {
                if (track != null)
                {
                    return this.track.Name;
                }
                return "";
            }
        }

        public String Album
        {
            get { return track.Album.Name; }
        }

        public String Duration
        {
            get
            {
                // Duration is in milliseconds, and integer division drops the remainder, e.g.
                // 215500 gives 215 seconds, formatted as 03:35.
                TimeSpan t = new TimeSpan(0, 0, 0, track.Duration / 1000);
                return t.ToString(@"mm\:ss");
            }
        }

        public String AlbumCover
        {
            get
            {
                String img = "ms-appx:///Assets/Track.png";
                if (this.track != null && this.track.Album != null && this.track.Album.CoverCount > 0)
                {
                    Image coverImage = null;
                    // If no cover is exactly TINY_IMAGE wide, the loop ends with coverImage
                    // holding the last cover in the list.
                    for (int i = 0; i < this.track.Album.CoverCount; i++)
                    {
                        coverImage = this.track.Album.GetCover(i);
                        if (coverImage.Width == TINY_IMAGE)
                        {
                            break;
                        }
                    }
                    if (coverImage != null && coverImage.HasFileId)
                    {
                        // Widths above 300 use the path segment "unbranded" and others use the
                        // width itself, e.g. a 60-wide cover gives ImageUrl + "60/" + the id from
                        // gid2id.
                        String size = coverImage.Width > 300 ? "unbranded" : coverImage.Width+"";
                        img = SpotAPI.ImageUrl + size + "/"
                                + SpotUtils.gid2id(coverImage.FileId);
                    }
                }
                return img;
            }
        }

        public String Artist
        {
            get
            {
                String finalArtist = "";
                if (track != null)
                {
                    int count = 0;
                    foreach (Artist artist in this.track.ArtistList)
                    {
                        finalArtist += artist.Name;
                        count++;
                        // Names are joined with two spaces, with none after the last name, since
                        // count reaches ArtistList.Count() only on the final artist.
                        if (count < this.track.ArtistList.Count()){
                            finalArtist += "  ";
                        }
                    }

                }
                return finalArtist;
            }
        }

        public List<String> ArtistList
        {
            get
            {
                // Stays null when there is no track; otherwise each entry is an artist URI built
                // by gid2uri from the artist's gid bytes.
                List<String> list = null;
                if (this.track != null)
                {
                    list = new List<String>();
                    foreach (Artist artist in this.track.ArtistList)
                    {
                        list.Add(SpotUtils.gid2uri("artist", artist.Gid.ToByteArray()));
                    }
                }
                return list;
            }
        }

        public Boolean Available
        {
            get; set;
        }

        public String AvailableFormat
        {
            get; set;
        }

        public String id
        {
            get; set;
        }

        public Dictionary<String, String> fileIds;

        private Restriction.Types.Catalogue getCatalog(String accountType)
        {
            // "premium" and "unlimited" map to the SUBSCRIPTION catalogue, and every other account
            // type maps to AD.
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
            // Cuts the string into consecutive fixed-size chunks and drops trailing characters
            // that don't fill a chunk, e.g. "ABCDE" with size 2 yields "AB" and "CD".
            return Enumerable.Range(0, str.Length / chunkSize)
              .Select(i => str.Substring(i * chunkSize, chunkSize));
        }

        private bool ContainsCountry(string isoCountryCodeList, string isoCountry)
        {
            // Matches whole two-character codes only, so "BC" is not found in "ABCD".
            var countryCodeList = Split(isoCountryCodeList, 2);
            foreach (var countryCode in countryCodeList)
            {
                if(countryCode.Equals(isoCountry))
                {
                    return true;
                }
            }
            return false;
        }

        public bool isAvailable(Track track, String currCountry, String accountType)
        {
            // Starts true, so a track with no restrictions is available. The loop only continues
            // while available is false, which happens only after a failing STREAMING restriction.
            // The result is false only when the first restriction is STREAMING and fails and no
            // later STREAMING restriction passes.
            bool available = true;
            Restriction.Types.Catalogue catalogue = getCatalog(accountType);
            foreach (Restriction restiction in track.RestrictionList)
            {
                bool allowed = (!restiction.HasCountriesAllowed || ContainsCountry(restiction.CountriesAllowed, currCountry));
                bool forbidden = (restiction.HasCountriesForbidden && restiction.CountriesForbidden.Length > 0 && ContainsCountry(restiction.CountriesForbidden, currCountry));
                // When the country appears in both lists, being allowed wins over being forbidden.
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
                // A restriction that names no catalogues applies to every account type.
                if (restiction.CatalogueCount == 0)
                {
                    accType = true;
                }
                // Enforce playback type
                if (restiction.Type == Restriction.Types.Type.STREAMING)
                {
                    // For example, a premium account gives SUBSCRIPTION; a STREAMING restriction
                    // listing only AD gives accType false, so available becomes false even if the
                    // country is allowed.
                    available = (!allowed || forbidden) ? false : accType;
                    
                }      
                if (available) break;
            }
            return available;
        }

        private Track BrowseAlternativeTracks(String currCountry, String accountType)
        {
            // Returns the main track if it passes. Otherwise it returns the first passing
            // alternative in list order. If none passes, it returns the main track, so the caller
            // always gets a track to check.
            if (isAvailable(this.track, currCountry, accountType))
            {
                return this.track;
            }
            foreach (Track primary in this.track.AlternativeList)
            {
                if (isAvailable(primary, currCountry, accountType))
                {
                    return primary;
                }
            }
            return this.track;
        }

        public void SetAvailable(String currCountry, String accountType)
        {
            Track tempTrack = BrowseAlternativeTracks(currCountry, accountType);
            // Re-checks the chosen track; this is false only when neither the main track nor any
            // alternative passed.
            this.Available = isAvailable(tempTrack, currCountry, accountType);
            this.id = null;
            // Rebuilt on each call. The ContainsKey guards keep only the first file found for each
            // format key.
            fileIds = new Dictionary<string, string>();
            if (this.Available)
            {
                foreach (AudioFile file in tempTrack.FileList)
                {
                    if (file.Format == AudioFile.Types.Format.MP3_320 && file.FileId.Length > 0 && !fileIds.ContainsKey("MP3_320"))
                    {
                        fileIds.Add("MP3_320", SpotUtils.gid2id( file.FileId.ToByteArray()));

                    }
                    if (file.Format == AudioFile.Types.Format.MP3_256 && file.FileId.Length > 0 && !fileIds.ContainsKey("MP3_256"))
                    {
                        fileIds.Add("MP3_256", SpotUtils.gid2id(  file.FileId.ToByteArray()));

                    }
                    if (file.Format == AudioFile.Types.Format.MP3_160 && file.FileId.Length > 0 && !fileIds.ContainsKey("MP3_160"))
                    {
                        fileIds.Add("MP3_160", SpotUtils.gid2id(  file.FileId.ToByteArray()));

                    }
                    if (file.Format == AudioFile.Types.Format.OGG_VORBIS_320 && file.FileId.Length > 0 && !fileIds.ContainsKey("OGG_320"))
                    {
                        fileIds.Add("OGG_320", SpotUtils.gid2id(  file.FileId.ToByteArray()));

                    }

                    if (file.Format == AudioFile.Types.Format.OGG_VORBIS_160 && file.FileId.Length > 0 && !fileIds.ContainsKey("OGG_160"))
                    {
                        fileIds.Add("OGG_160", SpotUtils.gid2id(  file.FileId.ToByteArray()));

                    }

                    if (file.Format == AudioFile.Types.Format.OGG_VORBIS_96 && file.FileId.Length > 0 && !fileIds.ContainsKey("OGG_96"))
                    {
                        fileIds.Add("OGG_96",SpotUtils.gid2id(  file.FileId.ToByteArray()));

                    }

                    // The first MP3_160 file ends the loop, so files after it are not added to
                    // fileIds. The id comes from tempTrack, which may be an alternative rather
                    // than the wrapped track.
                    if (file.Format == AudioFile.Types.Format.MP3_160)
                    {
                        this.Available = true;
                        this.AvailableFormat = "mp3160";
                        this.id = SpotUtils.gid2id(tempTrack.Gid);
                        break;
                    }

                }
            }
            // Without an MP3_160 file, id stays null and the track is marked unavailable even if
            // other formats were collected in fileIds.
            if(id == null)
            {
                this.Available = false;
            }
            
        }

        public TrackCollection(Track track)
        {
            // Holds the track that every display property and SetAvailable read from.
            this.track = track;
        }

        public TrackCollection()
        {
            isEmpty = true;
        }
    }
}
