/*
 * Shows search results for one query in four tabs (tracks, artists, albums, playlists), each list
 * bound to an incremental search collection built from that query. Clicking a track, artist or
 * album turns its id into a uri and asks SpotAPI for metadata, with CustomMetadataCallback as the
 * reply handler. The callback decodes a two-part base64 reply and, on the page's dispatcher,
 * either hands a track to MainPage or opens an album or artist flyout in the shared specialPopup.
 * Playlists open a PlaylistFlyout directly, with no metadata request. The sp and specialPopup
 * fields are set only by the query constructor, so the click handlers and the callback depend on
 * that constructor having been used.
 */
using Torvevik.EvsaTia;
using belsatec.metadata.proto;
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.ApplicationSettings;
using Windows.UI.Core;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Navigation;

namespace Torvevik
{
    public sealed partial class SearchFlyout : Page
    {
        /// <summary>
        /// Shared API instance: it sends the metadata requests and supplies the user's country and
        /// catalogue for availability checks.
        /// </summary>
        SpotAPI sp;
        /// <summary>
        /// One popup reused for the album, artist and playlist flyouts; each opening overwrites its
        /// size, position, transitions and Child.
        /// </summary>
        Popup specialPopup;

        /// <summary>
        /// Only loads the XAML; sp and specialPopup stay null here.
        /// </summary>
        public SearchFlyout()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Callback for getting any possible metadata out
        /// </summary>
        /// <param name="data">raw data from api</param>
        public async void CustomMetadataCallback(Object data)
        {
            // Only string payloads are handled; any other object is ignored.
            if (data is String)
            {
                // Collects at most one decoded item, which the dispatched block below reads.
                EvsaTia.Metadata m = new EvsaTia.Metadata();
                Torvevik.EvsaTia.Responses.IdResults1 response = Torvevik.EvsaTia.Responses.IdResults1.FromJson((String)data);
                List<String> handler = response.result;
                // A missing result list returns before any UI work is queued.
                if (handler == null) { return; }

                // Entry 0 is the reply header and entry 1 the body; with fewer than two entries m
                // stays empty, and the dispatched block then opens nothing.
                if (handler.Count > 1)
                {
                    MercuryReply header = MercuryReply.ParseFrom(Convert.FromBase64String(handler[0]));
                    byte[] contents = Convert.FromBase64String(handler[1]);
                    // The content type comes from the header's StatusMessage bytes; any type other
                    // than album, artist or track leaves m empty.
                    switch (SpotUtils.GetMetadataContentType(SpotUtils.GetBytes(header.StatusMessage)))
                    {
                        case SpotUtils.ContentType.ALBUM: m.albums.Add(Album.ParseFrom(contents)); break;
                        case SpotUtils.ContentType.ARTIST: m.artists.Add(Artist.ParseFrom(contents)); break;
                        case SpotUtils.ContentType.TRACK: m.tracks.Add(belsatec.metadata.proto.Track.ParseFrom(contents)); break;
                        default: break;
                    }
                }


                // Popup and page changes are run on the page's dispatcher; the three checks below
                // are independent, so each filled list is acted on.
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                {
                    if (m.tracks.Count > 0)
                    {
                        TrackCollection trackitem = new TrackCollection(m.tracks[0]);
                        // Availability is computed from the user's country and catalogue before
                        // the track is passed on. The album uri, built from the track's album gid,
                        // is given twice, with "album" as the context.
                        trackitem.SetAvailable(sp.userinfo.country, sp.userinfo.catalogue);
                        MainPage.getInstance().GetTrack(null, trackitem, SpotUtils.gid2uri("album", m.tracks[0].Album.Gid.ToByteArray()), SpotUtils.gid2uri("album", m.tracks[0].Album.Gid.ToByteArray()), "album");
                    }
                    if (m.albums.Count > 0)
                    {
                        AlbumCollection albumitem = new AlbumCollection(m.albums[0]);
                        albumitem.SetAvailable(sp.userinfo.country, sp.userinfo.catalogue);
                        // An unavailable album opens nothing.
                        if (albumitem.Available)
                        {
                            // Width is capped at 1000: a 1366-wide window gives 1000, and an
                            // 800-wide one gives 800.
                            int width = Window.Current.Bounds.Width > 1000 ? 1000 : (int)Window.Current.Bounds.Width;
                            AlbumFlyout album = new AlbumFlyout(albumitem, Window.Current.Bounds.Height, width);
                            specialPopup.Width = width;
                            specialPopup.Height = Window.Current.Bounds.Height;
                            // A fresh collection is set each time, so transitions from earlier
                            // openings do not pile up.
                            specialPopup.ChildTransitions = new TransitionCollection();
                            // Pins the popup to the right edge: 1366 - 1000 = 366; a window 1000
                            // wide or narrower gives 0.
                            specialPopup.SetValue(Canvas.LeftProperty, Window.Current.Bounds.Width - specialPopup.Width);
                            specialPopup.SetValue(Canvas.TopProperty, 0);
                            TransitionCollection collection = specialPopup.ChildTransitions;
                            // The slide-in edge follows the settings pane: right when the pane is
                            // on the right, otherwise left.
                            collection.Add(new PaneThemeTransition()
                            {
                                Edge = (SettingsPane.Edge == SettingsEdgeLocation.Right) ?
                                    EdgeTransitionLocation.Right : EdgeTransitionLocation.Left
                            });
                            specialPopup.Child = album;
                            specialPopup.IsOpen = true;
                        }
                    }
                    // The raw Artist message goes to the flyout with no availability check, unlike
                    // albums.
                    if (m.artists.Count > 0)
                    {
                        int width = Window.Current.Bounds.Width > 1000 ? 1000 : (int)Window.Current.Bounds.Width;
                        Artist artist = m.artists[0];
                        ArtistFlyout artist2 = new ArtistFlyout(artist, Window.Current.Bounds.Height, width);
                        specialPopup.Width = width;
                        specialPopup.Height = Window.Current.Bounds.Height;
                        specialPopup.ChildTransitions = new TransitionCollection();
                        specialPopup.SetValue(Canvas.LeftProperty, Window.Current.Bounds.Width - specialPopup.Width);
                        specialPopup.SetValue(Canvas.TopProperty, 0);
                        TransitionCollection collection = specialPopup.ChildTransitions;
                        collection.Add(new PaneThemeTransition()
                        {
                            Edge = (SettingsPane.Edge == SettingsEdgeLocation.Right) ?
                                EdgeTransitionLocation.Right : EdgeTransitionLocation.Left
                        });
                        specialPopup.Child = artist2;
                        specialPopup.IsOpen = true;
                    }
                });
            }
        }

