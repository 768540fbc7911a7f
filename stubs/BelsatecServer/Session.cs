// Stand-in for a Belsatec access point: one WebSocket session of {id,name,args} commands (SpotRequest), the do_work
// challenge made per connection, user info, time, echo, log, search (XML) and the track stream commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json;
using Torvevik.EvsaTia;
using Torvevik.EvsaTia.Responses;

namespace BelsatecServer
{
    public partial class Session
    {
        readonly Belsatec server;
        readonly Catalogue cat;
        readonly WebSocket ws;
        readonly string host, id = Belsatec.Token().Substring(0, 8);
        readonly SemaphoreSlim sendLock = new SemaphoreSlim(1);
        readonly HashSet<string> lids = new HashSet<string>();
        public readonly List<string> log = new List<string>();
        public User user;
        string answer, streaming;
        bool ready;
        int streamCount;

        public Session(Belsatec server, WebSocket ws, string host) { this.server = server; cat = server.cat; this.ws = ws; this.host = host; }

        public async Task Run()
        {
            var buffer = new byte[1 << 16];
            try
            {
                while (ws.State == WebSocketState.Open)
                {
                    var message = new MemoryStream();
                    WebSocketReceiveResult r;
                    do { r = await ws.ReceiveAsync(buffer, CancellationToken.None); message.Write(buffer, 0, r.Count); } while (!r.EndOfMessage);
                    if (r.MessageType == WebSocketMessageType.Close) break;
                    var req = SpotRequest.FromJson(Encoding.UTF8.GetString(message.ToArray()));
                    int n = int.Parse(req.id);
                    try { await Handle(n, req.name, req.args ?? new List<string>()); }
                    catch (Exception e) { await Error(n, 500, e.Message); }
                }
            }
            catch (WebSocketException) { }
        }

        Task Write(object o) => Write(JsonConvert.SerializeObject(o));
        async Task Write(string json)
        {
            await sendLock.WaitAsync();
            try { await ws.SendAsync(Encoding.UTF8.GetBytes(json), WebSocketMessageType.Text, true, CancellationToken.None); }
            catch (Exception) { }
            finally { sendLock.Release(); }
        }

        Task Reply(int n, object result) => Write(new { id = n, result });
        Task Error(int n, int code, string message) => Write(new { id = n, error = new object[] { code, 0, message } });
        public Task Push(params string[] message) => Write(new MessageClass { Message = message.ToList() });

        async Task Close(int n, int code, string message)
        {
            await Error(n, code, message);
            await ws.CloseAsync(WebSocketCloseStatus.PolicyViolation, message, CancellationToken.None);
        }

        async Task Handle(int n, string name, List<string> args)
        {
            if (name == "connect")
            {
                if (args.Count != 3 || !server.issued.TryGetValue(string.Join(":", args), out user))
                {
                    await Close(n, 401, "Bad credentials");
                    return;
                }
                await Reply(n, "ok");
                int a = RandomNumberGenerator.GetInt32(1000, 1000000), b = RandomNumberGenerator.GetInt32(1000, 1000000), m = RandomNumberGenerator.GetInt32(100000, 10000000);
                answer = ((long)a * b % m).ToString();
                await Push("do_work", "var a=" + a + ",b=" + b + ",m=" + m + ";return String((a*b)%m);");
                return;
            }
            if (name == "sp/work_done")
            {
                if (answer == null || args.Count == 0 || args[0] != answer)
                {
                    await Close(n, 403, "Wrong work result");
                    return;
                }
                answer = null;
                ready = true;
                await Reply(n, "ok");
                await Push("login_complete");
                return;
            }
            if (!ready)
            {
                await Error(n, 403, "Not logged in");
                return;
            }
            switch (name)
            {
                case "sp/log": log.Add(string.Join(",", args)); await Reply(n, "ok"); break;
                case "sp/echo": await Reply(n, args.FirstOrDefault()); break;
                case "sp/time": await Reply(n, DateTimeOffset.UtcNow.ToUnixTimeSeconds()); break;
                case "sp/user_info":
                    await Reply(n, new UserInfo { user = user.name, country = user.country, catalogue = user.catalogue, product = user.catalogue,
                        ads = user.catalogue == "premium" ? "0" : "1", lastfm_session = user.lastfm, preferred_locale = "en", publish_playlist = "1" });
                    break;
                case "sp/search": await Reply(n, Search(args[0], int.Parse(args[1]), int.Parse(args[2]), int.Parse(args[3]))); break;
                case "sp/track_uri": await Reply(n, TrackUri(args[0], args[1])); break;
                case "sp/track_event":
                case "sp/track_progress":
                case "sp/track_end":
                    if (args.Count == 0 || !lids.Contains(args[0])) { await Error(n, 400, "Unknown lid"); break; }
                    log.Add(name + "," + string.Join(",", args));
                    if (name == "sp/track_end" && args[0] == streaming) { server.streams.TryRemove(streaming, out _); streaming = null; }
                    await Reply(n, "ok");
                    break;
                case "sp/hm_b64": await Reply(n, Mercury(args)); break;
                default: await Error(n, 404, "Unknown command " + name); break;
            }
        }

