// Stand-in for the Belsatec web-player back end (landing page, auth, access-point resolver, the WebSocket session with the
// do_work challenge, sp/* commands, hm:// Mercury routes, Tunigo browse, the image CDN), the Last.fm scrobble API (/2.0/) and the
// Torvevik config file and web pages (/torvevik/). Every answer is computed from catalogue.json and in-memory state.
//
// Choices the client code leaves open (gaps/spotapi.md §5), made once, the same here and in SpotAPI:
// - time: `sp/time []` -> unix seconds; concurrent use: the push ["concurrent_use"] to the session whose stream was taken;
//   logEvent: `sp/log [8 strings]` (like the public `sp/log [41,1,0,0,0,0]`).
// - suggest: hm GET `hm://suggest/<escaped query>?country=&catalogue=` -> Suggestions (name prefix matches).
// - Tunigo over Mercury: hm GET `hm://tunigo/v3/space/genres|<templateName>?page=&per_page=&region=&product=&platform=web`
//   -> the Tunigo v3 JSON (CategoryResponse / PlaylistResponse), pages counted from 0, empty items past the end.
// - new playlist: PUT `hm://playlist/user/<u>` with a bare Op UPDATE_LIST_ATTRIBUTES(name) -> CreateListReply; it is not in
//   the rootlist until the client ADDs it there. ADD/REMOVE carry one payload per uri; `add_first=1` puts them first.
// - radio: `hm://radio/stations?from=&length=` pages the user's stations; `hm://radio/genres/` lists every genre station;
//   both StationList. `hm://radio/` + RadioRequest -> Tracks (base62 ids), shuffled by the salt.
// - playlist_add_track(pl, tracks, isNew): isNew means pl was just made: it is added first to the rootlist and the
//   playlist-updated callback gets pl; otherwise the playlist-count callback gets (pl, number added).
// - reconnect(force): log in again when forced or when the socket is not open. CreateInstance: create if absent.
//   The client's server address: the static SpotAPI.ServerUrl (default http://127.0.0.1:5100/).
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Torvevik.EvsaTia.Responses;

namespace BelsatecServer
{
    public class Program
    {
        public static void Main(string[] args) => Start(args.Length > 0 ? args[0] : "http://127.0.0.1:5100/").WaitForShutdown();

