/*
 * Seven ObservableCollection types feed XAML list controls through ISupportIncrementalLoading. The
 * control reads HasMoreItems and calls LoadMoreItemsAsync, which on a thread-pool thread sets
 * inProgress and starts a SpotAPI request with ParseResults as the callback. The callback parses
 * the reply and adds items through the stored CoreDispatcher, so collection-change notifications
 * reach the bound control on the UI thread, and then clears inProgress. While inProgress is set,
 * HasMoreItems reports false, which keeps the control from asking for another page while a reply
 * is pending. Four search collections page by offset against a reported total, the album
 * collection walks a prebuilt URI list, and the two category collections count pages until one
 * comes back empty.
 */
using Torvevik.EvsaTia;
using Torvevik.EvsaTia.Responses;
using Torvevik.EvsaTia.Responses.TunigoResponsess;
using Torvevik.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Windows.UI.Core;
using Windows.UI.Xaml.Data;

namespace Torvevik
{
    /// <summary>
    /// Pages track search results for one query, ten per request, skipping titles the explicit
    /// filter flags.
    /// </summary>
    public class IncrementalSearchTrackCollection :
        System.Collections.ObjectModel.ObservableCollection<SearchTrackCollection>,
        ISupportIncrementalLoading
    {
        private const int LOADSIZE = 10;
        private int offset;
        /// <summary>
        /// Starts at 50 so HasMoreItems is true before any reply; the first parsed reply replaces
        /// it with the server's totaltracks.
        /// </summary>
        private int total = 50;
        private string query;
        private CoreDispatcher dispatcher;
        /// <summary>
        /// Volatile because it is written on a thread-pool thread in LoadMoreItemsAsync and on the
        /// UI thread in ParseResults, and read by the control on the UI thread.
        /// </summary>
        private volatile bool inProgress;

        private ExplicitFilter explicitFilter = new ExplicitFilter();

        public IncrementalSearchTrackCollection(string query, CoreDispatcher dispatcher)
        {
            this.query = query;
            this.dispatcher = dispatcher;
        }

        public bool HasMoreItems
        {
            get
            {
                // Answering false while a request is pending stops the control from issuing a
                // second LoadMoreItemsAsync for the same offset.
                if (inProgress)
                {
                    return false;
                }
                // Example: totaltracks 23 gives offsets 0, 10, 20, 23 across three replies; at 23
                // this returns false and loading stops.
                return offset < total;
            }
        }

        /// <summary>
        /// Callback passed to SpotAPI.Search; it handles only a non-null string reply, and any
        /// other value leaves inProgress set.
        /// </summary>
        public async void ParseResults(object data)
        {
            if (data != null && data is string)
            {
                // Parsing and Add both run inside the dispatcher delegate, so offset, total and
                // the collection change together on the UI thread.
                await dispatcher.RunAsync(CoreDispatcherPriority.Normal, delegate
                {
                    IdResults2 results = IdResults2.FromJson((string)data);
                    // With no result, nothing is added and inProgress stays true, so HasMoreItems
                    // keeps returning false for this collection.
                    if (results.result != null)
                    {
                        SearchResponses responses = SearchResponses.ParseFromXml(results);

                        total = responses.totaltracks;
                        foreach (SearchTrack e in responses.tracks)
                        {
                            // Filtered tracks are dropped here but still counted below.
                            if (!explicitFilter.IsExplicit(e.title))
                            {
                                Add(new SearchTrackCollection(e));
                            }
                        }
                        // Offset advances by every track returned, filtered or not, so the next
                        // request starts after them instead of fetching them again.
                        offset += responses.tracks.Count();
                        inProgress = false;
                    }
                });
            }
        }

        /// <summary>
        /// Returns as soon as the request is sent, not when items arrive; the requested count does
        /// not change the page size, which is always LOADSIZE.
        /// </summary>
        public Windows.Foundation.IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
        {
            return Task<LoadMoreItemsResult>.Run(() =>
            {
                SpotAPI spotAPI = SpotAPI.GetInstance();

                if (spotAPI != null)
                {
                    // Set before Search so HasMoreItems turns false before the reply can arrive;
                    // if GetInstance returns null, no request is made and inProgress is left as it
                    // was.
                    inProgress = true;
                    spotAPI.Search(query, "tracks", LOADSIZE, offset, new SpotAPI.callback_func2(ParseResults));
                }

                // The reported Count is count + 10 whatever the reply later adds.
                return new LoadMoreItemsResult { Count = count + 10 };
            }).AsAsyncOperation<LoadMoreItemsResult>();
        }
    }

