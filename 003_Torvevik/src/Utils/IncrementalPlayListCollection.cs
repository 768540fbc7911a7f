/*
 * Feeds a XAML list with a user's playlists loaded on demand: LoadMoreItemsAsync and Update ask
 * SpotAPI for the starred list, pages of playlists or a single playlist, and each reply comes back
 * through ParseResults. ParseResults decodes the reply, expands a rootlist into one request per
 * playlist, and adds each playlist on the UI dispatcher, starred ones at the front. The inProgress
 * flag makes HasMoreItems report false until the item count catches up with total_requested_count
 * or total.
 */
using System;
using System.Linq;
using Windows.UI.Xaml.Data;
using System.Collections.ObjectModel;
using Windows.Foundation;
using Torvevik.EvsaTia.Responses;
using System.Collections.Generic;
using Windows.UI.Core;
using Windows.UI.Xaml;
using belsatec.playlist4.proto;
using Torvevik.EvsaTia;
using System.Threading.Tasks;

namespace Torvevik
{
    public class IncrementalPlayListCollection : ObservableCollection<PlayListCollection>, ISupportIncrementalLoading
    {
        public delegate void callback(PlayListCollection item);
        private const int LOADSIZE = 20;
        /// <summary>
        /// Upper limit HasMoreItems loads toward; a rootlist reply replaces it with the rootlist
        /// length plus one, and Update raises it by one.
        /// </summary>
        private int total = 50;
        private int total_requested_count = 0;
        /// <summary>
        /// Counts group start and end markers seen in rootlists; they add no items, so they are
        /// added to paging offsets and completion checks.
        /// </summary>
        private int total_groups = 0;
        private CoreDispatcher dispatcher;
        private volatile bool inProgress = false;
        private callback SelectedListAddedCallback;
        public bool noPlaylist = false;

        public IncrementalPlayListCollection(CoreDispatcher dispatcher, callback SelectedListAddedCallback)
        {
            this.dispatcher = dispatcher;
            this.SelectedListAddedCallback = SelectedListAddedCallback;
        }

        public void Reset()
        {
            total = LOADSIZE * 2 + 10;
            total_requested_count = 0;
            total_groups = 0;
            inProgress = false;
            noPlaylist = false;
        }

        public bool HasMoreItems
        {
            get { 
                if (inProgress)
                    return false;
                return this.Count < total;
            }
        }

        public async void Update(string uri)
        {
            noPlaylist = false;
            // A uri that is already listed is ignored and the loading state is left untouched.
            foreach (PlayListCollection obj in this)
            {
                if (uri == obj.uri)
                    return;
            }

            inProgress = true;
            // Loading ends once the list holds one more item than now; total is raised so that
            // this item fits under the limit.
            total_requested_count = Count + 1;

            SpotAPI sapi = SpotAPI.GetInstance();
            total++;

            sapi.playlistUri.Add(uri);
            sapi.getPlaylist(uri, 0, 1, this.ParseResults);
            // Iterates a copy so that removing empty placeholders on the dispatcher does not alter
            // the list being enumerated.
            foreach (PlayListCollection playlistItem in this.ToList())
            {
                if (playlistItem.isEmpty)
                    await dispatcher.RunAsync(CoreDispatcherPriority.Normal, () => { Remove(playlistItem); });
            }
        }

        public async void ParseResults(object data)
        {
            DispatchedHandler handler = null;
            // The reply is a JSON string whose result entries are Base64; only replies with
            // exactly two entries, a MercuryReply header and a ListDump, are handled.
            IdResults1 res = IdResults1.FromJson((string)data);

            List<string> idList = res.result;
            List<byte[]> byteList = new List<byte[]>();
            if (idList != null)
            {
                SpotAPI sapi = SpotAPI.GetInstance();
                foreach (String str in idList)
                {
                    byte[] item = Convert.FromBase64String(str);
                    byteList.Add(item);
                }
                if (byteList.Count() == 2)
                {
                    MercuryReply mercuryReply = MercuryReply.ParseFrom(byteList.ElementAt(0));
                    // The header's unknown fields, as text, carry the uri that tells a rootlist
                    // apart from a single playlist.
                    string uri = mercuryReply.UnknownFields.ToString();
                    ListDump listdump = ListDump.ParseFrom(byteList.ElementAt(1));

                    if (uri.Contains("rootlist"))
                    {
                        total = listdump.Length + 1;
                        foreach (belsatec.playlist4.proto.Item item in listdump.Contents.ItemsList)
                        {
                            // Ignore grouping for now
                            if (item.Uri.Contains("start-group") || item.Uri.Contains("end-group"))
                            {
                                total_groups++;
                                continue;
                            }

                            sapi.playlistUri.Add(item.Uri);
                            sapi.getPlaylist(item.Uri, 0, 1, this.ParseResults);
                        }
                        if (listdump.Length == 0)
                            await dispatcher.RunAsync(CoreDispatcherPriority.Normal, handler = new DispatchedHandler(AddEmptyPlaceholder));
                    }
                    else
                    {
                        // Drops the first 18 characters and everything from '?' on, turns slashes
                        // into colons and adds the prefix; '?' must occur at index 18 or later, or
                        // Substring throws.
                        String playlistUri = "belsatec:" + uri.Substring(18, uri.IndexOf('?') - 18).Replace('/', ':');
                        PlayListCollection playlistItem = new PlayListCollection(listdump, playlistUri); 
                        // List changes run on the dispatcher; a starred list goes first and, if it
                        // is not empty, is also passed to the callback.
                        await dispatcher.RunAsync(CoreDispatcherPriority.Normal, () => {
                            if (playlistItem.isStarred())
                            {
                                Insert(0, playlistItem);
                                if (playlistItem.Length > 0)
                                    this.SelectedListAddedCallback(playlistItem);
                            }
                            else
                                Add(playlistItem);
                        });
                    }

                    // Count is read after the awaited insert, so it includes this playlist; with
                    // 21 requested and 2 groups, loading ends at 19 items.
                    if (Count == total || (Count + total_groups >= total_requested_count))
                        inProgress = false;
                }
            }
        }

        private void AddEmptyPlaceholder()
        {
            noPlaylist = true;
            this.Add(new PlayListCollection());
        }

        public IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
        {
            inProgress = true;
            return Task.Run(() =>
            {
                SpotAPI sapi = SpotAPI.GetInstance();
                // The starred list is requested whenever the first item is not a starred list, so
                // that it can be inserted at the top.
                if (Count == 0 || this.First().uri == null || !this.First().isStarred())
                {
                    SpotAPI api = SpotAPI.GetInstance();
                    api.getStarredList(null, 0, 1, this.ParseResults);
                }
                if (sapi != null)
                {
                    total_requested_count = Count + LOADSIZE;
                    // The offset adds total_groups so that markers already seen are skipped; the
                    // results arrive later through ParseResults.
                    sapi.getPlaylists(sapi.username, Count + total_groups, LOADSIZE, this.ParseResults);
                }
                // Returned before any reply arrives, so it reports the asked count plus LOADSIZE
                // rather than the number of items added.
                return new LoadMoreItemsResult() { Count = count + LOADSIZE };
            }).AsAsyncOperation();
        }

        public async void UpdateCount(string uri, int count)
        {
            PlayListCollection Item = null;
            // If several items share the uri, the last one found gets the change.
            foreach (PlayListCollection item in this)
            {
                if (item.uri == uri)
                    Item = item;
            }
            if (Item != null)
                Item.UpdateLength(Item.Length + count);
        }
    }
}