        /// <summary>Starts the server on the given address (port 0: any free port; app.Urls tells which)</summary>
        public static WebApplication Start(string url)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls(url);
            builder.Logging.ClearProviders();
            var app = builder.Build();
            app.UseWebSockets();
            new Belsatec(Catalogue.Load()).Map(app);
            app.Start();
            return app;
        }
    }

    public class Belsatec
    {
        public readonly Catalogue cat;
        readonly ConcurrentDictionary<string, User> csrf = new ConcurrentDictionary<string, User>();
        public readonly ConcurrentDictionary<string, User> issued = new ConcurrentDictionary<string, User>();
        public readonly ConcurrentDictionary<Session, bool> sessions = new ConcurrentDictionary<Session, bool>();
        public readonly ConcurrentDictionary<string, string> streams = new ConcurrentDictionary<string, string>();

        public Belsatec(Catalogue cat) { this.cat = cat; }

        public static string Token() => Convert.ToHexString(RandomNumberGenerator.GetBytes(12)).ToLowerInvariant();
        static Task Json(HttpContext c, object o) { c.Response.ContentType = "application/json"; return c.Response.WriteAsync(JsonConvert.SerializeObject(o)); }

        public void Map(WebApplication app)
        {
            // the landing page (its config carries a fresh csrf token), or the access point's WebSocket
            app.Map("/", async c =>
            {
                if (c.WebSockets.IsWebSocketRequest)
                {
                    var s = new Session(this, await c.WebSockets.AcceptWebSocketAsync(), c.Request.Host.Value);
                    sessions[s] = true;
                    await s.Run();
                    sessions.TryRemove(s, out _);
                    return;
                }
                string token = Token();
                csrf[token] = null;
                var page = new { csrftoken = token, trackingId = Token(), landingURL = "/", referrer = "" };
                c.Response.ContentType = "text/html";
                await c.Response.WriteAsync("<html><head><title>Belsatec Web Player</title><script>var config = " + JsonConvert.SerializeObject(page) + ";</script></head><body></body></html>");
            });
            app.MapPost("/xhr/json/auth.php", async c =>
            {
                var f = await c.Request.ReadFormAsync();
                User u = f["type"] == "fb" ? cat.users.Find(x => x.fbuid == f["fbuid"] && f["token"].ToString().Length > 0)
                    : cat.users.Find(x => x.name == f["username"] && x.password == f["password"]);
                if (!csrf.TryRemove(f["secret"].ToString(), out _))
                    await Json(c, new { status = "ERROR", error = "invalid_csrf", message = "The page has expired, please reload it." });
                else if (u == null)
                    await Json(c, new { status = "ERROR", error = "invalid_credentials", message = "Wrong username or password." });
                else
                {
                    string credential = u.name + ":" + DateTimeOffset.UtcNow.ToUnixTimeSeconds() + ":" + Token();
                    issued[credential] = u;
                    await Json(c, new { status = "OK", config = new { username = u.name, country = u.country, version = 1,
                        aps = new { resolver = new { hostname = c.Request.Host.Value + "/ap" } }, credentials = new[] { credential } } });
                }
            });
            app.MapGet("/ap", c => Json(c, new { ap_list = new[] { c.Request.Host.Value } }));
            app.MapGet("/audio/{file}", Audio);
            app.MapGet("/image/{size}/{file}", Image);
            app.MapGet("/torvevik/{file?}", c =>
            {
                // MessageUrl + package version: "config.json?v=1.2.0.0" or "config.json1.2.0.0"; else the app's web pages (HomeUrl, PrivacyUrl, FeedbackUrl)
                string file = (string)c.Request.RouteValues["file"] ?? "", version = c.Request.Query["v"].ToString();
                if (!file.StartsWith("config.json"))
                {
                    c.Response.ContentType = "text/html";
                    if (!cat.pages.TryGetValue(file, out var page)) c.Response.StatusCode = 404;
                    return c.Response.WriteAsync("<html><body>" + (page ?? "<h1>Not found</h1>") + "</body></html>");
                }
                if (version.Length == 0) version = file.Substring(11);
                var k = cat.config;
                bool old = Version.TryParse(version, out var v) && v < Version.Parse(k.latest);
                return Json(c, new TorvevikConfig { message = old ? "Torvevik " + k.latest + " is out: please update it from the Store." : "",
                    appId = k.appId, unit300x250Id = k.unit300x250Id, unit300x600Id = k.unit300x600Id, unit250x250Id = k.unit250x250Id, unit160x600Id = k.unit160x600Id });
            });
            app.Map("/2.0", LastFm);
        }

        /// <summary>A tone derived from the track, as long as the track (8 kHz, 8 bit WAV), for a lid issued for this file</summary>
        async Task Audio(HttpContext c)
        {
            string file = (string)c.Request.RouteValues["file"];
            var t = cat.tracks.Find(x => x.files.Any(f => Catalogue.File(x, f) == file));
            if (t == null || !streams.TryGetValue(c.Request.Query["lid"].ToString(), out var issuedFile) || issuedFile != file)
            {
                c.Response.StatusCode = 403;
                return;
            }
            int n = t.duration * 8, hz = 220 + Catalogue.Gid(t.id)[0] * 2;
            var w = new System.IO.BinaryWriter(new System.IO.MemoryStream());
            w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + n); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
            w.Write(Encoding.ASCII.GetBytes("data")); w.Write(n);
            for (int i = 0; i < n; i++) w.Write((byte)(128 + 60 * Math.Sin(2 * Math.PI * hz * i / 8000)));
            c.Response.ContentType = "audio/wav";
            await c.Response.Body.WriteAsync(((System.IO.MemoryStream)w.BaseStream).ToArray());
        }

        /// <summary>The image CDN: a 64x64 BMP in a colour taken from the file id, for the images the catalogue names</summary>
        Task Image(HttpContext c)
        {
            string file = (string)c.Request.RouteValues["file"];
            var keys = cat.artists.Select(x => x.id).Concat(cat.albums.Select(x => x.id)).Concat(cat.playlists.Select(x => x.id))
                .Concat(cat.stations.Select(x => x.id)).Concat(cat.categories.Select(x => x.templateName)).Concat(cat.tracks.Select(x => x.id));
            if (!keys.Any(k => Catalogue.Image(k) == file)) { c.Response.StatusCode = 404; return Task.CompletedTask; }
            byte[] id = Convert.FromHexString(file), bmp = new byte[54 + 64 * 64 * 3];
            BitConverter.GetBytes(0x4D42).CopyTo(bmp, 0); BitConverter.GetBytes(bmp.Length).CopyTo(bmp, 2); bmp[10] = 54; bmp[14] = 40;
            bmp[18] = bmp[22] = 64; bmp[26] = 1; bmp[28] = 24;
            for (int i = 54; i < bmp.Length; i++) bmp[i] = id[(i - 54) % 3];
            c.Response.ContentType = "image/bmp";
            return c.Response.Body.WriteAsync(bmp).AsTask();
        }

        /// <summary>Last.fm API 2.0: track.updateNowPlaying, track.scrobble and track.love, signed, with a user's session key</summary>
        async Task LastFm(HttpContext c)
        {
            var f = c.Request.HasFormContentType ? (await c.Request.ReadFormAsync()).ToDictionary(x => x.Key, x => x.Value.ToString())
                : c.Request.Query.ToDictionary(x => x.Key, x => x.Value.ToString());
            string V(string k) => f.TryGetValue(k, out var v) ? v : f.TryGetValue(k + "[0]", out v) ? v : "";
            string method = V("method");
            User u = cat.users.Find(x => x.lastfm == V("sk"));
            // the signature: every argument but api_sig and format, in name order, then the API key's secret, MD5 in hex
            string signed = string.Concat(f.Where(x => x.Key != "api_sig" && x.Key != "format").OrderBy(x => x.Key, StringComparer.Ordinal).Select(x => x.Key + x.Value));
            XElement answer;
            if (!cat.lastfm.TryGetValue(V("api_key"), out var secret))
                answer = new XElement("error", new XAttribute("code", 10), "Invalid API key - You must be granted a valid key by last.fm");
            else if (!Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(signed + secret))).Equals(V("api_sig"), StringComparison.OrdinalIgnoreCase))
                answer = new XElement("error", new XAttribute("code", 13), "Invalid method signature supplied");
            else if (method != "track.updateNowPlaying" && method != "track.scrobble" && method != "track.love")
                answer = new XElement("error", new XAttribute("code", 3), "Invalid Method - No method with that name in this package");
            else if (u == null)
                answer = new XElement("error", new XAttribute("code", 9), "Invalid session key - Please re-authenticate");
            else if (V("artist").Length == 0 || V("track").Length == 0)
                answer = new XElement("error", new XAttribute("code", 6), "Invalid parameters - artist and track are required");
            else
            {
                var track = new XElement[] { new XElement("track", V("track")), new XElement("artist", V("artist")) };
                answer = method == "track.love" ? null : method == "track.scrobble"
                    ? new XElement("scrobbles", new XAttribute("accepted", 1), new XAttribute("ignored", 0), new XElement("scrobble", track))
                    : new XElement("nowplaying", track);
            }
            bool failed = answer?.Name == "error";
            if (failed) c.Response.StatusCode = 400;
            if (V("format") == "json")
                await Json(c, failed ? new { error = (int)answer.Attribute("code"), message = answer.Value } : answer == null ? new { } :
                    JsonConvert.DeserializeObject(JsonConvert.SerializeXNode(answer)));
            else
            {
                c.Response.ContentType = "text/xml";
                await c.Response.WriteAsync(new XElement("lfm", new XAttribute("status", failed ? "failed" : "ok"), answer).ToString());
            }
        }
    }
}