    /// <summary>
    /// Loads an artist's albums and singles by metadata lookup in batches of ten, keeping only
    /// albums available to the current user.
    /// </summary>
    public class IncrementalArtistAlbumCollection :
        System.Collections.ObjectModel.ObservableCollection<AlbumCollection>,
        ISupportIncrementalLoading
    {
        private const int LOADSIZE = 10;
        /// <summary>
        /// Filled once in the constructor; next indexes into it and only grows.
        /// </summary>
        private List<string> albumUris = new List<string>();
        private int next;
        private CoreDispatcher dispatcher;
        private volatile bool inProgress;

        public IncrementalArtistAlbumCollection(IList<belsatec.metadata.proto.AlbumGroup> albumGroups, IList<belsatec.metadata.proto.AlbumGroup> singleGroups, CoreDispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
            // Albums come first, then singles, and that order is the load order.
            foreach (var group in albumGroups.Concat(singleGroups))
            {
                foreach (var album in group.AlbumList)
                {
                    // Each album's Gid bytes are turned into an album URI for the later
                    // getMetadata call.
                    albumUris.Add(SpotUtils.gid2uri("album", album.Gid.ToByteArray()));
                }
            }
        }

        public bool HasMoreItems
        {
            get
            {
                if (inProgress)
                {
                    return false;
                }
                // Example: 23 URIs load as 10, 10 and 3; after the third batch next is 23 and this
                // returns false.
                return next < albumUris.Count;
            }
        }

        /// <summary>
        /// Callback for getMetadata; metadata parsing is done by
        /// IncrementalTrackCollection.ParseMetadata before switching to the UI thread.
        /// </summary>
        public async void ParseResults(object data)
        {
            Metadata m = IncrementalTrackCollection.ParseMetadata(data);
            await dispatcher.RunAsync(CoreDispatcherPriority.Normal, delegate
            {
                SpotAPI spotAPI = SpotAPI.GetInstance();
                foreach (var album in m.albums)
                {
                    AlbumCollection a = new AlbumCollection(album);
                    // Availability is checked against the signed-in user's country and catalogue;
                    // unavailable albums are never added, so a batch can add fewer than ten.
                    a.SetAvailable(spotAPI.userinfo.country, spotAPI.userinfo.catalogue);
                    if (a.Available)
                    {
                        Add(a);
                    }
                }
                // Cleared only after the batch is added, so the next request cannot start until
                // the previous batch is in the collection.
                inProgress = false;
            });
        }

        public Windows.Foundation.IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
        {
            return Task<LoadMoreItemsResult>.Run(() =>
            {
                SpotAPI spotAPI = SpotAPI.GetInstance();

                if (spotAPI != null)
                {
                    inProgress = true;
                    // Skip and Take cut at the end of the list, so the last batch holds just the
                    // remaining URIs.
                    List<string> uris = albumUris.Skip(next).Take(LOADSIZE).ToList();
                    // Advanced when the request is sent, not when the reply is parsed, so
                    // HasMoreItems reflects URIs requested rather than albums shown.
                    next += uris.Count;
                    spotAPI.getMetadata("album", uris, new SpotAPI.callback_func2(ParseResults));
                }

                // Reports the running total of URIs requested so far, not the number of albums
                // added.
                return new LoadMoreItemsResult { Count = (uint)next };
            }).AsAsyncOperation<LoadMoreItemsResult>();
        }
    }

