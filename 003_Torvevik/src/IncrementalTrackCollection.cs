/*
 * Presents a list of tracks that a XAML list view fills a batch at a time, taken from a playlist
 * URI or object, a radio station, a country's top tracks or a fixed track list. LoadMoreItemsAsync
 * picks a request by the collection type and hands SpotAPI a callback: PlayListCallback or
 * StationCallback turn the reply into track URIs and ask for metadata, and parseMetaData decodes
 * that reply and passes it to MetadataCallback. MetadataCallback adds TrackCollection items on the
 * dispatcher thread, clears inProgress and may start playback once. HasMoreItems compares loaded
 * items plus skipped non-track entries (localCount) against total, and the shuffle helper is told
 * the same sizes.
 */
using Torvevik.EvsaTia;
using Torvevik.EvsaTia.Responses;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.UI.Core;
using Windows.UI.Xaml.Data;

namespace Torvevik
{
    /// <summary>
    /// Items are TrackCollection entries; an item for which isEmpty is true acts as a placeholder
    /// while noTracks is set.
    /// </summary>
    public class IncrementalTrackCollection : ObservableCollection<TrackCollection>, ISupportIncrementalLoading
    {
        #region track collection types

        /// <summary>
        /// Chosen by the constructor; it decides which request LoadMoreItemsAsync sends and whether
        /// MetadataCallback may start playback.
        /// </summary>
        public enum TrackCollectionType
        {
            RADIO,
            PLAYLIST,
            TRACKLIST
        }

        #endregion track collection types

        public TrackCollectionType type { get; internal set; }

        /// <summary>
        /// Number of tracks requested per incremental load.
        /// </summary>
        private const int LOADSIZE = 25;
        /// <summary>
        /// Counts playlist entries that are not tracks and were skipped, so that Count + localCount
        /// tracks the position in the playlist.
        /// </summary>
        private int localCount = 0;
        /// <summary>
        /// Stays 50 for the URI and station constructors until a playlist reply sets it from the
        /// dump length.
        /// </summary>
        public int total = 50;
        string uri = "";
        private CoreDispatcher dispatcher;
        /// <summary>
        /// Set while a request is outstanding so HasMoreItems reports no more items and the view
        /// does not start a second load.
        /// </summary>
        private volatile bool inProgress;
        PlayListCollection playlist = null;
        private IList<belsatec.metadata.proto.Track> tracks;

        public Utils.SongShuffle shuffledTracks;

        /// <summary>
        /// Sizes the shuffle over track entries only, e.g. total 40 with 3 skipped entries gives
        /// 37; later calls update the existing helper rather than replacing it.
        /// </summary>
        public void initializeShuffle()
        {
            if (shuffledTracks == null)
            {
                shuffledTracks = new Utils.SongShuffle(total - localCount, LOADSIZE);
            }
            else
            {
                shuffledTracks.updateTotal(total - localCount);
            }
        }

        /// <summary>
        /// Playlist object's URI wins over the URI passed to the string constructor.
        /// </summary>
        public string playlist_uri
        {
            get
            {
                return playlist != null ? playlist.uri : uri;
            }
        }

        /// <summary>
        /// True while the collection holds only the empty placeholder item.
        /// </summary>
        public bool noTracks = false;
        private bool starred = false;

        public bool canEdit
        {
            get { return (playlist != null && playlist.canEdit); }
        }

        StationCollection station = null;

        /// <summary>
        /// Playback hook: receives the chosen track, its index in this collection and a playlist,
        /// which is passed as null here.
        /// </summary>
        public delegate void func(TrackCollection t, int index, PlayListCollection p);

        /// <summary>
        /// Cleared after its first call in MetadataCallback, so playback starts once per
        /// collection.
        /// </summary>
        func playback = null;

        public IncrementalTrackCollection(string uri, CoreDispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
            this.type = TrackCollectionType.PLAYLIST;
            this.station = null;
            this.playback = null;
            this.playlist = null;
            this.uri = uri;
        }

        /// <summary>
        /// Reads length and starred state from the playlist; an empty playlist gets a placeholder
        /// item at once.
        /// </summary>
        public IncrementalTrackCollection(PlayListCollection playlist, CoreDispatcher dispatcher)
        {
            this.playlist = playlist;
            starred = playlist.isStarred();
            total = playlist.Length;
            if (total == 0)
            {
                noTracks = true;
                this.Add(new TrackCollection());
            }
            this.dispatcher = dispatcher;
            this.type = TrackCollectionType.PLAYLIST;
            this.station = null;
            this.playback = null;
        }

