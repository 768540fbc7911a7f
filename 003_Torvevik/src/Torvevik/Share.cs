/*
 * Holds the current track's name, artist and URI in static fields that UpdateTrack fills and
 * Handler reads when the share pane asks for data.
 */
using System;
using Windows.ApplicationModel.DataTransfer;

namespace Torvevik
{
    /// <summary>
    /// The track playing now, as the share charm, the playlist menus and the scrobbler see it.
    /// </summary>
    public static class Share
    {
        public static volatile bool IsPlaying;
        public static long lastPlayTime;
        public static string trackName = "";
        public static string artistName = "";
        public static string url = "";

        public static void UpdateTrack(string song, string artist, string trackUri)
        {
            // Nulls become empty strings here, so Handler's Length checks and concatenation never
            // meet null.
            trackName = song ?? "";
            artistName = artist ?? "";
            url = trackUri ?? "";
        }

        public static void Handler(DataTransferManager sender, DataRequestedEventArgs args)
        {
            DataRequest request = args.Request;
            // An empty name means no track has played yet; the request fails with text shown in
            // the share pane instead of sharing an empty message.
            if (trackName.Length == 0)
            {
                request.FailWithDisplayText("Play a track first, then share it.");
                return;
            }
            request.Data.Properties.Title = trackName;
            request.Data.Properties.Description = artistName;
            request.Data.SetText("I'm listening to " + trackName + " by " + artistName + " on Torvevik. " + url);
            // The link is only added when there is a URL, since new Uri throws on an empty string.
            if (url.Length > 0)
                request.Data.SetApplicationLink(new Uri(url));
        }
    }
}