    /// <summary>
    /// Same offset and total paging as the track search, over artist results filtered by name.
    /// </summary>
    public class IncrementalSearchArtistCollection :
        System.Collections.ObjectModel.ObservableCollection<SearchArtistCollection>,
        ISupportIncrementalLoading
    {
        private const int LOADSIZE = 10;
        private int offset;
        private int total = 50;
        private string query;
        private CoreDispatcher dispatcher;
        private volatile bool inProgress;

	    private ExplicitFilter explicitFilter = new ExplicitFilter();

        public IncrementalSearchArtistCollection(string query, CoreDispatcher dispatcher)
        {
            this.query = query;
            this.dispatcher = dispatcher;
        }

        public bool HasMoreItems
        {
            get
            {
                if (inProgress)
                {
                    return false;
                }
                return offset < total;
            }
        }

        public async void ParseResults(object data)
        {
            if (data != null && data is string)
            {
                await dispatcher.RunAsync(CoreDispatcherPriority.Normal, delegate
                {
                    IdResults2 results = IdResults2.FromJson((string)data);
                    if (results.result != null)
                    {
                        SearchResponses responses = SearchResponses.ParseFromXml(results);

                        // The server's artist total replaces the initial 50 on each reply.
                        total = responses.totalartists;
                        foreach (SearchArtist e in responses.artists)
                        {
                            if (!explicitFilter.IsExplicit(e.name))
                            {
                                Add(new SearchArtistCollection(e));
                            }
                        }
                        // Counts all returned artists, including filtered ones, so paging never
                        // asks for them again.
                        offset += responses.artists.Count();
                        inProgress = false;
                    }
                });
            }
        }

        public Windows.Foundation.IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
        {
            return Task<LoadMoreItemsResult>.Run(() =>
            {
                SpotAPI spotAPI = SpotAPI.GetInstance();

                if (spotAPI != null)
                {
                    inProgress = true;
                    spotAPI.Search(query, "artists", LOADSIZE, offset, new SpotAPI.callback_func2(ParseResults));
                }

                return new LoadMoreItemsResult { Count = count + 10 };
            }).AsAsyncOperation<LoadMoreItemsResult>();
        }
    }

    /// <summary>
    /// Same offset and total paging as the track search, over album results filtered by name.
    /// </summary>
    public class IncrementalSearchAlbumCollection :
        System.Collections.ObjectModel.ObservableCollection<SearchAlbumCollection>,
        ISupportIncrementalLoading
    {
        private const int LOADSIZE = 10;
        private int offset;
        private int total = 50;
        private string query;
        private CoreDispatcher dispatcher;
        private volatile bool inProgress;

	    private ExplicitFilter explicitFilter = new ExplicitFilter();

        public IncrementalSearchAlbumCollection(string query, CoreDispatcher dispatcher)
        {
            this.query = query;
            this.dispatcher = dispatcher;
        }

        public bool HasMoreItems
        {
            get
            {
                if (inProgress)
                {
                    return false;
                }
                return offset < total;
            }
        }

        public async void ParseResults(object data)
        {
            if (data != null && data is string)
            {
                await dispatcher.RunAsync(CoreDispatcherPriority.Normal, delegate
                {
                    IdResults2 results = IdResults2.FromJson((string)data);
                    if (results.result != null)
                    {
                        SearchResponses responses = SearchResponses.ParseFromXml(results);

                        // The server's album total replaces the initial 50 on each reply.
                        total = responses.totalalbums;
                        foreach (SearchAlbum e in responses.albums)
                        {
                            if (!explicitFilter.IsExplicit(e.name))
                            {
                                Add(new SearchAlbumCollection(e));
                            }
                        }
                        // Counts all returned albums, including filtered ones, so the next offset
                        // lies past them.
                        offset += responses.albums.Count();
                        inProgress = false;
                    }
                });
            }
        }

        public Windows.Foundation.IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
        {
            return Task<LoadMoreItemsResult>.Run(() =>
            {
                SpotAPI spotAPI = SpotAPI.GetInstance();

                if (spotAPI != null)
                {
                    inProgress = true;
                    spotAPI.Search(query, "albums", LOADSIZE, offset, new SpotAPI.callback_func2(ParseResults));
                }

                return new LoadMoreItemsResult { Count = count + 10 };
            }).AsAsyncOperation<LoadMoreItemsResult>();
        }
    }