        /// <summary>
        /// Builds the working page for a query: it logs the view, prepares the shared popup and
        /// binds all four result lists.
        /// </summary>
        public SearchFlyout(String query)
        {
            Logging.Log.MetroEventSource.Log.PageView("SearchPage");
            this.InitializeComponent();
            specialPopup = new Popup();
            // With light dismiss off, tapping outside does not close the popup; it closes only
            // when IsOpen is set to false.
            specialPopup.IsLightDismissEnabled = false;
            Title.Text = "Search Results for " + query;
            sp = SpotAPI.GetInstance();
            // Each collection is given the query and the window's dispatcher and fetches its
            // results incrementally as its list asks for more.
            IncrementalSearchTrackCollection Top = new IncrementalSearchTrackCollection(query, Window.Current.Dispatcher);
            TracksView.ItemsSource = Top;

            IncrementalSearchArtistCollection Top1 = new IncrementalSearchArtistCollection(query, Window.Current.Dispatcher);
            ArtistView.ItemsSource = Top1;

            IncrementalSearchAlbumCollection Top2 = new IncrementalSearchAlbumCollection(query, Window.Current.Dispatcher);
            AlbumView.ItemsSource = Top2;

            IncrementalSearchPlayListCollection Top3 = new IncrementalSearchPlayListCollection(query, Window.Current.Dispatcher);
            PlaylistView.ItemsSource = Top3;

            // The page is sized to the window height minus 91.
            Height = Window.Current.Bounds.Height - 91;
        }

        /// <summary>
        /// Nothing is done on navigation; all setup happens in the constructor.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Closes the page only when it is hosted directly in a Popup; otherwise the click does
        /// nothing.
        /// </summary>
        private void BackClicked(object sender, RoutedEventArgs e)
        {
            Popup p = Parent as Popup;
            if (p != null)
            {
                p.IsOpen = false;
            }
        }

