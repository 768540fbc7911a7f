/*
 * Holds the view state for the main page and for a playlist flyout. MainPageViewModel builds
 * incremental category, playlist, station and story collections on the current window's
 * dispatcher. It registers callbacks with the SpotAPI singleton and with Licensing, so playlist
 * updates, playlist counts and license changes flow back into those collections, and it raises
 * property-change notifications so bound views refresh. PageState is one enum value from which
 * every boolean view flag is derived. The radio panel list holds a carousel, an ad panel while the
 * in-app feature is unlicensed, and artist-info panels added asynchronously from parsed metadata
 * replies. PlaylistFlyoutViewModel wraps one playlist's tracks and exposes commands that hand off
 * to SpotAPI and MainPage.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows.Input;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using Torvevik.Common;
using Torvevik.EvsaTia;

namespace Torvevik.ViewModel
{
    #region Page ViewModel
    internal class MainPageViewModel : ViewModelBase
    {
        #region Variables

        private IncrementalCategoryCollection _categoryItems;
        private IncrementalPlayListCollection _playlistItems;
        private IncrementalStationCollection _radioItems;

        /// <summary>
        /// InitializeRadioCarousel replaces this list with a new instance, while Clear empties it
        /// in place; UpdateArtistInfo and ParseArtistMetadata lock on whichever instance is
        /// current.
        /// </summary>
        private ObservableCollection<RadioPanelCollection> _radioPanelItems;
        private IncrementalStoryCollection _storyItems;
        private PageStates _pageState;
        private String _loginStatus;
        /// <summary>
        /// The collections are created before SpotAPI is given the callbacks, so a playlist update
        /// or count arriving right after registration finds _playlistItems already set. The
        /// callback argument goes only to the playlist collection.
        /// </summary>
        public MainPageViewModel(IncrementalPlayListCollection.callback callback)
        {
            _categoryItems = new IncrementalCategoryCollection(Window.Current.Dispatcher);
            _playlistItems = new IncrementalPlayListCollection(Window.Current.Dispatcher,callback);
            _radioItems = new IncrementalStationCollection(Window.Current.Dispatcher);

            // The dispatcher stored here is the one HandleLicenseChanged and ParseArtistMetadata
            // later fetch through getDispatcher to reach the UI thread.
            SpotAPI api = SpotAPI.CreateInstance();
            api.setDispatcher(Window.Current.Dispatcher);

            api.setPlaylistUpdatedCallback(new SpotAPI.callback_func2(PlayListUpdatedCallback));
            api.setPlaylistCountCallback(new SpotAPI.callback_func2(PlayListCountCallback));
            Licensing.SetLicenseChangedCallback(this.HandleLicenseChanged);

            InitializeRadioCarousel();
            InitializeStoryView();
        }

        /// <summary>
        /// Playlists and stations are emptied and reset, stories only emptied, and category items
        /// left alone. The radio panels are rebuilt in place to the same carousel-plus-optional-ad
        /// layout that InitializeRadioCarousel produces, before all four lists are re-announced.
        /// </summary>
        public void Clear(IncrementalPlayListCollection.callback callback)
        {
            _playlistItems.Clear();
            _playlistItems.Reset();

            _radioItems.Clear();
            _radioItems.Reset();

            _storyItems.Clear();

            _radioPanelItems.Clear();
            _radioPanelItems.Add(new RadioPanelCollection(RadioPanelCollection.CAROUSEL));
            // The ad panel is added only when Licensing reports the "InAppFeature" resource value
            // as unlicensed.
            if (!Licensing.isLicensed(Application.Current.Resources["InAppFeature"] as String))
            {
                _radioPanelItems.Add(new RadioPanelCollection(RadioPanelCollection.AD));
            }
            OnPropertyChanged("RadioPanelItems");
            OnPropertyChanged("PlaylistItems");
            OnPropertyChanged("StoryItems");
            OnPropertyChanged("RadioItems");
        }

        public string LoginStatus
        {
            get
            {
                return _loginStatus;
            }
            set
            {
                SetValue(ref _loginStatus, value);
            }
        }
        public PageStates PageState
        {
            get
            {
                return _pageState;
            }
            set
            {
                // Every boolean flag below reads PageState, so each derived name must be re-raised
                // here or bound views would keep showing the previous state's flags.
                SetValue(ref _pageState, value);
                OnPropertyChanged("Browse");
                OnPropertyChanged("Login");
                OnPropertyChanged("Error");
                OnPropertyChanged("Radio");
                OnPropertyChanged("InProgress");
                OnPropertyChanged("Playlist");
                OnPropertyChanged("LoginOrError");
                OnPropertyChanged("LoginOrErrorOrInProgress");
                OnPropertyChanged("PlaylistOrBrowseOrRadio");
            }
        }

        public IncrementalCategoryCollection CategoryItems
        {
            get
            {
                return _categoryItems;
            }
        }

        public IncrementalPlayListCollection PlaylistItems
        {
            get
            {
                return _playlistItems;
            }
        }

        public IncrementalStationCollection RadioItems
        {
            get
            {
                return _radioItems;
            }
        }

        public IncrementalStoryCollection StoryItems
        {
            get
            {
                return _storyItems;
            }
            set
            {
                SetValue(ref _storyItems, value);
            }
        }

        public ObservableCollection<RadioPanelCollection> RadioPanelItems
        {
            get
            {
                return _radioPanelItems;
            }
            set
            {
                SetValue(ref _radioPanelItems, value);
            }
        }

        /// <summary>
        /// Reads the "AppBackground01" application resource; a value that is not a string gives
        /// null.
        /// </summary>
        public String Background
        {
            get
            {
                return Application.Current.Resources["AppBackground01"] as string;
            }
        }

        /// <summary>
        /// Only a KeyValuePair&lt;string, int&gt; is handled: ("abc", 12) becomes
        /// _playlistItems.UpdateCount("abc", 12). Data of any other type is ignored.
        /// </summary>
        private void PlayListCountCallback(object data)
        {
            if (data is KeyValuePair<string, int>)
            {
                KeyValuePair<string, int> playlistInfo = (KeyValuePair<string, int>)data;
                _playlistItems.UpdateCount(playlistInfo.Key, playlistInfo.Value);
            }
        }

        public bool Login
        {
            get
            {
                return this.PageState == PageStates.LOGIN;
            }
        }

        public bool InProgress
        {
            get
            {
                return this.PageState == PageStates.INPROGRESS;
            }
        }

        public bool Browse
        {
            get
            {
                return this.PageState == PageStates.BROWSE;
            }
        }

        public bool Error
        {
            get
            {
                return this.PageState == PageStates.ERROR;
            }
        }

        /// <summary>
        /// True for ERROR or LOGIN.
        /// </summary>
        public bool LoginOrError
        {
            get
            {
                return (this.PageState == PageStates.ERROR || this.PageState == PageStates.LOGIN);
            }
        }

        /// <summary>
        /// The states tested are ERROR, NEW and INPROGRESS, so LOGIN yields false here in spite of
        /// the name.
        /// </summary>
        public bool LoginOrErrorOrInProgress
        {
            get
            {
                return (this.PageState == PageStates.ERROR || this.PageState == PageStates.NEW|| this.PageState == PageStates.INPROGRESS);
            }
        }

        /// <summary>
        /// True for any of PLAYLIST, BROWSE or RADIO.
        /// </summary>
        public bool PlaylistOrBrowseOrRadio
        {
            get
            {
                return (this.PageState == PageStates.PLAYLIST || this.PageState == PageStates.BROWSE || this.PageState == PageStates.RADIO);
            }
        }

        public bool Playlist
        {
            get
            {
                return this.PageState == PageStates.PLAYLIST;
            }
        }

        public bool Radio
        {
            get
            {
                return this.PageState == PageStates.RADIO;
            }
        }


        /// <summary>
        /// A string payload is passed to _playlistItems.Update; any other payload is ignored.
        /// </summary>
        private void PlayListUpdatedCallback(object data)
        {
            if (data is string)
            {
                string playlistid = (string)data;
                _playlistItems.Update(playlistid);
            }
        }

        internal void RemovePlaylist(PlayListCollection p)
        {
            _playlistItems.Remove(p);
        }

        /// <summary>
        /// Both updates run on the dispatcher registered with SpotAPI, at low priority.
        /// InitializeRadioCarousel replaces the panel list, so any artist-info panels shown before
        /// the license change are dropped.
        /// </summary>
        async private void HandleLicenseChanged()
        {
            SpotAPI api = SpotAPI.GetInstance();
            await api.getDispatcher().RunAsync(CoreDispatcherPriority.Low, () =>
            {
                UpdateStoryView();
                InitializeRadioCarousel();
            });
        }

        /// <summary>
        /// Acts only when the feature is now licensed, stripping ads from the stories; a change to
        /// unlicensed leaves the stories as they are.
        /// </summary>
        private void UpdateStoryView()
        {
            if (Licensing.isLicensed(Application.Current.Resources["InAppFeature"] as String))
            {
                _storyItems.RemoveAds();
                OnPropertyChanged("StoryItems");
            }
        }

        private void InitializeRadioCarousel()
        {

            // A new instance, not a cleared one, so views rebind to it through the notification
            // below.
            _radioPanelItems = new ObservableCollection<RadioPanelCollection>();
            _radioPanelItems.Add(new RadioPanelCollection(RadioPanelCollection.CAROUSEL));
            if (!Licensing.isLicensed(Application.Current.Resources["InAppFeature"] as String))
            {
                _radioPanelItems.Add(new RadioPanelCollection(RadioPanelCollection.AD));
            }

            OnPropertyChanged("RadioPanelItems");
        }

        private void InitializeStoryView()
        {
            _storyItems = new IncrementalStoryCollection(Window.Current.Dispatcher);
            OnPropertyChanged("StoryItems");
        }

        /// <summary>
        /// The story collection is edited in place and then re-announced as a whole.
        /// </summary>
        internal void SetStoryItem(StoryCollection s, int index)
        {
            _storyItems[index] = s;
            OnPropertyChanged("StoryItems");
        }

        public void NotifyRadioPanelItemsChanged()
        {
            OnPropertyChanged("RadioPanelItems");
        }

        public void SetRadioPanelItem(RadioPanelCollection r, int index)
        {
            // The index must already exist; the ObservableCollection indexer throws
            // ArgumentOutOfRangeException otherwise.
            _radioPanelItems[index] = r;
            OnPropertyChanged("RadioPanelItems");
        }

        /// <summary>
        /// Clears old artist-info panels, then asks SpotAPI for metadata on each artist of the
        /// current track. Each reply lands in ParseArtistMetadata, which may add one panel, so a
        /// track with three artists can yield up to three new panels.
        /// </summary>
        public void UpdateArtistInfo(TrackCollection currentTrackMetadata)
        {
            List<string> list = currentTrackMetadata.ArtistList;
            try
            {
                lock (_radioPanelItems)
                {
                    // Matches are gathered first because removing from the collection while the
                    // foreach is enumerating it would throw InvalidOperationException.
                    List<RadioPanelCollection> removalList = new List<RadioPanelCollection>();

                    foreach (RadioPanelCollection r in _radioPanelItems)
                    {
                        if (r.type == RadioPanelCollection.ARTISTINFO)
                        {
                            removalList.Add(r);
                        }
                    }

                    foreach (RadioPanelCollection rp in removalList)
                    {
                        _radioPanelItems.Remove(rp);
                    }
                }
            }
            catch (Exception)
            {
            }
            // The requests go out after the lock is released; replies arrive later and take the
            // lock again when adding panels.
            SpotAPI api = SpotAPI.GetInstance();
            foreach (string s in list)
            {
                api.getCustomMetadata(s, new SpotAPI.callback_func2(ParseArtistMetadata));


            }
        }

        /// <summary>
        /// Expects a JSON string whose result list holds at least two base64 entries: the first
        /// decodes to a MercuryReply whose StatusMessage selects the content type, the second is
        /// the payload parsed as album, artist or track. With fewer than two entries nothing is
        /// parsed and no panel is added.
        /// </summary>
        private async void ParseArtistMetadata(object data)
        {
            SpotAPI api = SpotAPI.GetInstance();
            if (data is string)
            {

                Metadata m = new Metadata();
                EvsaTia.Responses.IdResults1 results = EvsaTia.Responses.IdResults1.FromJson((string)data);
                List<string> result = results.result;
                if (result != null)
                {
                    if (result.Count > 1)
                    {
                        MercuryReply r = MercuryReply.ParseFrom(Convert.FromBase64String(result[0]));


                        byte[] binaryData = Convert.FromBase64String(result[1]);

                        // Album and track payloads are parsed into m but only an artist leads to a
                        // panel below.
                        switch (SpotUtils.GetMetadataContentType(SpotUtils.GetBytes(r.StatusMessage)))
                        {
                            case SpotUtils.ContentType.ALBUM:
                                m.albums.Add(belsatec.metadata.proto.Album.ParseFrom(binaryData));
                                break;
                            case SpotUtils.ContentType.ARTIST:
                                m.artists.Add(belsatec.metadata.proto.Artist.ParseFrom(binaryData));
                                break;
                            case SpotUtils.ContentType.TRACK:
                                m.tracks.Add(belsatec.metadata.proto.Track.ParseFrom(binaryData));
                                break;
                        }
                    }

                    if (m.artists.Count > 0)
                    {
                        // Only the first parsed artist is used; its name, cover, cover size and
                        // bio fill an ARTISTINFO panel.
                        ArtistCollection artist = new ArtistCollection(m.artists[0]);
                        RadioPanelCollection r = new RadioPanelCollection(RadioPanelCollection.ARTISTINFO);
                        r.Name = artist.Name;
                        r.Image = artist.Cover;
                        r.ImageHeight = artist.CoverHeight;
                        r.ImageWidth = artist.CoverWidth;
                        r.Bio = artist.Bio;

                        // The panel is added on the dispatcher thread so the bound collection
                        // changes there.
                        await api.getDispatcher().RunAsync(CoreDispatcherPriority.Low, () =>
                        {
                            lock (_radioPanelItems)
                            {
                                // Panels with an empty bio or name are dropped, yet the
                                // notification below is still raised.
                                if (r.Bio.Length > 0 && r.Name.Length > 0)
                                {
                                    _radioPanelItems.Add(r);
                                }
                            }
                            OnPropertyChanged("RadioPanelItems");
                        });
                    }
                }

            }
        }
        #endregion
    }
    #endregion

    #region Panel ViewModel
    /// <summary>
    /// Backs the flyout for a single playlist: its tracks, header text, cover, width and an
    /// optional ad panel.
    /// </summary>
    internal class PlaylistFlyoutViewModel : ViewModelBase
    {
        #region Variables

        private String _title;
        private String _description;
        private String _coverImage;
        /// <summary>
        /// Kept for the commands, which pass it to MainPage.GetTrack or SpotAPI.
        /// </summary>
        private String playlistUri;

        private IncrementalTrackCollection _items;
        private ICommand _followCommand;
        private ICommand _playCommand;
        private ICommand _playTrackCommand;
        private int _flyoutWidth;

        private ObservableCollection<CategoryPlaylistCollection> _categoryPanelItems;

        public ObservableCollection<CategoryPlaylistCollection> CategoryPanelItems
        {
            get
            {
                return _categoryPanelItems;
            }
            set
            {
                SetValue(ref _categoryPanelItems, value);
            }
        }

        public int FlyoutWidth
        {
            get
            {
                return _flyoutWidth;
            }
            set
            {
                SetValue(ref _flyoutWidth, value);
            }
        }

        public IncrementalTrackCollection Items
        {
            get
            {
                return _items;
            }
        }
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                SetValue(ref _title, value);
            }
        }
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                SetValue(ref _description, value);
            }
        }
        public string CoverImage
        {
            get
            {
                return this._coverImage;
            }
            set
            {
                SetValue(ref _coverImage, value);
            }
        }
        
        public ICommand FollowCommand
        {
            get
            {
                return _followCommand;
            }
        }

        public ICommand PlayCommand
        {
            get
            {
                return _playCommand;
            }
        }

        public ICommand PlayTrackCommand
        {
            get
            {
                return _playTrackCommand;
            }
        }

        #endregion Variables

        #region Constructor
        /// <summary>
        /// The track collection loads incrementally from PlaylistUri on the current window's
        /// dispatcher. An ad panel is added only when the in-app feature is unlicensed, so a
        /// licensed user gets an empty CategoryPanelItems.
        /// </summary>
        public PlaylistFlyoutViewModel(string Title, string Description, string CoverImage, string PlaylistUri, int width)
        {
            playlistUri = PlaylistUri;
            this.Title = Title;
            this.Description = Description;
            this.CoverImage = CoverImage;

            _items = new IncrementalTrackCollection(PlaylistUri, Window.Current.Dispatcher);

            _followCommand = new DelegateCommand(FollowAction);
            _playCommand = new DelegateCommand(PlayAction);
            _playTrackCommand = new DelegateCommand(PlayTrackAction);
            FlyoutWidth = width;

            _categoryPanelItems = new ObservableCollection<CategoryPlaylistCollection>();
            if (!Licensing.isLicensed(Application.Current.Resources["InAppFeature"] as String))
            {
                _categoryPanelItems.Add(new CategoryPlaylistCollection(CategoryPlaylistCollection.AD));
            }
            OnPropertyChanged("CategoryPanelItems");
        }
        #endregion Constructor

        #region Functions

        /// <summary>
        /// Title and description are kept; only the tracks and the cover are cleared.
        /// </summary>
        public void Clear()
        {
            _items.Clear();
            this.CoverImage=null;
        }

        /// <summary>
        /// Starts playback from the first track marked Available, for example the third track when
        /// the first two are unavailable. With no available track nothing is played. The playlist
        /// URI is passed twice, with "playlist" as the last argument.
        /// </summary>
        private void PlayAction(object obj)
        {
            SpotAPI api = SpotAPI.GetInstance();
            TrackCollection trackdata = null;

            foreach (TrackCollection t in this.Items)
            {
                if (t.Available)
                {
                    trackdata = t;
                    break;
                }
            }
            if (trackdata != null)
            {
                MainPage.getInstance().GetTrack(this.Items, trackdata, playlistUri, playlistUri, "playlist");
            }
        }

        /// <summary>
        /// Only stores the URI in SpotAPI's playlist_to_rootlist property; no request is made from
        /// here.
        /// </summary>
        private void FollowAction(object obj)
        {
            SpotAPI api = SpotAPI.GetInstance();
            api.playlist_to_rootlist = playlistUri;
        }

        /// <summary>
        /// The command parameter must be a TrackCollection; anything else is ignored.
        /// </summary>
        private void PlayTrackAction(object obj)
        {
            SpotAPI api = SpotAPI.GetInstance();
            if (obj is TrackCollection)
            {
                TrackCollection t = obj as TrackCollection;
                MainPage.getInstance().GetTrack(this.Items, t, playlistUri, playlistUri, "playlist");
            }
        }

        internal void NotifyCategoryPanelItemsChanged()
        {
            OnPropertyChanged("CategoryPanelItems");
        }

        internal void SetCategoryPanelItem(CategoryPlaylistCollection s, int index)
        {
            // The index must already exist in the panel list, or the indexer throws
            // ArgumentOutOfRangeException.
            _categoryPanelItems[index] = s;
            OnPropertyChanged("CategoryPanelItems");
        }
        #endregion Functions

    }

    #endregion
}
