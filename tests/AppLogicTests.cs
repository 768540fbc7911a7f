/*
 * Tests the app's logic that needs no Windows page: the shuffled dealing order, the explicit-word
 * filter, HTML stripping, track and album availability by country and catalogue, and the
 * scrobbler, search and metadata calls made against the in-process Belsatec server. Availability
 * tests build protobuf tracks and albums with the Streaming and Track helpers, wrap them in
 * TrackCollection or AlbumCollection, and call SetAvailable with a country and a catalogue name
 * before reading Available. Server tests first call StartServerAndLogIn, which repoints SpotAPI at
 * the new server and blocks until login succeeds, and they stop the server in a finally block.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using belsatec.metadata.proto;
using Google.ProtocolBuffers;
using Jint;
using Torvevik;
using Torvevik.EvsaTia;
using Torvevik.EvsaTia.Responses;
using Torvevik.Utils;
using Xunit;
using Catalogue = belsatec.metadata.proto.Restriction.Types.Catalogue;

namespace Torvevik.Tests
{
    // The app's plain logic, as its pages use it (the pages themselves need Windows). SpotAPI.ServerUrl is static:
    // one server test at a time, with SpotApiTests.
    [Collection("BelsatecServer")]
    public class AppLogicTests
    {
        /// <summary>
        /// Drains one round by calling getNext(-1) until NotFinished turns false, and returns the
        /// indices in the order they were dealt.
        /// </summary>
        static List<int> DealRound(Shuffle deck)
        {
            var dealt = new List<int>();
            while (deck.NotFinished())
                dealt.Add(deck.getNext(-1));
            return dealt;
        }

        [Fact]
        public void ShuffleDealsEveryIndexOncePerRoundBucketByBucketAndReshuffles()
        {
            // The deck has 23 indices in buckets of 10, so a round must deal 0–9 first, then
            // 10–19, then 20–22, each index once.
            var deck = new SongShuffle(23, 10);
            for (int round = 0; round < 3; round++)
            {
                var dealt = DealRound(deck);
                Assert.Equal(Enumerable.Range(0, 23), dealt.OrderBy(i => i));
                Assert.All(dealt.Take(10), i => Assert.True(i < 10));
                Assert.All(dealt.Skip(20), i => Assert.True(i >= 20));
                // The loop runs three rounds, so the same rules must still hold after each
                // reshuffle.
                deck.reshuffle();
            }
        }

        [Fact]
        public void ShuffleKeepsEveryIndexOnceWhenThePlaylistGrows()
        {
            var deck = new SongShuffle(10, 4);
            // Three indices are dealt before the playlist changes, so the growth happens
            // mid-round.
            var dealt = new List<int> { deck.getNext(-1), deck.getNext(-1), deck.getNext(-1) };
            // After growing from 10 to 14 the round must deal the 11 indices not yet dealt, so 3 +
            // 11 covers 0–13 with no repeat.
            deck.updateLoadedSoFar(8);
            deck.updateTotal(14);
            dealt.AddRange(DealRound(deck));
            Assert.Equal(Enumerable.Range(0, 14), dealt.OrderBy(i => i));
        }

        [Fact]
        public void ExplicitFilterMatchesWholeWordsOnly()
        {
            var filter = new ExplicitFilter();
            Assert.True(filter.IsExplicit("Fuck Tha Police"));
            // The parentheses still leave "Shit" a whole word, while "Shitake" only contains it
            // and does not count.
            Assert.True(filter.IsExplicit("Holy (Shit) Remix"));
            Assert.False(filter.IsExplicit("Shitake Mushrooms"));
            Assert.False(filter.IsExplicit(""));
            // Empty and null titles give false rather than throwing.
            Assert.False(filter.IsExplicit(null));
        }

        [Fact]
        public void HtmlRemoverLeavesPlainText()
        {
            // Tags are dropped, &amp; becomes &, and the break between the paragraph and the link
            // becomes a newline. Null gives an empty string.
            Assert.Equal("Abba & friends\nSee more", HTMLRemover.StripHTML("<p>Abba &amp; friends</p><a href=\"belsatec:artist:1\">See more</a>"));
            Assert.Equal("", HTMLRemover.StripHTML(null));
        }
    
        /// <summary>
        /// Builds a STREAMING restriction. A null list leaves that field unset, so a test can give
        /// only allowed or only forbidden countries, written as two-letter codes run together, as
        /// "NOSE" for NO and SE.
        /// </summary>
        static Restriction.Builder Streaming(string allowed, string forbidden, params Catalogue[] catalogues)
        {
            var r = Restriction.CreateBuilder().SetType(Restriction.Types.Type.STREAMING);
            if (allowed != null)
                r.SetCountriesAllowed(allowed);
            if (forbidden != null)
                r.SetCountriesForbidden(forbidden);
            foreach (var c in catalogues)
                r.AddCatalogue(c);
            return r;
        }

        /// <summary>
        /// The gid is a single byte and the MP3_160 file id is 0xf0 followed by it. Passing mp3
        /// false leaves the track with no audio file.
        /// </summary>
        static Track.Builder Track(byte gid, Restriction.Builder restriction, bool mp3 = true)
        {
            var t = belsatec.metadata.proto.Track.CreateBuilder().SetGid(ByteString.CopyFrom(new byte[] { gid })).AddRestriction(restriction);
            if (mp3)
                t.AddFile(AudioFile.CreateBuilder().SetFileId(ByteString.CopyFrom(new byte[] { 0xf0, gid })).SetFormat(AudioFile.Types.Format.MP3_160));
            return t;
        }

        [Fact]
        public void TrackIsPlayableWhereCountryAndCatalogueAllowItOrAnAlternativeIs()
        {
            var track = new TrackCollection(Track(1, Streaming("NOSE", null, Catalogue.SUBSCRIPTION)).Build());
            track.SetAvailable("SE", "premium");
            Assert.True(track.Available);
            Assert.Equal("mp3160", track.AvailableFormat);
            // The id is the gid in hex, left-padded with zeros to 32 characters: gid 1 gives
            // thirty zeros, then "01".
            Assert.Equal("01".PadLeft(32, '0'), track.id);
            track.SetAvailable("DK", "premium");
            Assert.False(track.Available);
            // Norway is allowed, but only the SUBSCRIPTION catalogue is listed and "free" does not
            // match it, while "premium" did.
            track.SetAvailable("NO", "free");
            Assert.False(track.Available);

            var forbidden = new TrackCollection(Track(2, Streaming(null, "DKFI", Catalogue.AD, Catalogue.SUBSCRIPTION)).Build());
            // FI is in the forbidden list. NO is not, and the AD catalogue lets a free account
            // through.
            forbidden.SetAvailable("FI", "free");
            Assert.False(forbidden.Available);
            forbidden.SetAvailable("NO", "free");
            Assert.True(forbidden.Available);

            // The country is allowed, but there is no MP3 file and no catalogue, and the track is
            // not available.
            var noMp3 = new TrackCollection(Track(3, Streaming("NO", null), false).Build());
            noMp3.SetAvailable("NO", "premium");
            Assert.False(noMp3.Available);

            var withAlternative = new TrackCollection(Track(4, Streaming("SE", null)).AddAlternative(Track(5, Streaming("NO", null))).Build());
            // The track itself is for Sweden only, but its alternative (gid 5) allows Norway, so
            // the collection becomes available and its id switches to the alternative's.
            withAlternative.SetAvailable("NO", "premium");
            Assert.True(withAlternative.Available);
            Assert.Equal("05".PadLeft(32, '0'), withAlternative.id);
        }

        [Fact]
        public void AlbumIsAvailableWhereCountryAndCatalogueAllowIt()
        {
            var album = new AlbumCollection(Album.CreateBuilder().AddRestriction(Streaming("NO", null, Catalogue.SUBSCRIPTION)).Build());
            // "unlimited" passes the SUBSCRIPTION catalogue just as "premium" does for tracks.
            // "free" and a country not listed do not.
            album.SetAvailable("NO", "unlimited");
            Assert.True(album.Available);
            album.SetAvailable("NO", "free");
            Assert.False(album.Available);
            album.SetAvailable("SE", "premium");
            Assert.False(album.Available);
        }
    
        // the stand-in Belsatec server on a free port, SpotAPI pointed at it and logged in as the app logs in
        static Microsoft.AspNetCore.Builder.WebApplication StartServerAndLogIn(SpotAPI api)
        {
            // Port 0 lets the system pick a free port. The address actually bound is read back
            // from Urls, with a slash added.
            var server = BelsatecServer.Program.Start("http://127.0.0.1:0");
            SpotAPI.ServerUrl = server.Urls.First() + "/";
            var done = new TaskCompletionSource<bool>();
            // The server's JavaScript is wrapped as the body of compute(), run with Jint, and its
            // string result is sent back.
            api.setComputeCallback(js => api.sendResult(new Engine().Execute("function compute(){" + js + "}").Invoke("compute").AsString()));
            // TrySetResult keeps a second login callback from throwing.
            api.setLoginCallback((ok, message) => done.TrySetResult(ok));
            api.auth("anna", "fjord");
            // Fails if no login reply comes within 10 s or if the login is refused.
            Assert.True(done.Task.Wait(10000) && done.Task.Result);
            return server;
        }

        [Fact]
        public void ScrobblerSendsNowPlayingScrobbleAndLoveInTheAccountsLastFmSession()
        {
            var api = SpotAPI.CreateInstance();
            // Before any server or login, the session lookup finds nothing and scrobble returns
            // false.
            Scrobbler.getLastFmSession();
            Assert.False(Scrobbler.scrobble("Nordlys", "Northern Lights").Result);
            var server = StartServerAndLogIn(api);
            try
            {
                // The Last.fm calls go to the server's "2.0/" path, and the session is fetched
                // again now that the account is logged in.
                Scrobbler.ApiUrl = SpotAPI.ServerUrl + "2.0/";
                Scrobbler.getLastFmSession();
                Assert.True(Scrobbler.updateNowPlaying("Nordlys", "Northern Lights").Result);
                Assert.True(Scrobbler.scrobble("Nordlys", "Northern Lights").Result);
                Assert.True(Scrobbler.loveTrack("Nordlys", "Northern Lights").Result);
                // An empty artist makes scrobble return false even with a session.
                Assert.False(Scrobbler.scrobble("", "Northern Lights").Result);
            }
            finally
            {
                // Waits for shutdown, so the next test in the collection can start its own server
                // and set ServerUrl.
                server.DisposeAsync().AsTask().Wait();
            }
        }

        [Fact]
        public void SearchReplyOfTheServerGivesTheAppsSearchItems()
        {
            var api = new SpotAPI();
            var server = StartServerAndLogIn(api);
            try
            {
                var reply = new TaskCompletionSource<object>();
                api.Search("breeze", "tracks", 10, 0, data => reply.TrySetResult(data));
                Assert.True(reply.Task.Wait(10000));
                SearchResponses responses = SearchResponses.ParseFromXml(IdResults2.FromJson((string)reply.Task.Result));
                Assert.Equal(2, responses.totaltracks);
                var items = responses.tracks.Select(t => new SearchTrackCollection(t)).ToList();
                // Titles are sorted because the test does not rely on the order of the reply.
                Assert.Equal(new[] { "Light Breeze", "Sea Breeze" }, items.Select(i => i.Song).OrderBy(n => n));
                var sea = items.Single(i => i.Song == "Sea Breeze");
                Assert.Equal("Havbris Trio", sea.Artist);
                Assert.Equal("Sea Breeze Sessions", sea.Album);
                Assert.Equal("04:36", sea.Duration);
                // The cover URL is ImageUrl, then "unbranded/", then the album's image id from the
                // server catalogue.
                Assert.Equal(SpotAPI.ImageUrl + "unbranded/" + BelsatecServer.Catalogue.Image("al3"), sea.AlbumCover);
                // Converting the id to a track URI and back must give the catalogue's hex id for
                // t8.
                Assert.Equal(BelsatecServer.Catalogue.Hex("t8"), SpotUtils.uri2id(SpotUtils.id2uri("track", sea.id)));
            }
            finally
            {
                server.DisposeAsync().AsTask().Wait();
            }
        }
    
        [Fact]
        public void PlaylistTracksFromTheServerAreParsedAndPlayableByTheUsersCountryAndCatalogue()
        {
            var api = new SpotAPI();
            var server = StartServerAndLogIn(api);
            try
            {
                // Requests t5, t6 and t9 by track URI, built from the catalogue's hex ids.
                var uris = new[] { "t5", "t6", "t9" }.Select(t => SpotUtils.id2uri("track", BelsatecServer.Catalogue.Hex(t))).ToList();
                var reply = new TaskCompletionSource<object>();
                api.getMetadata("track", uris, data => reply.TrySetResult(data));
                Assert.True(reply.Task.Wait(10000));
                var tracks = IncrementalTrackCollection.ParseMetadata(reply.Task.Result).tracks.Select(t => new TrackCollection(t)).ToList();
                // The parsed tracks keep the order in which they were requested.
                Assert.Equal(new[] { "Wind Song", "Mountain Light", "Storm Warning" }, tracks.Select(t => t.Song));
                foreach (var t in tracks)
                    t.SetAvailable(api.userinfo.country, api.userinfo.catalogue);
                // anna: Norway, premium; Storm Warning is for Sweden and Denmark only
                Assert.Equal(new[] { true, true, false }, tracks.Select(t => t.Available));
                // With the same country but the free catalogue, Mountain Light is no longer
                // playable.
                tracks[1].SetAvailable("NO", "free");
                Assert.False(tracks[1].Available);
            }
            finally
            {
                server.DisposeAsync().AsTask().Wait();
            }
        }
    }
}