    /// <summary>
    /// Same offset and total paging as the track search, over playlist results filtered by name.
    /// </summary>
    public class IncrementalSearchPlayListCollection :
        System.Collections.ObjectModel.ObservableCollection<SearchPlayListCollection>,
        ISupportIncrementalLoading
    {
        private const int LOADSIZE = 10;
        private int offset;
        private int total = 50;
        private string query;
        private CoreDispatcher dispatcher;
        private volatile bool inProgress;

	    private ExplicitFilter explicitFilter = new ExplicitFilter();

        public IncrementalSearchPlayListCollection(string query, CoreDispatcher dispatcher)
        {
            this.query = query;
            this.dispatcher = dispatcher;
        }

        public bool HasMoreItems
        {
            get
            {
                if (inProgress)
                {
                    return false;
                }
                return offset < total;
            }
        }

        public async void ParseResults(object data)
        {
            if (data != null && data is string)
            {
                await dispatcher.RunAsync(CoreDispatcherPriority.Normal, delegate
                {
                    IdResults2 results = IdResults2.FromJson((string)data);
                    if (results.result != null)
                    {
                        SearchResponses responses = SearchResponses.ParseFromXml(results);

                        // The server's playlist total replaces the initial 50 on each reply.
                        total = responses.totalplaylists;
                        foreach (SearchPlayList e in responses.playlists)
                        {
                            if (!explicitFilter.IsExplicit(e.name))
                            {
                                Add(new SearchPlayListCollection(e));
                            }
                        }
                        // Counts all returned playlists, including filtered ones, so the next
                        // offset lies past them.
                        offset += responses.playlists.Count();
                        inProgress = false;
                    }
                });
            }
        }

        public Windows.Foundation.IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
        {
            return Task<LoadMoreItemsResult>.Run(() =>
            {
                SpotAPI spotAPI = SpotAPI.GetInstance();

                if (spotAPI != null)
                {
                    inProgress = true;
                    spotAPI.Search(query, "playlists", LOADSIZE, offset, new SpotAPI.callback_func2(ParseResults));
                }

                return new LoadMoreItemsResult { Count = count + 10 };
            }).AsAsyncOperation<LoadMoreItemsResult>();
        }
    }