        private void TracksView_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The clicked item is taken as a SearchTrackCollection; its id becomes a "track" uri,
            // and the reply arrives later in CustomMetadataCallback.
            SearchTrackCollection track = e.ClickedItem as SearchTrackCollection;
            String uri = SpotUtils.id2uri("track", track.id);
            sp.getCustomMetadata(uri, new SpotAPI.callback_func2(CustomMetadataCallback));
        }

        private void ArtistView_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same request path as tracks, with an "artist" uri.
            SearchArtistCollection artist = e.ClickedItem as SearchArtistCollection;
            String uri = SpotUtils.id2uri("artist", artist.id);
            sp.getCustomMetadata(uri, new SpotAPI.callback_func2(CustomMetadataCallback));
        }

        /// <summary>
        /// Playlists skip the metadata request: the flyout is built from the list item's cover,
        /// name and uri. Its height is this page's Height (window height minus 91), while the popup
        /// itself takes the full window height.
        /// </summary>
        private void PlaylistView_ItemClick(object sender, ItemClickEventArgs e)
        {
            SearchPlayListCollection playlist = e.ClickedItem as SearchPlayListCollection;
            // Uses the same 1000 width cap and right-edge placement as the album and artist
            // flyouts.
            int width = Window.Current.Bounds.Width > 1000 ? 1000 : (int)Window.Current.Bounds.Width;
            PlaylistFlyout playlist2 = new PlaylistFlyout(playlist.Cover, playlist.Name, "", playlist.uri, (Int32)this.Height, width);
            specialPopup.Width = width;

            specialPopup.Height = Window.Current.Bounds.Height;
            specialPopup.ChildTransitions = new TransitionCollection();
            specialPopup.SetValue(Canvas.LeftProperty, Window.Current.Bounds.Width - specialPopup.Width);
            specialPopup.SetValue(Canvas.TopProperty, 0);
            TransitionCollection collection = specialPopup.ChildTransitions;
            collection.Add(new PaneThemeTransition()
            {
                Edge = (SettingsPane.Edge == SettingsEdgeLocation.Right) ?
                    EdgeTransitionLocation.Right : EdgeTransitionLocation.Left
            });
            specialPopup.Child = playlist2;
            specialPopup.IsOpen = true;
        }

        private void AlbumView_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same request path as tracks, with an "album" uri.
            SearchAlbumCollection album = e.ClickedItem as SearchAlbumCollection;
            String uri = SpotUtils.id2uri("album", album.id);
            sp.getCustomMetadata(uri, new SpotAPI.callback_func2(CustomMetadataCallback));
        }

        /// <summary>
        /// The four tab buttons set SearchTabs to 0 through 3, matching the cases in
        /// SearchTabs_SelectionChanged.
        /// </summary>
        private void Songs_Click(object sender, RoutedEventArgs e)
        {
            SearchTabs.SelectedIndex = 0;
        }

        private void Artists_Click(object sender, RoutedEventArgs e)
        {
            SearchTabs.SelectedIndex = 1;
        }

        private void Albums_Click(object sender, RoutedEventArgs e)
        {
            SearchTabs.SelectedIndex = 2;
        }

        private void Playlists_Click(object sender, RoutedEventArgs e)
        {
            SearchTabs.SelectedIndex = 3;
        }

        private void SearchTabs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skips the update while SearchTabs is null. For each index 0 to 3, exactly one toggle
            // button is checked and the other three are cleared; any other index changes nothing.
            if (SearchTabs != null)
            {
                switch (SearchTabs.SelectedIndex)
                {
                    case 0: Songs.IsChecked = true; Artists.IsChecked = false; Albums.IsChecked = false; Playlists.IsChecked = false; break;
                    case 1: Songs.IsChecked = false; Artists.IsChecked = true; Albums.IsChecked = false; Playlists.IsChecked = false; break;
                    case 2: Songs.IsChecked = false; Artists.IsChecked = false; Albums.IsChecked = true; Playlists.IsChecked = false; break;
                    case 3: Songs.IsChecked = false; Artists.IsChecked = false; Albums.IsChecked = false; Playlists.IsChecked = true; break;
                }
            }
        }
    }
}
