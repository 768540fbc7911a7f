using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Torvevik.EvsaTia;

namespace Torvevik
{
    /// <summary>
    /// Tells Last.fm (API 2.0) what is played, scrobbles it and loves it, in the Last.fm session that the
    /// Belsatec account is linked to (UserInfo.lastfm_session). Nothing is sent without a session.
    /// </summary>
    public static class Scrobbler
    {
        // the Last.fm API address: a setting, pointing at the stand-in Belsatec server
        public static string ApiUrl = "http://127.0.0.1:5100/2.0/";
        public const string ApiKey = "torvevik";
        public const string ApiSecret = "torvevik-lastfm-secret";

        private static readonly HttpClient client = new HttpClient();
        private static string session = "";
        private static long playStarted;

        public static void getLastFmSession()
        {
            SpotAPI sp = SpotAPI.GetInstance();
            session = (sp != null && sp.userinfo != null && sp.userinfo.lastfm_session != null) ? sp.userinfo.lastfm_session : "";
        }

        public static Task<bool> updateNowPlaying(string artist, string track)
        {
            playStarted = SpotUtils.ToUnixTime(DateTime.Now);
            return Call("track.updateNowPlaying", artist, track);
        }

        public static Task<bool> scrobble(string artist, string track)
        {
            return Call("track.scrobble", artist, track, "timestamp", playStarted.ToString());
        }

        public static Task<bool> loveTrack(string artist, string track)
        {
            return Call("track.love", artist, track);
        }

        private static async Task<bool> Call(string method, string artist, string track, params string[] more)
        {
            if (session.Length == 0 || string.IsNullOrEmpty(artist) || string.IsNullOrEmpty(track))
                return false;
            var args = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                { "method", method }, { "api_key", ApiKey }, { "sk", session }, { "artist", artist }, { "track", track }
            };
            for (int i = 0; i + 1 < more.Length; i += 2)
                args[more[i]] = more[i + 1];
            // the signature: every argument's name and value in name order, then the secret, MD5 in hex
            byte[] sig = MD5.HashData(Encoding.UTF8.GetBytes(string.Concat(args.Select(a => a.Key + a.Value)) + ApiSecret));
            args["api_sig"] = Convert.ToHexString(sig).ToLowerInvariant();
            try
            {
                HttpResponseMessage reply = await client.PostAsync(ApiUrl, new FormUrlEncodedContent(args));
                string body = await reply.Content.ReadAsStringAsync();
                return reply.IsSuccessStatusCode && body.Contains("status=\"ok\"");
            }
            catch (Exception e)
            {
                Log.MetroEventSource.Log.Error("Scrobbler " + method + ": " + e.Message);
                return false;
            }
        }
    }
}
