/*
 * Logs a user in over HTTP, then keeps one WebSocket session and sends each operation as a
 * numbered text request whose reply is matched back by id. auth, FBAuth and reconnect start Login
 * on a worker task. Login scrapes the landing page config, posts the auth form, resolves an access
 * point, connects, starts Receive and sends connect. Server pushes arrive through Dispatch, and
 * login_complete fetches user info, marks the session ready and replays the requests that Request
 * queued meanwhile. All content calls except Search go through Hm, which base64-wraps a
 * MercuryRequest header and payloads for sp/hm_b64, and Edit builds list changes on it. The ready
 * flag and queue are guarded by a lock on queue, while the handler table and send chain are
 * guarded by a lock on pending.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.WebSockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using belsatec.playlist4.proto;
using belsatec.radio.proto;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torvevik.EvsaTia.Responses;
using Windows.UI.Core;

namespace Torvevik.EvsaTia
{

    /// <summary>
    /// Client of the Belsatec web-player protocol: HTTP login, then one WebSocket session of {id,name,args} messages.
    /// Every call returns at once; replies reach the callbacks on the receive thread, data callbacks get the raw reply JSON.
    /// </summary>
    public class SpotAPI
        {
        /// <summary>
        /// callback_func carries success and a message. callback_func2 carries a raw reply or a
        /// small value such as a TrackUri, a uri or a uri/count pair. callback_func3 carries a
        /// script text, and callback_func4 carries nothing.
        /// </summary>
        public delegate void callback_func(bool result, string message);
        public delegate void callback_func2(object data);
        public delegate void callback_func3(string script);
        public delegate void callback_func4();

        /// <summary>
        /// Base address of the Belsatec server (landing page and auth); the access point comes from its resolver
        /// </summary>
        public static string ServerUrl { get; set; } = "http://127.0.0.1:5100/";

        /// <summary>
        /// Base address of the cover and portrait images (the image CDN, on the same server): ImageUrl + size + "/" + file id
        /// </summary>
        public static string ImageUrl { get { return ServerUrl + "image/"; } }

        /// <summary>
        /// The shared client, created by CreateInstance; GetInstance returns null until
        /// CreateInstance has been called.
        /// </summary>
        static SpotAPI instance;

        public UserInfo userinfo;
        public string username;
        /// <summary>
        /// Local Unix time minus server time, set from sp/time after each login. For example, local
        /// 1000 and server 990 give 10.
        /// </summary>
        public long timeOffset;
        /// <summary>
        /// Set while a reconnect login runs, and cleared by Fail and by LoginComplete.
        /// LoginComplete reads it to choose between first-login and reconnect callbacks. It is
        /// volatile because it is written on one task and read on the receive loop.
        /// </summary>
        public volatile bool reconnectFlag;
        public string currentTrackUri;
        /// <summary>
        /// Cleared by each auth and FBAuth call; the - operator of PlaylistList removes entries.
        /// </summary>
        public List<string> playlistUri = new List<string>();
        public PlaylistList playlist;

        callback_func loginCallback, accountTypeCallback;
        callback_func2 trackCallback, playlistUpdatedCallback, playlistCountCallback;
        callback_func3 computeCallback;
        callback_func4 concurrentCallback, userInfoCallback, miscCallback;
        CoreDispatcher dispatcher;

        string user, password, fbuid, token;
        ClientWebSocket socket;
        /// <summary>
        /// The last request id; Interlocked.Increment gives each Send its own id, starting at 1.
        /// </summary>
        int seq;
        /// <summary>
        /// False from the start of Login until user info arrives. While it is false, Request parks
        /// calls in queue, and Receive treats a drop as not worth a reconnect.
        /// </summary>
        bool ready;
        /// <summary>
        /// The tail of the send chain. Each frame is appended, so frames go out one at a time in
        /// append order, because ClientWebSocket allows only one send in flight.
        /// </summary>
        Task sending = Task.CompletedTask;
        /// <summary>
        /// Reply handlers keyed by request id. Each handler is removed when its reply arrives, so
        /// it runs at most once.
        /// </summary>
        readonly Dictionary<int, Action<string>> pending = new Dictionary<int, Action<string>>();
        /// <summary>
        /// Requests made before login completes; LoginComplete replays them in the order they were
        /// added.
        /// </summary>
        readonly List<Action> queue = new List<Action>();

        /// <summary>
        /// The user's playlists as the rootlist holds them: <c>playlist -= uri</c> deletes or unfollows one
        /// </summary>
        public class PlaylistList
            {
            readonly SpotAPI api;

            internal PlaylistList(SpotAPI api)
                {
                this.api = api;
                }

            /// <summary>
            /// Drops the uri from playlistUri at once, then sends a REMOVE to the rootlist without
            /// waiting for the result. Returning the same list keeps the field unchanged after
            /// `playlist -= uri`.
            /// </summary>
            public static PlaylistList operator -(PlaylistList list, string uri)
                {
                list.api.playlistUri.Remove(uri);
                list.api.Edit("REMOVE", list.api.Rootlist(""), null, uri);
                return list;
                }
            }

        public SpotAPI()
            {
            playlist = new PlaylistList(this);
            }

        public static SpotAPI GetInstance()
            {
            return instance;
            }

        public static SpotAPI CreateInstance()
            {
            // Locking on the type makes concurrent first callers receive the same instance.
            lock (typeof(SpotAPI))
                {
                return instance ?? (instance = new SpotAPI());
                }
            }

        /// <summary>
        /// Follows a playlist: adds it first in the user's rootlist
        /// </summary>
        public string playlist_to_rootlist
            {
            set
                {
                string uri = value;
                // Only a reply with status 200 reaches the playlist-updated callback, which gets
                // the uri.
                Edit("ADD", Rootlist("&add_first=1"), r => Call(playlistUpdatedCallback, uri), uri);
                }
            }

        public void setDispatcher(CoreDispatcher d) { dispatcher = d; }
        public CoreDispatcher getDispatcher() { return dispatcher; }
        public void setLoginCallback(callback_func cb) { loginCallback = cb; }
        public void setAccountTypeMessageCallback(callback_func cb) { accountTypeCallback = cb; }
        public void setConcurrentUsage(callback_func4 cb) { concurrentCallback = cb; }
        public void setComputeCallback(callback_func3 cb) { computeCallback = cb; }
        public void setUserInfoCallback(callback_func4 cb) { userInfoCallback = cb; }
        public void setMiscCallback(callback_func4 cb) { miscCallback = cb; }
        public void setTrackCallback(callback_func2 cb) { trackCallback = cb; }
        public void setPlaylistUpdatedCallback(callback_func2 cb) { playlistUpdatedCallback = cb; }
        public void setPlaylistCountCallback(callback_func2 cb) { playlistCountCallback = cb; }

        #region Session

        /// <summary>
        /// Logs in with a Belsatec user name and password; the login callback tells the outcome
        /// </summary>
        public void auth(string user, string password)
            {
            // Nulling the other credential pair lets Login choose the login type by whether fbuid
            // is null.
            this.user = user; this.password = password; fbuid = token = null;
            playlistUri.Clear();
            Task.Run(() => Login());
            }

        /// <summary>
        /// Logs in with a Facebook user id and access token
        /// </summary>
        public void FBAuth(string fbUserId, string token)
            {
            fbuid = fbUserId; this.token = token; user = password = null;
            playlistUri.Clear();
            Task.Run(() => Login());
            }

        /// <summary>
        /// Logs in again with the stored credentials when forced or when the session is closed
        /// </summary>
        public void reconnect(bool force)
            {
            // Nothing happens without stored credentials. Without force, it acts only when there
            // is no socket or the socket is not Open.
            if ((user != null || fbuid != null) && (force || socket == null || socket.State != WebSocketState.Open))
                {
                reconnectFlag = true;
                Task.Run(() => Login());
                }
            }

        async Task Login()
            {
            try
                {
                // Clearing ready first makes requests issued during the new login wait in queue
                // instead of using the old socket.
                lock (queue) ready = false;
                // Aborting ends the old socket's Receive loop. Because ready is already false,
                // that loop does not start another reconnect.
                if (socket != null) socket.Abort();
                // A fresh cookie container per login carries the landing page's cookies into the
                // auth post that follows.
                HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
                Uri server = new Uri(ServerUrl);
                string landing = await http.GetStringAsync(server);
                // The config is the JSON assigned to `var config` in the landing page's script. If
                // the pattern is absent, this step fails and the catch reports the generic connect
                // message.
                Config page = JsonConvert.DeserializeObject<Config>(Regex.Match(landing, @"var config = (.*?);</script>").Groups[1].Value);
                // type is "sp" for name and password, or "fb" when a user id and token are stored.
                var form = new Dictionary<string, string> { { "type", fbuid == null ? "sp" : "fb" }, { "secret", page.csrftoken },
                    { "trackingId", page.trackingId }, { "referrer", page.referrer }, { "landingURL", page.landingURL }, { "cf", "" } };
                if (fbuid == null) { form["username"] = user; form["password"] = password; }
                else { form["fbuid"] = fbuid; form["token"] = token; }
                HttpResponseMessage reply = await http.PostAsync(new Uri(server, "xhr/json/auth.php"), new FormUrlEncodedContent(form));
                LoginResponse login = LoginResponse.FromJson(await reply.Content.ReadAsStringAsync());
                // Throwing EvsaTiaException lets the catch pass the server's own message to the
                // login callback instead of the generic text.
                if (login.Status != "OK")
                    throw new EvsaTiaException(login.Message, login.Error);
                Config config = login.Config;
                // The resolver host comes from the returned config and uses ServerUrl's scheme;
                // the query carries the config version.
                string aps = await http.GetStringAsync(server.Scheme + "://" + config.aps.resolver.hostname + "/?client=24:0:0:" + config.version);
                ClientWebSocket ws = new ClientWebSocket();
                // The first entry of ap_list is used, with wss for an https server and ws
                // otherwise.
                await ws.ConnectAsync(new Uri((server.Scheme == "https" ? "wss://" : "ws://") + JObject.Parse(aps)["ap_list"][0] + "/"), CancellationToken.None);
                // socket changes only after the connection opens, so a failed connect keeps the
                // aborted socket, and its Receive sees ready false.
                socket = ws;
                Task.Run(() => Receive(ws));
                // The first credentials entry, split on ':', becomes the connect arguments.
                // Success is reported later, on the login_complete push, and only a non-ok result
                // is handled here.
                Send("connect", r =>
                    {
                    if (IdResults2.FromJson(r).result != "ok") Fail("Wrong credentials");
                    }, config.credentials[0].Split(':'));
                }
            catch (Exception e)
                {
                Fail(e is EvsaTiaException ? e.Message : "Cannot connect to Belsatec!");
                }
            }

        void Fail(string message)
            {
            // Clearing reconnectFlag ends the reconnect state, so the next successful login counts
            // as a first login.
            reconnectFlag = false;
            Login(false, message);
            }

        /// <summary>
        /// Runs the login callback on the dispatcher that the app handed in (the app's callback sets bound UI state), else here
        /// </summary>
        void Login(bool result, string message)
            {
            if (loginCallback == null) return;
            if (dispatcher == null) Safe(() => loginCallback(result, message));
            else { var _ = dispatcher.RunAsync(CoreDispatcherPriority.Normal, () => Safe(() => loginCallback(result, message))); }
            }

        async Task Receive(ClientWebSocket ws)
            {
            // The 64 KiB buffer (1 << 16 bytes) is reused. Longer messages arrive in parts and are
            // joined in the MemoryStream until EndOfMessage.
            byte[] buffer = new byte[1 << 16];
            try
                {
                while (ws.State == WebSocketState.Open)
                    {
                    MemoryStream message = new MemoryStream();
                    WebSocketReceiveResult r;
                    do
                        {
                        r = await ws.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                        message.Write(buffer, 0, r.Count);
                        } while (!r.EndOfMessage);
                    if (r.MessageType == WebSocketMessageType.Close)
                        break;
                    Dispatch(Encoding.UTF8.GetString(message.ToArray()));
                    }
                }
            catch (Exception)
                {
                }
            // A receive error ends the loop like a close does. A reconnect is forced only if this
            // socket is still current and the session was ready, so a socket aborted by a newer
            // Login fails this test.
            bool dropped;
            lock (queue) dropped = ws == socket && ready;
            if (dropped)
                reconnect(true);
            }

        void Dispatch(string json)
            {
            // A non-null Message list marks a server push named by its first item; any other JSON
            // is a reply to a request.
            List<string> push = MessageClass.FromJson(json).Message;
            if (push != null)
                {
                switch (push[0])
                    {
                    // The app runs the script it receives and answers through sendResult.
                    case "do_work": if (computeCallback != null) Safe(() => computeCallback(push[1])); break;
                    case "login_complete": LoginComplete(); break;
                    case "concurrent_use": if (concurrentCallback != null) Safe(() => concurrentCallback()); break;
                    }
                return;
                }
            Action<string> handler;
            // A reply whose id has no handler, because it was sent without one or already
            // answered, is ignored.
            int id = IdResults0.FromJson(json).id;
            lock (pending)
                {
                if (!pending.TryGetValue(id, out handler)) return;
                pending.Remove(id);
                }
            // The handler runs after the lock is released, so other threads can register requests
            // meanwhile.
            Safe(() => handler(json));
            }

        static void Safe(Action a)
            {
            // Exceptions are discarded, so a throwing callback cannot end the receive loop or a
            // login task.
            try { a(); } catch (Exception) { }
            }

        static void Call(callback_func2 cb, object data)
            {
            if (cb != null) Safe(() => cb(data));
            }

        /// <summary>
        /// Answers the do_work challenge with the compute script's result
        /// </summary>
        public void sendResult(string result)
            {
            Send("sp/work_done", r =>
                {
                if (IdResults2.FromJson(r).result != "ok") Fail("Cannot connect to Belsatec!");
                }, result);
            }

        void LoginComplete()
            {
            // Sent without a handler, so its reply is dropped.
            Send("sp/log", null, "41", "1", "0", "0", "0", "0");
            Send("sp/user_info", r =>
                {
                UserInfo info = UserInfoResponse.FromJson(r).result;
                // A reply without a result ends the login through Fail.
                if (info == null) { Fail("Cannot connect to Belsatec!"); return; }
                // again records whether this was a reconnect before reconnectFlag is cleared
                // below.
                bool again = reconnectFlag;
                userinfo = info;
                username = info.user;
                List<Action> waiting;
                // Setting ready and emptying queue in one locked step means each Request either
                // lands in the copied list or sends directly, and never both.
                lock (queue)
                    {
                    ready = true;
                    waiting = queue.ToList();
                    queue.Clear();
                    }
                reconnectFlag = false;
                if (accountTypeCallback != null) Safe(() => accountTypeCallback(again, info.catalogue));
                // Only a first login reports success and user info; a reconnect informs only the
                // account-type callback, with again set to true.
                if (!again)
                    {
                    Login(true, "");
                    if (userInfoCallback != null) Safe(() => userInfoCallback());
                    }
                Send("sp/time", t =>
                    {
                    // For example, if the local Unix time is 1000 and the server returns 990,
                    // timeOffset is 10.
                    timeOffset = SpotUtils.ToUnixTime(DateTime.Now) - TimeResponse.FromJson(t).result;
                    if (!again && miscCallback != null) Safe(() => miscCallback());
                    });
                // Queued requests run last, on this thread, in the order they were queued.
                waiting.ForEach(a => a());
                });
            }

        /// <summary>
        /// Runs a request now if logged in, else after login
        /// </summary>
        void Request(Action send)
            {
            lock (queue)
                {
                if (!ready) { queue.Add(send); return; }
                }
            send();
            }

        void Send(string name, Action<string> handler, params string[] args)
            {
            // The socket is read once, so the frame goes to the socket current when Send ran even
            // if a reconnect replaces it before the chain reaches it.
            ClientWebSocket ws = socket;
            int id = Interlocked.Increment(ref seq);
            // The handler is stored before the frame is queued, so even an immediate reply finds
            // it.
            if (handler != null) lock (pending) pending[id] = handler;
            byte[] bytes = Encoding.UTF8.GetBytes(new SpotRequest { id = id.ToString(), name = name, args = args.ToList() }.Serialize());
            lock (pending)
                sending = sending.ContinueWith(_ => ws.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None)).Unwrap();
            }

        void Command(string name, callback_func2 cb, params string[] args)
            {
            // A null cb sends the request with no handler, so the reply is dropped; otherwise cb
            // gets the raw reply string.
            Request(() => Send(name, cb == null ? null : new Action<string>(r => cb(r)), args));
            }

        public void sendEcho()
            {
            Command("sp/echo", null, "h");
            }

        #endregion

        #region Playback

        /// <summary>
        /// Asks for the stream address of a track (hex id); the track callback gets the TrackUri, or null on error
        /// </summary>
        public void getTrackUri(string hexId, string format)
            {
            // Uses Request and Send directly, because the reply is parsed here first.
            // currentTrackUri changes only when the parsed type is 0.
            Request(() => Send("sp/track_uri", r =>
                {
                TrackUri t = TrackUriResponse.FromJson(r).trackUri;
                if (t != null && t.type == 0) currentTrackUri = SpotUtils.id2uri("track", hexId);
                Call(trackCallback, t);
                }, format, hexId));
            }

        public string searchUri(string tid)
            {
            return SpotUtils.id2uri("track", tid);
            }

        public void sendTrackEvent(string lid, int ev, int ms)
            {
            Command("sp/track_event", null, lid, ev.ToString(), ms.ToString());
            }

        public void sendTrackProgress(string lid, int ms, string uri, string play_context)
            {
            Command("sp/track_progress", null, lid, "unknown", "unknown", ms.ToString(), "0", play_context, uri, "", "0.2.9", "com.belsatec");
            }

        public void sendTrackEnd(string lid, int ms, string uri, string play_context, string referrer, string source, callback_func2 cb)
            {
            string t = ms.ToString();
            Command("sp/track_end", cb, lid, t, t, "0", "0", "0", "0", "0", uri, play_context, source, source, "unknown", "trackdone", referrer, "0.2.9", "com.belsatec", t);
            }

        public void logEvent(string a, string b, string c, string d, string e, string f, string g, string h)
            {
            Command("sp/log", null, a, b, c, d, e, f, g, h);
            }

        #endregion

        #region Content

        public void Search(string query, string type, int count, int offset, callback_func2 cb)
            {
            // The mask is tracks 1, albums 2, artists 4, playlists 8, and 15 (all four added
            // together) for any other type, such as "all".
            int mask = type == "tracks" ? 1 : type == "albums" ? 2 : type == "artists" ? 4 : type == "playlists" ? 8 : 15;
            Command("sp/search", cb, query, mask.ToString(), count.ToString(), offset.ToString());
            }

        /// <summary>
        /// Sends a Mercury request (hm://) through sp/hm_b64; the reply is [header, body] in base64
        /// </summary>
        void Hm(string method, Func<string> uri, Action<string> handler, string contentType = null, params byte[][] payloads)
            {
            Request(() =>
                {
                // The uri is computed when the request actually goes out, after login if it was
                // queued, so paths built from username or userinfo use the logged-in values.
                MercuryRequest.Builder header = MercuryRequest.CreateBuilder().SetUri(uri()).SetMethod(method);
                if (contentType != null) header.SetContentType(contentType);
                // The arguments are "0", then the base64 header, then one base64 string per
                // payload.
                List<string> args = new List<string> { "0", Convert.ToBase64String(header.Build().ToByteArray()) };
                args.AddRange(payloads.Select(p => Convert.ToBase64String(p)));
                Send("sp/hm_b64", handler, args.ToArray());
                });
            }

        void Get(string uri, callback_func2 cb)
            {
            Hm("GET", () => uri, r => Call(cb, r));
            }

        void Get(Func<string> uri, callback_func2 cb)
            {
            Hm("GET", uri, r => Call(cb, r));
            }

        /// <summary>
        /// The status code of a Mercury reply header; 0 for an error reply
        /// </summary>
        static int Status(string reply)
            {
            List<string> result = IdResults1.FromJson(reply).result;
            // The first result item is the base64 header, read as a MercuryRequest for its
            // StatusCode. A reply without a result gives 0 and so fails Edit's 200 check.
            return result == null ? 0 : MercuryRequest.ParseFrom(Convert.FromBase64String(result[0])).StatusCode;
            }

        Func<string> Rootlist(string query)
            {
            // query is appended after syncpublished=1, for example "&add_first=1".
            return () => "hm://playlist/user/" + username + "/rootlist?syncpublished=1" + query;
            }

        /// <summary>
        /// ADD or REMOVE uris in a list; done runs when the server took the change
        /// </summary>
        void Edit(string method, Func<string> list, Action<string> done, params string[] uris)
            {
            Hm(method, list, r =>
                {
                if (Status(r) == 200 && done != null) done(r);
                }, null, uris.Select(u => Encoding.UTF8.GetBytes(u)).ToArray());
            }

        static string ListUri(string uri)
            {
            return "hm://playlist/" + uri.Substring(9).Replace(':', '/');
            }

        public void getCustomMetadata(string uri, callback_func2 cb)
            {
            Get("hm://metadata/" + SpotUtils.get_uri_type(uri) + "/" + SpotUtils.uri2id(uri), cb);
            }

        public void getMetadata(string type, List<string> uris, callback_func2 cb)
            {
            if (uris.Count == 1)
                {
                Get("hm://metadata/" + type + "/" + SpotUtils.uri2id(uris[0]), cb);
                return;
                }
            MercuryMultiGetRequest.Builder mget = MercuryMultiGetRequest.CreateBuilder();
            foreach (string uri in uris)
                mget.AddRequest(MercuryRequest.CreateBuilder().SetUri("hm://metadata/" + type + "/" + SpotUtils.uri2id(uri)).SetMethod("GET"));
            Hm("GET", () => "hm://metadata/" + type + "s", r => Call(cb, r), "vnd.belsatec/mercury-mget-request", mget.Build().ToByteArray());
            }

        public void GetSuggestions(string query, callback_func2 cb)
            {
            // userinfo is read only when the request is sent, so a call queued before login sees
            // the country and catalogue once they are set.
            Get(() => "hm://suggest/" + Uri.EscapeDataString(query) + "?country=" + userinfo.country + "&catalogue=" + userinfo.catalogue, cb);
            }

        public void getPlaylists(string user, int start, int count, callback_func2 cb)
            {
            // A null user means the logged-in username.
            Get(() => "hm://playlist/user/" + (user ?? username) + "/rootlist?from=" + start + "&length=" + count, cb);
            }

        public void getStarredList(string user, int start, int count, callback_func2 cb)
            {
            Get(() => "hm://playlist/user/" + (user ?? username) + "/starred?from=" + start + "&length=" + count, cb);
            }

        public void getPlaylist(string uri, int start, int count, callback_func2 cb)
            {
            Get(ListUri(uri) + "?from=" + start + "&length=" + count, cb);
            }

        /// <summary>
        /// Creates a playlist; the callback gets [header, CreateListReply], then the caller adds its tracks with isNew = true
        /// </summary>
        public void new_playlist(string name, callback_func2 cb)
            {
            Op op = Op.CreateBuilder().SetKind(Op.Types.Kind.UPDATE_LIST_ATTRIBUTES)
                .SetUpdateListAttributes(UpdateListAttributes.CreateBuilder().SetNewAttributes(
                    ListAttributesPartialState.CreateBuilder().SetValues(ListAttributes.CreateBuilder().SetName(name)))).Build();
            // The PUT body is the message built above, whose only value is the name; the reply
            // goes to cb unparsed.
            Hm("PUT", () => "hm://playlist/user/" + username, r => Call(cb, r), null, op.ToByteArray());
            }

        public void playlist_add_track(string uri, string track, bool isNew)
            {
            playlist_add_track(uri, new List<string> { track }, isNew);
            }

        /// <summary>
        /// Adds tracks to a playlist. isNew: the playlist was just made, so it goes first in the rootlist and the
        /// playlist-updated callback gets its uri; otherwise the count callback gets (uri, number added)
        /// </summary>
        public void playlist_add_track(string uri, List<string> tracks, bool isNew)
            {
            // Each track uri becomes one UTF-8 payload. The follow-up steps run only after a 200
            // reply.
            Edit("ADD", () => ListUri(uri) + "?syncpublished=1", r =>
                {
                if (isNew)
                    Edit("ADD", Rootlist("&add_first=1"), d => Call(playlistUpdatedCallback, uri), uri);
                else
                    Call(playlistCountCallback, new KeyValuePair<string, int>(uri, tracks.Count));
                }, tracks.ToArray());
            }

        public void playlist_remove_track(string uri, string track)
            {
            // The count callback gets -1 for the uri after a 200 reply.
            Edit("REMOVE", () => ListUri(uri) + "?syncpublished=1", r => Call(playlistCountCallback, new KeyValuePair<string, int>(uri, -1)), track);
            }

        public void set_starred(string track, bool starred)
            {
            if (track == null) return; // nothing played yet
            Func<string> list = () => "hm://playlist/user/" + username + "/starred?syncpublished=1";
            Edit(starred ? "ADD" : "REMOVE", list, r =>
                Call(playlistCountCallback, new KeyValuePair<string, int>("belsatec:user:" + username + ":starred", starred ? 1 : -1)), track);
            }

        public void getStories(int count, callback_func2 cb)
            {
            Get("hm://bartender/stories/skip/0/take/" + count, cb);
            }

        public void getradiostations(int start, int count, callback_func2 cb)
            {
            Get("hm://radio/stations?from=" + start + "&length=" + count, cb);
            }

        public void getradiogenrestations(callback_func2 cb)
            {
            Get("hm://radio/genres/", cb);
            }

        public void getradiotracks(Station station, int count, callback_func2 cb)
            {
            // The first seed is used when the station has seeds, otherwise its title uri. The salt
            // is random in 1 to 2^30 - 1.
            RadioRequest request = RadioRequest.CreateBuilder().AddUris(station.SeedsCount > 0 ? station.GetSeeds(0) : station.TitleUri)
                .SetSalt(new Random().Next(1, 1 << 30)).SetLength(count).SetStationId(station.Id).Build();
            Hm("GET", () => "hm://radio/", r => Call(cb, r), null, request.ToByteArray());
            }

        string Tunigo(string space, int page, int perPage)
            {
            // The region and product come from userinfo at send time, and the platform is fixed to
            // web.
            return "hm://tunigo/v3/space/" + space + "?page=" + page + "&per_page=" + perPage + "&region=" + userinfo.country +
                "&product=" + userinfo.catalogue + "&platform=web";
            }

        public void getCategories(int page, int perPage, callback_func2 cb)
            {
            Get(() => Tunigo("genres", page, perPage), cb);
            }

        public void getCategoryPlaylists(string templateName, int page, int perPage, callback_func2 cb)
            {
            Get(() => Tunigo(templateName, page, perPage), cb);
            }

        #endregion
        }
}
