using Torvevik.EvsaTia.Responses;

namespace Torvevik
{
    /// <summary>
    /// The track playing now: its track URI reply (lid, tid, uri) and where it is played from.
    /// </summary>
    public class TrackDetails : TrackUri
    {
        public string play_context = "";
        public string referrer = "";
        public string source = "";

        public TrackDetails()
        {
            lid = "";
            tid = "";
            uri = "";
        }

        public void SetTrackUri(TrackUri trackUri)
        {
            lid = trackUri.lid;
            tid = trackUri.tid;
            type = trackUri.type;
            uri = trackUri.uri;
        }
    }
}
