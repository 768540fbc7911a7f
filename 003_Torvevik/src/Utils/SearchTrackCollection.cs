using System;
using Torvevik.EvsaTia.Responses;

namespace Torvevik
{
    public class SearchTrackCollection
    {
        private const int TINY_IMAGE = 60;
        public SearchTrack track { get; set; }

        public SearchTrackCollection(SearchTrack track)
        {
            this.track = track;
        }

        public String Song
        {
            get
            {
                if (track != null)
                    return track.title;
                return "";
            }
        }
        public String Album
        {
            get
            {
                return track.album;
            }
        }

        public String Duration
        {
            get
            {
                TimeSpan time = new TimeSpan(0, 0, 0, track.length / 1000);
                return time.ToString(@"mm\:ss");
            }
        }

        public String AlbumCover
        {
            get
            {
                string cover = "";
                if (track.coverlarge.Length > 0)
                    cover = EvsaTia.SpotAPI.ImageUrl + "unbranded/" + track.coverlarge;
                return cover;
            }
        }

        public String Artist
        {
            get
            {
                return track.artist;
            }
        }

        public string id
        {
            get
            {
                return track.id;
            }
        }
    }
}