    /// <summary>
    /// Pages the playlists of one category, 25 per request, by page number, until the server
    /// returns an empty page.
    /// </summary>
    public class IncrementalCategoryPlaylistCollection :
        System.Collections.ObjectModel.ObservableCollection<Playlist>,
        ISupportIncrementalLoading
    {
        private const int LOADSIZE = 25;
        private CoreDispatcher dispatcher;
        private volatile bool inProgress;
        /// <summary>
        /// Page index sent with the next request; ParseResults advances it once per decoded reply.
        /// </summary>
        private int page;

        private string category;

        /// <summary>
        /// Starts true because no end is known until a reply with no items arrives.
        /// </summary>
        private bool moreItems = true;

        public IncrementalCategoryPlaylistCollection(string category, CoreDispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
            this.category = category;
        }

        public bool HasMoreItems
        {
            get
            {
                if (inProgress)
                {
                    return false;
                }
                return moreItems;
            }
        }

        public async void ParseResults(object data)
        {
            // The reply is cast to string without a type check.
            IdResults1 results = IdResults1.FromJson((string)data);
            List<String> ret = results.result;
            // Only a reply with at least two entries is used; otherwise page, items and inProgress
            // stay unchanged, so HasMoreItems keeps returning false.
            if (ret.Count() > 1)
            {
                UTF8Encoding utd = new UTF8Encoding();
                // The second entry holds base64-encoded UTF-8 JSON for the playlist page.
                byte[] byt = Convert.FromBase64String(ret[1]);
                String json = utd.GetString(byt, 0, byt.Length);
                // Incremented off the UI thread before the items are added, so a later request
                // asks for the following page.
                page++;
                PlaylistResponse playlistResponse = PlaylistResponse.FromJson(json);
                await dispatcher.RunAsync(CoreDispatcherPriority.Normal, delegate
                {
                    // An empty page is the only end condition; the loop below then adds nothing.
                    if (playlistResponse.items.Count == 0)
                    {
                        moreItems = false;
                    }
                    foreach (PlaylistItem playlist in playlistResponse.items)
                    {
                        Add(playlist.playlist);
                    }
                });
                // Runs after the awaited dispatcher call, so inProgress clears only once the
                // page's items are in the collection.
                inProgress = false;
            }
        }

        public Windows.Foundation.IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
        {
            return Task<LoadMoreItemsResult>.Run(() =>
            {
                // Set without checking GetInstance, unlike the search collections.
                inProgress = true;

                SpotAPI spotAPI = SpotAPI.GetInstance();

                spotAPI.getCategoryPlaylists(category, page, LOADSIZE, new SpotAPI.callback_func2(ParseResults));

                // The reported Count is count + 25 regardless of how many playlists the reply
                // contains.
                return new LoadMoreItemsResult { Count = count + 25 };
            }).AsAsyncOperation<LoadMoreItemsResult>();
        }
    }

    /// <summary>
    /// Pages the category list itself, 25 per request, by page number, until an empty page arrives.
    /// </summary>
    public class IncrementalCategoryCollection :
        System.Collections.ObjectModel.ObservableCollection<Category>,
        ISupportIncrementalLoading
    {
        private const int LOADSIZE = 25;
        private CoreDispatcher dispatcher;
        private volatile bool inProgress;

        private bool moreItems = true;

        private int page;
        
        public IncrementalCategoryCollection(CoreDispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
        }

        public bool HasMoreItems
        {
            get
            {
                if (inProgress)
                {
                    return false;
                }
                return moreItems;
            }
        }

        public async void ParseResults(object data)
        {
            IdResults1 results = IdResults1.FromJson((string)data);
            List<String> ret = results.result;
            if (ret.Count() > 1)
            {
                UTF8Encoding utd = new UTF8Encoding();
                byte[] byt = Convert.FromBase64String(ret[1]);
                String js = utd.GetString(byt, 0, byt.Length);
                // Advanced per decoded reply so the next getCategories call asks for the following
                // page.
                page++;
                CategoryResponse categoryResponse = CategoryResponse.FromJson(js);
                await dispatcher.RunAsync(CoreDispatcherPriority.Normal, delegate
                {
                    // An empty page sets moreItems false, which ends incremental loading for this
                    // collection.
                    if (categoryResponse.items.Count == 0)
                    {
                        moreItems = false;
                    }
                    foreach (GenreItem category in categoryResponse.items)
                    {
                        Add(category.genre);
                    }
                });
                // Cleared after the categories are added on the UI thread, allowing the control's
                // next request.
                inProgress = false;
            }
        }

        public Windows.Foundation.IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
        {
            return Task<LoadMoreItemsResult>.Run(() =>
            {
                inProgress = true;

                SpotAPI spotAPI = SpotAPI.GetInstance();

                // The page and LOADSIZE go to getCategories; items arrive later through
                // ParseResults.
                spotAPI.getCategories(page, LOADSIZE, new SpotAPI.callback_func2(ParseResults));
                return new LoadMoreItemsResult { Count = count + 25 };
            }).AsAsyncOperation<LoadMoreItemsResult>();
        }
    }
}
