/*
 * Exercises SpotAPI end to end against a local server that BelsatecServer.Program starts fresh for
 * each test. Each test logs in through LogIn, which answers the server's script challenge with the
 * Jint engine. It then drives one area of the API through its callback-style methods and decodes
 * the replies. Got and Wait turn those callbacks into tasks with a ten-second limit, so a missing
 * reply fails the test instead of hanging it. Parts and List split a JSON reply into its base64
 * header and body and parse them the way the app does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using belsatec.playlist4.proto;
using Jint;
using Microsoft.AspNetCore.Builder;
using Torvevik.EvsaTia;
using Torvevik.EvsaTia.Responses;
using Torvevik.EvsaTia.Responses.TunigoResponsess;
using Xunit;
using M = belsatec.metadata.proto;
using R = belsatec.radio.proto;

namespace Torvevik.Tests
{
    /// <summary>SpotAPI against the stand-in Belsatec server (catalogue.json), one fresh server per test; tests elsewhere that set
    /// SpotAPI.ServerUrl join this collection so that they do not run at the same time</summary>
    [Collection("BelsatecServer")]
    public class SpotApiTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the operating system pick a free port, so server.Urls holds the real bound
        /// address only after Start returns.
        /// </summary>
        readonly WebApplication server = BelsatecServer.Program.Start("http://127.0.0.1:0");

        /// <summary>
        /// ServerUrl is static, so every SpotAPI in the process talks to the server of whichever
        /// test set it last; the trailing slash is appended here.
        /// </summary>
        public SpotApiTests() { SpotAPI.ServerUrl = server.Urls.First() + "/"; }
        /// <summary>
        /// xUnit calls Dispose after each test, and Dispose is synchronous, so it blocks on the
        /// async shutdown to free the port before the next test starts its server.
        /// </summary>
        public void Dispose() { server.DisposeAsync().AsTask().Wait(); }

        /// <summary>
        /// Waits at most ten seconds and fails with "no reply" rather than blocking forever on a
        /// callback that never fires.
        /// </summary>
        static T Wait<T>(Task<T> t) { Assert.True(t.Wait(10000), "no reply"); return t.Result; }

        /// <summary>Logs in as the app does: the do_work script runs as the WebView runs it, in function compute(){...}</summary>
        static SpotAPI LogIn(string user = "anna", string password = "fjord", SpotAPI api = null)
        {
            api ??= new SpotAPI();
            var done = new TaskCompletionSource<string>();
            // The script is wrapped as a function body so that a top-level return in it is legal,
            // and its return value goes back as a string through sendResult; each challenge gets a
            // new Engine, so no script state carries over.
            api.setComputeCallback(js => api.sendResult(new Engine().Execute("function compute(){" + js + "}").Invoke("compute").AsString()));
            // TrySetResult ignores any later login callback on the same instance, and a failure
            // yields the server's message, which then shows up in the assertion below.
            api.setLoginCallback((ok, message) => done.TrySetResult(ok ? "ok" : message));
            api.auth(user, password);
            Assert.Equal("ok", Wait(done.Task));
            return api;
        }

        /// <summary>
        /// Adapts a method that reports through a callback_func2 into a blocking call; only the
        /// first callback's data is kept.
        /// </summary>
        static object Got(Action<SpotAPI.callback_func2> call)
        {
            var reply = new TaskCompletionSource<object>();
            call(data => reply.TrySetResult(data));
            return Wait(reply.Task);
        }

        static string Call(Action<SpotAPI.callback_func2> call) => (string)Got(call);

        /// <summary>
        /// The JSON's result array holds base64 strings; in every reply used here element 0 is the
        /// header and element 1 the body.
        /// </summary>
        static List<byte[]> Parts(string reply) => IdResults1.FromJson(reply).result.Select(Convert.FromBase64String).ToList();

        /// <summary>A list as the app reads it: its uri cut from the reply header's text, and its ListDump</summary>
        static (string uri, ListDump dump) List(string reply)
        {
            var parts = Parts(reply);
            // The header's unknown fields are read as text, characters from index 18 up to the
            // first '?' are kept, and slashes become colons, so "...user/anna/rootlist?..."
            // becomes "belsatec:user:anna:rootlist"; text with no '?' makes Substring throw.
            string text = MercuryReply.ParseFrom(parts[0]).UnknownFields.ToString();
            return ("belsatec:" + text.Substring(18, text.IndexOf('?') - 18).Replace('/', ':'), ListDump.ParseFrom(parts[1]));
        }

        static string Track(string key) => SpotUtils.id2uri("track", BelsatecServer.Catalogue.Hex(key));
        static string PlaylistUri(string owner, string key) => "belsatec:user:" + owner + ":playlist:" + BelsatecServer.Catalogue.B62(key);

        [Fact]
        public void LogIn_AnswersTheChallenge_ThenUserInfoTimeAndMisc()
        {
            var api = new SpotAPI();
            var misc = new TaskCompletionSource<bool>();
            string account = null;
            api.setAccountTypeMessageCallback((again, type) => account = again + ":" + type);
            // The misc callback is only registered inside the user-info callback, so misc firing
            // shows that user info arrived first.
            api.setUserInfoCallback(() => api.setMiscCallback(() => misc.TrySetResult(true)));
            LogIn(api: api);
            Assert.True(Wait(misc.Task));
            // A fresh login reports False as the first flag, whereas the reconnect test expects
            // True.
            Assert.Equal("False:premium", account);
            Assert.Equal("anna", api.username);
            Assert.Equal("NO", api.userinfo.country);
            // Server and client share one clock, so the computed offset should stay within two
            // seconds.
            Assert.InRange(api.timeOffset, -2, 2);

            // A separate instance logs in through FBAuth, and the numeric id maps to the other
            // catalogue user.
            var fb = new SpotAPI();
            var done = new TaskCompletionSource<bool>();
            fb.setComputeCallback(js => fb.sendResult(new Engine().Execute("function compute(){" + js + "}").Invoke("compute").AsString()));
            fb.setLoginCallback((ok, message) => done.TrySetResult(ok));
            fb.FBAuth("100002", "fb-token");
            Assert.True(Wait(done.Task));
            Assert.Equal("bjorn", fb.username);
        }

        [Fact]
        public void LogIn_Refused_OnAWrongPasswordOrChallengeAnswer()
        {
            var api = new SpotAPI();
            var done = new TaskCompletionSource<string>();
            api.setLoginCallback((ok, message) => done.TrySetResult(ok + ":" + message));
            // No compute callback is set, and the wrong password alone is refused with this exact
            // message.
            api.auth("anna", "wrong");
            Assert.Equal("False:Wrong username or password.", Wait(done.Task));

            // the app answers "" when its WebView could not run the script
            done = new TaskCompletionSource<string>();
            // The lambda captures the variable done rather than its value, so this second login
            // completes the new task.
            api.setComputeCallback(js => api.sendResult(""));
            api.auth("anna", "fjord");
            Assert.StartsWith("False:", Wait(done.Task));
            // A failed challenge leaves userinfo unset.
            Assert.Null(api.userinfo);
        }

        [Fact]
        public void Search_EachType_MatchesNamesAndPages()
        {
            var api = LogIn();
            // Asks for at most 10 results from the given offset; the reply is JSON wrapping an XML
            // result.
            SearchResponses Search(string q, string type, int offset) => SearchResponses.ParseFromXml(IdResults2.FromJson(Call(cb => api.Search(q, type, 10, offset, cb))));
            var tracks = Search("light", "tracks", 0);
            Assert.Equal(new[] { "Northern Lights", "Mountain Light", "Light Breeze" }, tracks.tracks.Select(t => t.title));
            Assert.Equal(3, tracks.totaltracks);
            Assert.Empty(tracks.albums);
            // Offset 2 skips the first two of the three matches, while totaltracks above still
            // counts all three.
            Assert.Equal(new[] { "Light Breeze" }, Search("light", "tracks", 2).tracks.Select(t => t.title));
            Assert.Equal(BelsatecServer.Catalogue.Hex("t1"), tracks.tracks.First().id);
            var artists = Search("nord", "artists", 0);
            Assert.Equal("Nordlys", artists.artists.Single().name);
            Assert.Equal(0, artists.totaltracks);
            Assert.Equal("Polar Night", Search("polar", "albums", 0).albums.Single().name);
            Assert.Equal(new[] { "Nordic Chill", "Nordic Pop" }, Search("nordic", "playlists", 0).playlists.Select(p => p.name));

            // a fractional popularity reads the same where the decimal separator is a comma
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            // nb-NO writes decimals with a comma, so this passes only if the parser reads "0.5"
            // culture-independently.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("nb-NO");
            try
            {
                var reply = new IdResults2 { result = "<result><tracks><track><popularity>0.5</popularity></track></tracks></result>" };
                Assert.Equal(0.5, SearchResponses.ParseFromXml(reply).tracks.Single().popularity);
            }
            finally
            {
                // CurrentCulture belongs to the thread, so it is put back to avoid changing how
                // later code on this thread formats numbers.
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Metadata_OneByUri_AndManyInOneRequest()
        {
            var api = LogIn();
            var one = Parts(Call(cb => api.getCustomMetadata(SpotUtils.id2uri("album", BelsatecServer.Catalogue.Hex("al1")), cb)));
            // The header's status message, read as bytes, must classify as content type 0 before
            // the body is parsed as an album.
            Assert.Equal(0, SpotUtils.GetMetadataContentType(SpotUtils.GetBytes(MercuryReply.ParseFrom(one[0]).StatusMessage)));
            var album = M.Album.ParseFrom(one[1]);
            Assert.Equal("Polar Night", album.Name);
            Assert.Equal(new[] { "Northern Lights", "Polar Night", "Midnight Sun" }, album.DiscList.Single().TrackList.Select(t => t.Name));

            // The third uri names no catalogue track, so the multi-get reply keeps request order
            // and gives it status 404 while the others get 200.
            var many = Parts(Call(cb => api.getMetadata("track", new List<string> { Track("t2"), Track("t9"), "belsatec:track:0000000000000000000001" }, cb)));
            Assert.Equal("vnd.belsatec/mercury-mget-reply", MercuryReply.ParseFrom(many[0]).StatusMessage);
            var replies = MercuryMultiGetReply.ParseFrom(many[1]).ReplyList;
            Assert.Equal(new[] { 200, 200, 404 }, replies.Select(r => r.StatusCode));
            var t9 = M.Track.ParseFrom(replies[1].Body);
            Assert.Equal("Storm Warning", t9.Name);
            // Each restriction lists allowed countries as one concatenated string.
            Assert.Equal("SEDK", t9.RestrictionList.Single().CountriesAllowed);
        }

        [Fact]
        public void Playlists_RootlistStarredAndAPlaylistPage()
        {
            var api = LogIn();
            // Asks for up to 20 entries; Length is the rootlist's full size, and the second entry
            // is a group marker uri rather than a playlist.
            var (rootUri, root) = List(Call(cb => api.getPlaylists(api.username, 0, 20, cb)));
            Assert.Equal("belsatec:user:anna:rootlist", rootUri);
            Assert.Equal(5, root.Length);
            Assert.Equal(PlaylistUri("anna", "p1"), root.Contents.ItemsList[0].Uri);
            Assert.Contains("start-group", root.Contents.ItemsList[1].Uri);

            // A null user reads the logged-in user's starred list; Length 2 is its total, while
            // only one item is returned for the page of size 1.
            var (starredUri, starred) = List(Call(cb => api.getStarredList(null, 0, 1, cb)));
            Assert.Equal("belsatec:user:anna:starred", starredUri);
            Assert.Equal(2, starred.Length);
            Assert.Equal(Track("t1"), starred.Contents.ItemsList.Single().Uri);

            // Offset 1 and count 1 return only the playlist's second track, while Length still
            // reports all three.
            var (uri, page) = List(Call(cb => api.getPlaylist(PlaylistUri("anna", "p1"), 1, 1, cb)));
            Assert.Equal(PlaylistUri("anna", "p1"), uri);
            Assert.Equal("Morning Light", page.Attributes.Name);
            Assert.Equal(3, page.Length);
            Assert.Equal(Track("t4"), page.Contents.ItemsList.Single().Uri);
            // An unknown playlist yields no body element, so ElementAtOrDefault returns null
            // instead of throwing.
            Assert.Null(IdResults1.FromJson(Call(cb => api.getPlaylist("belsatec:user:anna:playlist:nosuchlist", 0, 1, cb))).result.ElementAtOrDefault(1));
        }

        [Fact]
        public void NewPlaylist_ThenItsTracksAdded_AndItGoesFirstInTheRootlist()
        {
            var api = LogIn();
            // The body of the create reply carries the new playlist's uri as UTF-8 bytes.
            var created = CreateListReply.ParseFrom(Parts(Call(cb => api.new_playlist("Trip", cb)))[1]);
            string uri = created.Uri.ToStringUtf8();
            var updated = new TaskCompletionSource<string>();
            // The callback is registered before the add so the update notification cannot be
            // missed.
            api.setPlaylistUpdatedCallback(data => updated.TrySetResult((string)data));
            api.playlist_add_track(uri, new List<string> { Track("t1"), Track("t2") }, true);
            Assert.Equal(uri, Wait(updated.Task));
            // A page of one entry at offset 0 shows that the new list now leads the rootlist.
            Assert.Equal(uri, List(Call(cb => api.getPlaylists(null, 0, 1, cb))).dump.Contents.ItemsList.Single().Uri);
            var (_, list) = List(Call(cb => api.getPlaylist(uri, 0, 10, cb)));
            Assert.Equal("Trip", list.Attributes.Name);
            Assert.Equal(new[] { Track("t1"), Track("t2") }, list.Contents.ItemsList.Select(i => i.Uri));
        }

        [Fact]
        public void AddRemoveAndStar_CountChanges_OnlyOnListsTheUserMayEdit()
        {
            var api = LogIn();
            var counts = new List<KeyValuePair<string, int>>();
            var next = new TaskCompletionSource<bool>();
            // Callbacks may arrive on other threads, so the list is locked; the handler completes
            // whichever task next currently holds.
            api.setPlaylistCountCallback(data => { lock (counts) counts.Add((KeyValuePair<string, int>)data); next.TrySetResult(true); });
            // A new task is created before each action, so each Step waits for the count change
            // caused by its own action.
            void Step(Action a) { next = new TaskCompletionSource<bool>(); a(); Wait(next.Task); }
            string p1 = PlaylistUri("anna", "p1");
            Step(() => api.playlist_add_track(p1, Track("t2"), false));
            Step(() => api.playlist_remove_track(p1, Track("t1")));
            Step(() => api.set_starred(Track("t3"), true));
            // bjorn's own playlist is not anna's to edit: no count change
            api.playlist_add_track(PlaylistUri("bjorn", "p3"), Track("t1"), false);
            Assert.Equal(3, List(Call(cb => api.getPlaylist(PlaylistUri("bjorn", "p3"), 0, 10, cb))).dump.Length);
            // Adding gives +1 and removing gives -1 on the playlist, and starring gives +1 on the
            // user's starred list.
            Assert.Equal(new[] { p1 + ":1", p1 + ":-1", "belsatec:user:anna:starred:1" }, counts.Select(c => c.Key + ":" + c.Value));
            // The playlist started as t1, t4, t7: t1 is removed and the added t2 is appended at
            // the end.
            Assert.Equal(new[] { Track("t4"), Track("t7"), Track("t2") }, List(Call(cb => api.getPlaylist(p1, 0, 10, cb))).dump.Contents.ItemsList.Select(i => i.Uri));
            // The newly starred track lands after the two already starred, at offset 2.
            Assert.Equal(Track("t3"), List(Call(cb => api.getStarredList(null, 2, 1, cb))).dump.Contents.ItemsList.Single().Uri);
        }

        [Fact]
        public void FollowAndUnfollow_ChangeTheRootlist()
        {
            var api = LogIn();
            string p5 = PlaylistUri("belsatec", "p5");
            var updated = new TaskCompletionSource<string>();
            api.setPlaylistUpdatedCallback(data => updated.TrySetResult((string)data));
            // Assigning the property follows the playlist, and the update callback reports its
            // uri.
            api.playlist_to_rootlist = p5;
            Assert.Equal(p5, Wait(updated.Task));
            Assert.Equal(p5, List(Call(cb => api.getPlaylists(null, 0, 1, cb))).dump.Contents.ItemsList.Single().Uri);
            // p5 is put into the local list first so the test can see that unfollowing removes it
            // there as well as from the rootlist.
            api.playlistUri.Add(p5);
            api.playlist -= p5;
            Assert.DoesNotContain(p5, api.playlistUri);
            var root = List(Call(cb => api.getPlaylists(null, 0, 20, cb))).dump;
            // Unfollowing restores the rootlist to its original five entries.
            Assert.Equal(5, root.Length);
            Assert.DoesNotContain(p5, root.Contents.ItemsList.Select(i => i.Uri));
        }

        [Fact]
        public void Stories_AskedBeforeLogin_ArriveAfterIt()
        {
            var api = new SpotAPI();
            var reply = new TaskCompletionSource<string>();
            // The request is made before login, so its reply only comes once LogIn below
            // completes.
            api.getStories(20, data => reply.TrySetResult((string)data));
            LogIn(api: api);
            var stories = belsatec.bartender.proto.StoryList.ParseFrom(Parts(Wait(reply.Task))[1]);
            Assert.Equal(3, stories.StoriesCount);
            // as the app's story tile reads it
            var story = new StoryCollection { story = stories.GetStories(0) };
            Assert.Equal("Because you listened to Nordlys", story.Reason);
            Assert.Equal("New folk from the mountains.", story.Summary);
            Assert.Equal(SpotUtils.id2uri("album", BelsatecServer.Catalogue.Hex("al2")), story.story.RecommendedItem.Uri);
        }

        [Fact]
        public void Radio_StationsGenresAndAStationsTracks()
        {
            var api = LogIn();
            var stations = R.StationList.ParseFrom(Parts(Call(cb => api.getradiostations(0, 20, cb)))[1]);
            Assert.Equal(new[] { "Nordlys Radio", "Polar Night Radio" }, stations.StationsList.Select(s => s.Title));
            var genres = R.StationList.ParseFrom(Parts(Call(cb => api.getradiogenrestations(cb)))[1]);
            Assert.Equal(new[] { "Pop", "Jazz", "Rock" }, genres.StationsList.Select(s => s.Title));
            // Station 1 of the genre list is Jazz; its tracks come from one artist and a related
            // artist.
            var tracks = R.Tracks.ParseFrom(Parts(Call(cb => api.getradiotracks(genres.GetStations(1), 25, cb)))[1]);
            // jazz: Havbris Trio and the artist related to it, Fjellvind
            var expected = new[] { "t7", "t8", "t3", "t4", "t5", "t6" }.Select(BelsatecServer.Catalogue.B62);
            // Both sides are sorted because the tracks' order is not checked.
            Assert.Equal(expected.OrderBy(x => x), tracks.GidsList.OrderBy(x => x));
            // The count argument caps the number of track ids returned, here at 2.
            Assert.Equal(2, R.Tracks.ParseFrom(Parts(Call(cb => api.getradiotracks(stations.GetStations(0), 2, cb)))[1]).GidsCount);
        }

        [Fact]
        public void Tunigo_CategoriesPagedAndACategorysPlaylists()
        {
            var api = LogIn();
            // Pages of two over three categories give two, then one, then none.
            CategoryResponse Categories(int page) => CategoryResponse.FromJson(System.Text.Encoding.UTF8.GetString(Parts(Call(cb => api.getCategories(page, 2, cb)))[1]));
            Assert.Equal(new[] { "chill", "pop" }, Categories(0).items.Select(i => i.genre.templateName));
            Assert.Equal("Rock", Categories(1).items.Single().genre.name);
            Assert.Empty(Categories(2).items);
            var playlists = PlaylistResponse.FromJson(System.Text.Encoding.UTF8.GetString(Parts(Call(cb => api.getCategoryPlaylists("chill", 0, 25, cb)))[1]));
            Assert.Equal(new[] { "Nordic Chill", "Breeze" }, playlists.items.Select(i => i.playlist.title));
            // The region echoed in the reply is the user's country from login.
            Assert.Equal("NO", playlists.@params.region);
        }

        [Fact]
        public void Suggestions_MatchWordPrefixes()
        {
            var api = LogIn();
            // "nor" matches the start of a word in artist and track names, and no album matches.
            var s = global::Suggestions.ParseFrom(Parts(Call(cb => api.GetSuggestions("nor", cb)))[1]);
            Assert.Equal("Nordlys", s.ArtistList.Single().Name);
            Assert.Equal("Northern Lights", s.TrackList.Single().Name);
            Assert.Empty(s.AlbumList);
            // the search box's text as typed, escaped in the suggest uri
            Assert.Equal("Northern Lights", global::Suggestions.ParseFrom(Parts(Call(cb => api.GetSuggestions("northern l", cb)))[1]).TrackList.Single().Name);
        }

        [Fact]
        public void TrackUri_PlaysWithProgressAndEnd_AndRestrictedTracksComeBackTyped()
        {
            var api = LogIn();
            // The track callback is set before the request, and Got keeps only the first TrackUri
            // delivered.
            TrackUri Get(SpotAPI sp, string key) => (TrackUri)Got(cb => { sp.setTrackCallback(cb); sp.getTrackUri(BelsatecServer.Catalogue.Hex(key), "mp3160"); });
            var t = Get(api, "t1");
            Assert.Equal(0, t.type);
            // The fourth colon-separated field of lid is a Unix time that must lie within two
            // seconds of now.
            Assert.InRange(long.Parse(t.lid.Split(':')[3]) - SpotUtils.ToUnixTime(DateTime.Now), -2, 2);
            Assert.Equal(Track("t1"), api.currentTrackUri);
            // searchUri maps the tid back to the full track uri.
            Assert.Equal(Track("t1"), api.searchUri(t.tid));
            var audio = new HttpClient().GetAsync(t.uri).Result;
            Assert.Equal("audio/wav", audio.Content.Headers.ContentType.MediaType);
            api.sendTrackEvent(t.lid, 3, 0);
            api.sendTrackProgress(t.lid, 1000, api.searchUri(t.tid), "belsatec:app:collection");
            Assert.Equal("ok", IdResults2.FromJson(Call(cb => api.sendTrackEnd(t.lid, 214000, api.searchUri(t.tid), "ctx", "", "playlist", cb))).result);
            // An end report for a lid the server did not issue gets no "ok" result.
            Assert.Null(IdResults2.FromJson(Call(cb => api.sendTrackEnd("x:1:2:3", 1, "", "", "", "", cb))).result);

            Assert.Equal(1, Get(api, "t8").type);
            Assert.Equal(2, Get(api, "t9").type);
            // The type for t6 differs when the request comes from the second account.
            Assert.Equal(3, Get(LogIn("bjorn", "skog"), "t6").type);
        }

        [Fact]
        public void Reconnect_KeepsTheSession_AndASecondPlayerTakesTheStream()
        {
            var api = LogIn();
            var again = new TaskCompletionSource<string>();
            int logins = 0;
            // Counts login callbacks; a reconnect should not raise any.
            api.setLoginCallback((ok, m) => logins++);
            api.setAccountTypeMessageCallback((flag, type) => again.TrySetResult(flag + ":" + type));
            api.reconnect(true);
            // The reconnect shows up as True in the account-type callback.
            Assert.Equal("True:premium", Wait(again.Task));
            Assert.Equal(3, belsatec.bartender.proto.StoryList.ParseFrom(Parts(Call(cb => api.getStories(20, cb)))[1]).StoriesCount);
            // After the reconnect the flag is cleared and the session still serves requests such
            // as stories.
            Assert.False(api.reconnectFlag);
            Assert.Equal(0, logins);

            var taken = new TaskCompletionSource<bool>();
            api.setConcurrentUsage(() => taken.TrySetResult(true));
            // Starting a stream on the first session makes it the one that a second player can
            // take over.
            Got(cb => { api.setTrackCallback(cb); api.getTrackUri(BelsatecServer.Catalogue.Hex("t1"), "mp3160"); });
            var other = LogIn();
            // A second session of the same user starting playback must trigger the
            // concurrent-usage callback on the first.
            Got(cb => { other.setTrackCallback(cb); other.getTrackUri(BelsatecServer.Catalogue.Hex("t2"), "mp3160"); });
            Assert.True(Wait(taken.Task));
        }
    }
}