        /// <summary>
        /// Total keeps its default here; radio loads are driven only by station replies.
        /// </summary>
        public IncrementalTrackCollection(StationCollection station, CoreDispatcher dispatcher, func playback)
        {
            this.station = station;
            this.dispatcher = dispatcher;
            this.type = TrackCollectionType.RADIO;
            this.playlist = null;

            this.playback = playback;
        }

        /// <summary>
        /// Uses the entry whose Country equals the user's country; if several match the last wins,
        /// and if none match total stays 0 and tracks stays null.
        /// </summary>
        public IncrementalTrackCollection(IList<belsatec.metadata.proto.TopTracks> topTracksList, CoreDispatcher dispatcher)
        {
            total = 0;
            playlist = null;
            station = null;
            playback = null;
            localCount = 0;

            this.type = TrackCollectionType.TRACKLIST;
            this.dispatcher = dispatcher;

            SpotAPI api;
            foreach (var topTracks in topTracksList)
            {
                api = SpotAPI.GetInstance();
                if (topTracks.Country.Equals(api.userinfo.country))
                {
                    this.total = topTracks.TrackCount;
                    this.tracks = topTracks.TrackList;
                }
            }
            initializeShuffle();
        }

        /// <summary>
        /// All track gids are known up front; metadata is fetched in pages of LOADSIZE by
        /// LoadMoreItemsAsync.
        /// </summary>
        public IncrementalTrackCollection(IList<belsatec.metadata.proto.Track> trackList, CoreDispatcher dispatcher)
        {
            total = trackList.Count();
            playlist = null;
            station = null;
            playback = null;
            localCount = 0;

            this.type = TrackCollectionType.TRACKLIST;
            this.tracks = trackList;
            this.dispatcher = dispatcher;
            initializeShuffle();
        }

        public void parseMetaData(object data)
        {
            MetadataCallback(ParseMetadata(data));
        }