        /// <summary>The stream of a track (hex id) in a format: type 1 unknown or no such file, 2 not in the user's country,
        /// 3 not in the user's catalogue; else a new lid "session:n:tid:unixSeconds" and the audio address</summary>
        TrackUri TrackUri(string format, string hex)
        {
            var t = cat.Get<Track>(hex);
            int type = t == null || !t.files.Contains(format) ? 1 : t.countries != null && !Countries(t.countries).Contains(user.country) ? 2
                : t.catalogues != null && !t.catalogues.Contains(user.catalogue) ? 3 : 0;
            if (type != 0) return new TrackUri { tid = hex, type = type, lid = "", uri = "" };
            foreach (var other in server.sessions.Keys.Where(s => s != this && s.user == user && s.streaming != null))
            {
                server.streams.TryRemove(other.streaming, out _);
                other.streaming = null;
                _ = other.Push("concurrent_use");
            }
            if (streaming != null) server.streams.TryRemove(streaming, out _);
            streaming = id + ":" + ++streamCount + ":" + hex + ":" + DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            lids.Add(streaming);
            string file = Catalogue.File(t, format);
            server.streams[streaming] = file;
            return new TrackUri { tid = hex, type = 0, lid = streaming, uri = "http://" + host + "/audio/" + file + "?lid=" + Uri.EscapeDataString(streaming) };
        }

        static IEnumerable<string> Countries(string list) => Enumerable.Range(0, list.Length / 2).Select(i => list.Substring(i * 2, 2));

        static XElement E(string name, object value) => new XElement(name, value);

        /// <summary>sp/search [query, mask tracks 1|albums 2|artists 4|playlists 8, max, offset]: names containing the query</summary>
        string Search(string q, int mask, int max, int offset)
        {
            bool M(string s) => s != null && s.Contains(q, StringComparison.OrdinalIgnoreCase);
            var tracks = cat.tracks.Where(t => M(t.name)).ToList();
            var albums = cat.albums.Where(a => M(a.name)).ToList();
            var artists = cat.artists.Where(a => M(a.name)).ToList();
            var playlists = cat.lists.Values.Where(p => M(p.name)).OrderBy(p => p.name).ToList();
            // totals of the asked types only: the app's artist, album and playlist lists stop on total-tracks 0
            var r = new XElement("result", (mask & 4) != 0 ? E("total-artists", artists.Count) : null, (mask & 2) != 0 ? E("total-albums", albums.Count) : null,
                (mask & 1) != 0 ? E("total-tracks", tracks.Count) : null, (mask & 8) != 0 ? E("total-playlists", playlists.Count) : null);
            XElement Restrictions(string countries, List<string> catalogues) => E("restrictions", countries == null && catalogues == null ? null :
                new XElement("restriction", new XAttribute("catalogues", string.Join(",", catalogues ?? new List<string> { "premium", "free" })),
                    new XAttribute("allowed", countries == null ? "" : string.Join(",", Countries(countries)))));
            if ((mask & 4) != 0)
                r.Add(E("artists", artists.Skip(offset).Take(max).Select(a => E("artist", new object[] { E("id", Catalogue.Hex(a.id)), E("name", a.name),
                    E("popularity", 50), E("portrait", new[] { E("id", Catalogue.Image(a.id)), E("width", 300), E("height", 300) }) }))));
            if ((mask & 2) != 0)
                r.Add(E("albums", albums.Skip(offset).Take(max).Select(a => E("album", new object[] { E("id", Catalogue.Hex(a.id)), E("name", a.name),
                    E("artist-id", Catalogue.Hex(a.artist)), E("artist-name", cat.Artist(a.artist).name), E("album-type", a.type),
                    E("cover", Catalogue.Image(a.id)), E("cover-large", Catalogue.Image(a.id)), E("popularity", 50), Restrictions(null, null) }))));
            if ((mask & 1) != 0)
                r.Add(E("tracks", tracks.Skip(offset).Take(max).Select(t =>
                {
                    var al = cat.Album(t.album);
                    var ar = cat.Artist(t.artists[0]);
                    return E("track", new object[] { E("id", Catalogue.Hex(t.id)), E("title", t.name), E("album", al.name), E("album-id", Catalogue.Hex(al.id)),
                        E("album-artist", cat.Artist(al.artist).name), E("album-artist-id", Catalogue.Hex(al.artist)), E("artist", ar.name),
                        E("artist-id", Catalogue.Hex(ar.id)), E("cover", Catalogue.Image(al.id)), E("cover-large", Catalogue.Image(al.id)), E("length", t.duration), E("popularity", t.popularity),
                        E("track-number", t.number), E("year", al.year), E("files", t.files.Select(f => new XElement("file",
                            new XAttribute("id", Catalogue.File(t, f)), new XAttribute("format", f)))), Restrictions(t.countries, t.catalogues) });
                })));
            if ((mask & 8) != 0)
                r.Add(E("playlists", playlists.Skip(offset).Take(max).Select(p => E("playlist", new object[] { E("uri", p.uri), E("name", p.name),
                    E("image", Catalogue.Image(p.id)), E("image-large", Catalogue.Image(p.id)) }))));
            return r.ToString();
        }
    }
}