        /// <summary>
        /// Expects a JSON object whose result array holds base64 strings: result[0] is a Mercury
        /// reply header and result[1] a body, and an empty result yields empty Metadata.
        /// </summary>
        public static Metadata ParseMetadata(object data)
        {
            Metadata m = new Metadata();
            IdResults1 r = IdResults1.FromJson((string)data);
            var result = r.result;

            if (result.Count() > 0)
            {
                var replyb = EvsaTia.MercuryReply.ParseFrom(Convert.FromBase64String(result[0]));
                // The multi-get marker means result[1] bundles several replies, each with its own
                // status code and content type.
                if (replyb.StatusMessage.Equals("vnd.belsatec/mercury-mget-reply"))
                {
                    if (result.Count() > 1)
                    {
                        var multigetreply = MercuryMultiGetReply.ParseFrom(Convert.FromBase64String(result[1]));
                        foreach (var b in multigetreply.ReplyList)
                        {
                            // Parts with any status other than 200 are dropped silently; content
                            // types other than album, artist or track are ignored too.
                            if (b.StatusCode == 200)
                            {
                                var t = SpotUtils.GetMetadataContentType(b.ContentType.ToByteArray());

                                switch (t)
                                {
                                    case SpotUtils.ContentType.ALBUM:
                                        m.albums.Add(belsatec.metadata.proto.Album.ParseFrom(b.Body));
                                        break;

                                    case SpotUtils.ContentType.ARTIST:
                                        m.artists.Add(belsatec.metadata.proto.Artist.ParseFrom(b.Body));
                                        break;

                                    case SpotUtils.ContentType.TRACK:
                                        m.tracks.Add(belsatec.metadata.proto.Track.ParseFrom(b.Body));
                                        break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (result.Count() > 1)
                    {
                        var body = Convert.FromBase64String(result[1]);
                        // A single reply carries its content type in the header's status message,
                        // so the body's type comes from those bytes.
                        var t = SpotUtils.GetMetadataContentType(SpotUtils.GetBytes(replyb.StatusMessage));

                        switch (t)
                        {
                            case SpotUtils.ContentType.ALBUM:
                                m.albums.Add(belsatec.metadata.proto.Album.ParseFrom(body));
                                break;

                            case SpotUtils.ContentType.ARTIST:
                                m.artists.Add(belsatec.metadata.proto.Artist.ParseFrom(body));
                                break;

                            case SpotUtils.ContentType.TRACK:
                                m.tracks.Add(belsatec.metadata.proto.Track.ParseFrom(body));
                                break;
                        }
                    }
                }
            }

            return m;
        }

        /// <summary>
        /// Runs on whatever thread the API callback uses, so the collection is changed only inside
        /// the dispatcher delegate.
        /// </summary>
        public async void MetadataCallback(object data)
        {
            if (data is Metadata)
            {
                {
                    var m = (Metadata)data;
                    if (m.tracks.Count > 0)
                    {
                        await dispatcher.RunAsync(CoreDispatcherPriority.Normal, delegate()
                        {
                            var api = SpotAPI.GetInstance();

                            // Do the metadata parsing.
                            var k = this.Count;
                            foreach (var t in m.tracks)
                            {
                                var track = new TrackCollection(t);
                                track.SetAvailable(api.userinfo.country, api.userinfo.catalogue);
                                // On the first real track the placeholder is removed; ToList
                                // copies the items so removal does not disturb the enumeration.
                                if (noTracks)
                                {
                                    foreach (var x in this.ToList())
                                    {
                                        if (x.isEmpty)
                                        {
                                            this.Remove(x);
                                        }
                                    }
                                    noTracks = false;
                                }
                                if (starred)
                                {
                                    this.Insert(k, track);
                                }
                                else
                                {
                                    this.Add(track);
                                }
                            }
                            // Cleared only after the batch is added, so HasMoreItems sees the new
                            // Count.
                            inProgress = false;
                            // play track
                            if (type == TrackCollectionType.PLAYLIST || type == TrackCollectionType.RADIO)
                            {
                                if (playback != null)
                                {
                                    lock (playback)
                                    {
                                        // Index counts the unavailable items skipped before the
                                        // first available one, e.g. unavailable, unavailable,
                                        // available gives index 2.
                                        var index = 0;
                                        foreach (var tc in this)
                                            if (tc.Available)
                                            {
                                                playback(tc, index, null);
                                                playback = null;
                                                break;
                                            }
                                            else
                                            {
                                                index++;
                                            }
                                    }
                                }
                            }
                        });
                    }
                }
                // Runs after the dispatcher delegate completes, so the shuffle sees the count
                // including this batch.
                if (shuffledTracks != null)
                {
                    shuffledTracks.updateLoadedSoFar(this.Count);
                }
            }
        }

        /// <summary>
        /// Handles a playlist page reply of exactly two base64 parts, a Mercury header and a
        /// playlist dump; replies with any other count are ignored.
        /// </summary>
        public async void PlayListCallback(object data)
        {
            if (data is string)
            {
                // attach metadata callback to gids
                IdResults1 r = IdResults1.FromJson((string)data);

                var result = r.result;

                var b64 = new List<byte[]>();

                var instance = SpotAPI.GetInstance();

                foreach (var item in result)
                {
                    var d = Convert.FromBase64String(item);
                    b64.Add(d);
                }

                if (b64.Count() == 2)
                {
                    var reply = EvsaTia.MercuryReply.ParseFrom(b64.ElementAt(0));
                    var contents = reply.UnknownFields.ToString();
                    var dump = belsatec.playlist4.proto.ListDump.ParseFrom(b64.ElementAt(1));

                    // The header's unknown fields are checked as text, and a reply naming the
                    // rootlist is not treated as a track page.
                    if (!contents.Contains("rootlist"))
                    {
                        var toUp = new List<string>();
                        // Dump length replaces the default of 50 with the playlist's real size.
                        this.total = dump.Length;

                        foreach (var val in dump.Contents.ItemsList)
                        {
                            // Non-track entries are counted cumulatively across pages so later
                            // start offsets skip past them.
                            if (!SpotUtils.get_uri_type(val.Uri).Equals("track"))
                            {
                                localCount++;
                                continue;
                            }

                            toUp.Add(val.Uri);
                        }

                        initializeShuffle();

                        if (toUp.Count > 0)
                        {
                            instance.getMetadata("track", toUp, new SpotAPI.callback_func2(parseMetaData));
                        }
                        else
                        {
                            // A page with no tracks ends the load here, and an empty collection
                            // gets the placeholder so the view shows something.
                            inProgress = false;
                            if (this.Count == 0)
                            {
                                await dispatcher.RunAsync(CoreDispatcherPriority.Normal, AddEmptyPlaceholder);
                            }
                        }
                    }
                }
            }
        }

        private void AddEmptyPlaceholder()
        {
            noTracks = true;
            this.Add(new TrackCollection());
        }

        #region implement ISupportIncrementalLoading

        /// <summary>
        /// Example: total 50, Count 20, localCount 3 gives 23 &lt; 50, so more items are reported
        /// unless a load is in progress.
        /// </summary>
        public bool HasMoreItems
        {
            get
            {
                if (this.inProgress)
                {
                    return false;
                }
                return this.Count + localCount < total;
            }
        }

        /// <summary>
        /// The work runs on a thread pool task that only issues a request; tracks arrive later
        /// through the callbacks, and the reported count is the requested count plus LOADSIZE.
        /// </summary>
        public IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
        {
            return Task.Run(() =>
            {
                var instance = SpotAPI.GetInstance();
                // Set before the request is sent so the view cannot request another batch in the
                // meantime.
                inProgress = true;
                if (instance != null)
                {
                    switch (this.type)
                    {
                        case TrackCollectionType.RADIO:
                            if (station != null)
                            {
                                // Each station request asks for LOADSIZE tracks with no offset,
                                // and the reply is handled by StationCallback.
                                instance.getradiotracks(station.station, LOADSIZE, new SpotAPI.callback_func2(StationCallback));
                            }
                            break;

                        case TrackCollectionType.PLAYLIST:
                            if (playlist_uri.Length > 0)
                            {
                                var start = this.Count + localCount;
                                var size = LOADSIZE;
                                // Starred playlists are read from the end backwards: total 100
                                // with nothing loaded gives start 75, size 25; total 30 with 25
                                // loaded gives start −20, clamped to 0, and size 5.
                                if (starred)
                                {
                                    start = total - LOADSIZE - this.Count - localCount;
                                    start = start > 0 ? start : 0;
                                    size = (total - this.Count - localCount) > LOADSIZE ? LOADSIZE : (total - this.Count - localCount);
                                }
                                instance.getPlaylist(playlist_uri, start, size, new SpotAPI.callback_func2(PlayListCallback));
                            }
                            break;

                        case TrackCollectionType.TRACKLIST:
                            {
                                var gids = new List<string>();
                                // Takes the next page of stored tracks, from Count up to Count +
                                // LOADSIZE, stopping at the end of the list.
                                for (int i = this.Count; i < this.Count + LOADSIZE && i < this.tracks.Count; i++)
                                {
                                    var d = this.tracks.ElementAt(i);
                                    gids.Add(SpotUtils.gid2uri("track", d.Gid.ToByteArray()));
                                }
                                instance.getMetadata("track", gids, new SpotAPI.callback_func2(parseMetaData));
                                break;
                            }
                    }
                }
                return new LoadMoreItemsResult() { Count = count + LOADSIZE };
            }).AsAsyncOperation();
        }

        /// <summary>
        /// Handles the Mercury reply for station tracks
        ///
        /// </summary>
        /// <param name="data"></param>
        private void StationCallback(object data)
        {
            if (data is string)
            {
                var d = IdResults1.FromJson((string)data);
                var r = d.result;

                var b64Results = new List<byte[]>();

                var instance = SpotAPI.GetInstance();

                foreach (var s in r)
                {
                    var e = System.Convert.FromBase64String(s);
                    b64Results.Add(e);
                }

                {
                    if (b64Results.Count() == 2)
                    {
                        var reply = EvsaTia.MercuryReply.ParseFrom(b64Results.ElementAt(0));
                        var radio = belsatec.radio.proto.Tracks.ParseFrom(b64Results.ElementAt(1));
                        if (radio.GidsCount > 0)
                        {
                            var track_uris = new List<string>();
                            foreach (var gid in radio.GidsList)
                            {
                                // Gids are joined to the track URI prefix as strings, unlike the
                                // other loaders, which convert gid bytes through gid2uri.
                                track_uris.Add("belsatec:track:" + gid);
                            }
                            instance.getMetadata("track", track_uris, new SpotAPI.callback_func2(parseMetaData));
                        }
                    }
                }
            }
        }

        #endregion implement ISupportIncrementalLoading

        /// <summary>
        /// Builds URIs only from the stored track list, which the two track-list constructors set
        /// and the other constructors leave null.
        /// </summary>
        public List<string> GetTrackUris()
        {
            var urilist = new List<string>();
            foreach (var t in this.tracks)
            {
                urilist.Add(SpotUtils.gid2uri("track", t.Gid.ToByteArray()));
            }
            return urilist;
        }
    }
}
