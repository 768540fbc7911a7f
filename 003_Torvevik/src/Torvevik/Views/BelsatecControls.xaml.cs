using System;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Networking.PushNotifications;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Core;
using Callisto.Controls;
using Torvevik.Utils;
using System.Text;
using Torvevik.EvsaTia;
using Torvevik.EvsaTia.Responses;
using Flyout = Callisto.Controls.Flyout;
using Menu = Callisto.Controls.Menu;

namespace Torvevik
{
    public sealed partial class BelsatecControls : UserControl
    {
        #region Members
        ExplicitFilter explicitFilter = new ExplicitFilter();
        Flyout SuggestionFlyout = new Flyout();
        Popup specialPopup;
        string PrevSuggestText = "";

        UIElement AddPlaylistPlacementElement;
        TextBox SearchBoxPlacementElement;

        WatermarkTextBox searchTxtBox;
        Flyout SearchFlyout;

        WatermarkTextBox newPlaylistTxtBox;
        WatermarkTextBox existingPlaylistTxtBox;

        SpotAPI sp;
        Flyout newPlaylistFlyout;
        Flyout existingPlaylistFlyout;
        string trackurl;
        Dictionary<string, string> playlistDict = new Dictionary<string, string>();
        #endregion Members

        public BelsatecControls()
        {
            this.InitializeComponent();
            specialPopup = new Popup();
        }
        private void Search_Click(object sender,RoutedEventArgs e)
        {
            if (sender is UIElement)
            {
                //Create a Flyout for displaying the entire search UI.
                SearchFlyout = new Flyout();
                //Set the PlacementTarget property of the Flyout to the sender, 
                //which is the button.
                SearchFlyout.PlacementTarget = sender as UIElement;

                //We want the search flyout to open to the right of the button,
                //so we set its placement to Right.
                SearchFlyout.Placement = PlacementMode.Right;

                //Create a new stack panel to hold the textbox and the GO button.
                StackPanel spFlyoutContent = new StackPanel();
                //Set the orientation of the panel to horizontal.
                spFlyoutContent.Orientation = Orientation.Horizontal;

                //Create the textbox.
                searchTxtBox = new WatermarkTextBox();

                //Set the watermark text and height and with of the textbox.
                searchTxtBox.Watermark = "Search for artists, songs, playlist and albums";
                searchTxtBox.Width = 305;
                searchTxtBox.Height = 30;

                //Wire the TextChanged event of the textbox. This event
                //will fire whenever the text in the textbox changes.
                searchTxtBox.TextChanged += searchTxtBox_TextChanged;
                searchTxtBox.KeyDown += searchTxtBox_KeyDown;

                //Add the textbox to the panel.
                spFlyoutContent.Children.Add(searchTxtBox);

                //Create the GO button.
                Button goButton = new Button();

                //Set its foreground and background to fit the style.
                goButton.Foreground = Application.Current.Resources["DarkTextBoxBrush"] as SolidColorBrush;
                goButton.Background = Application.Current.Resources["DarkTextBoxBackgroundBrush"] as SolidColorBrush;
                //Align the GO button vertically with the textbox.
                goButton.HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Center;

                // Align the GO button vertically with the textbox.
                goButton.Style = Application.Current.Resources["NextButtonStyle"] as Windows.UI.Xaml.Style;
               
                // Wire the Click event of the GO button
                goButton.Click += SearchBtn_Click;

                var inputPane = Windows.UI.ViewManagement.InputPane.GetForCurrentView();

                inputPane.Showing += delegate(Windows.UI.ViewManagement.InputPane s, Windows.UI.ViewManagement.InputPaneVisibilityEventArgs args)
                {
                    searchTxtBox.TextChanged -= this.searchTxtBox_TextChanged;
                };

                inputPane.Hiding += delegate(Windows.UI.ViewManagement.InputPane s, Windows.UI.ViewManagement.InputPaneVisibilityEventArgs args)
                {
                    searchTxtBox.TextChanged += this.searchTxtBox_TextChanged;
                };

                //Add the button to the panel.
                spFlyoutContent.Children.Add(goButton);

                //Set the content of the Flyout to the panel.
                SearchFlyout.Content = spFlyoutContent;
                SearchFlyout.IsOpen = true;
                this.UpdateLayout();
            }
        }
        void searchTxtBox_KeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Enter)
            {                
                this.SearchBtn_Click(null, null);
            }
        }

        private async void SearchBtn_Click(object sender,RoutedEventArgs e)
        {
            if (searchTxtBox.Text.Length > 0)
            {
                SuggestionFlyout.IsOpen = false;
                SearchFlyout.IsOpen = false;
                sp = SpotAPI.GetInstance();

                await this.Dispatcher.RunAsync(CoreDispatcherPriority.Normal,
                    () =>
                    {
                        //Create the UI for displaying search results.
                        SearchFlyout popup = new SearchFlyout(searchTxtBox.Text);
                        specialPopup.Width = 450;

                        Windows.Foundation.Rect bounds = Windows.UI.Xaml.Window.Current.Bounds;
                        specialPopup.Height = bounds.Height;

                        specialPopup.ChildTransitions = new TransitionCollection();

                        specialPopup.SetValue(Canvas.LeftProperty, bounds.Width - specialPopup.Width);
                        specialPopup.SetValue(Canvas.TopProperty, 0);

                        specialPopup.ChildTransitions.Add(new PaneThemeTransition()
                        {
                            Edge = (Windows.UI.ApplicationSettings.SettingsPane.Edge == Windows.UI.ApplicationSettings.SettingsEdgeLocation.Right) ?
                            EdgeTransitionLocation.Right :
                            EdgeTransitionLocation.Left
                        });

                        specialPopup.Child = popup;
                        specialPopup.IsLightDismissEnabled = false;
                        specialPopup.IsOpen = true;
                    });    
            }
        }

        private void searchTxtBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sender is TextBox)
            {
                SearchBoxPlacementElement = sender as TextBox;
                TextBox txt = sender as TextBox;

                if (!txt.Text.Equals(PrevSuggestText))
                {
                    sp = SpotAPI.GetInstance();
                    sp.GetSuggestions(txt.Text, SearchSuggestionsCallback);
                    PrevSuggestText = txt.Text;
                }
            }
        }

        private async void SearchSuggestionsCallback(object data)
        {
            if (data != null && data is string)
            {
                IdResults1 id = IdResults1.FromJson((string)data);
                if (id.result != null && id.result.Count > 1)
                {
                    byte[] autoSuggest = Convert.FromBase64String(id.result[1]);
                    Suggestions suggest = Suggestions.ParseFrom(autoSuggest);
                    await this.Dispatcher.RunAsync(CoreDispatcherPriority.Normal,
                        () =>
                        {
                            SuggestionFlyout.PlacementTarget = SearchBoxPlacementElement;
                            SuggestionFlyout.Placement = PlacementMode.Bottom;
                            SuggestionFlyout.Width = 350;

                            Menu menu = new Menu();

                            // Add artist suggestion
                            foreach (global::EvsaTia.Artist artist in suggest.ArtistList)
                            {
                                MenuItem item = new MenuItem();
                                item.Tapped += SuggestionTapped;
                                item.Text = artist.Name;

                                /* filter explicit */
                                if (!explicitFilter.IsExplicit(artist.Name))
                                    menu.Items.Add(item);
                            }

                            // Add album suggestion
                            foreach (global::EvsaTia.Album album in suggest.AlbumList)
                            {
                                MenuItem item = new MenuItem();
                                item.Tapped += SuggestionTapped;
                                item.Text = album.Name;

                                /* filter explicit */
                                if (!explicitFilter.IsExplicit(album.Name))
                                    menu.Items.Add(item);
                            }

                            // Add tracks suggestion
                            foreach (global::EvsaTia.Track track in suggest.TrackList)
                            {
                                MenuItem item = new MenuItem();
                                item.Tapped += SuggestionTapped;
                                item.Text = track.Name;

                                /* filter explicit */
                                if (!explicitFilter.IsExplicit(track.Name))
                                    menu.Items.Add(item);
                            }
                            
                            SuggestionFlyout.Content = menu;
                            SuggestionFlyout.IsOpen = true;
                            SuggestionFlyout.GotFocus += flyOut_GotFocus;
                            this.UpdateLayout();
                        });
                }
            }
        }

        void flyOut_GotFocus(object sender, RoutedEventArgs e)
        {
            if (SuggestionFlyout.FocusState == FocusState.Unfocused)
            {
                SearchBoxPlacementElement.Focus(FocusState.Programmatic);
            }
        }

        void SuggestionTapped(object sender,TappedRoutedEventArgs e)
        {
            if (sender is MenuItem)
            {
                MenuItem item = (MenuItem)sender;
                PrevSuggestText = item.Text;
                SearchBoxPlacementElement.Text = item.Text;
                SuggestionFlyout.IsOpen = false;
            }
        }

        private void AddPlaylist_Click(object sender, RoutedEventArgs e)
        {
            if (sender is UIElement)
            {
                Flyout AddPlaylistFlout = new Flyout();
                AddPlaylistFlout.PlacementTarget = sender as UIElement;
                AddPlaylistPlacementElement = AddPlaylistFlout.PlacementTarget;
                AddPlaylistFlout.Placement = PlacementMode.Right;

                // When a song is played
                if (Share.IsPlaying && Share.trackName.Length > 0)
                {
                    Menu playlistMenu = new Menu();
                    playlistMenu.MinWidth = 110;

                    MenuItem existPlaylist = new MenuItem();
                    existPlaylist.Tapped += AddExistingPlaylistClicked;
                    existPlaylist.Text = "Add \"" + Share.trackName + "\" to Existing Playlist";
                    playlistMenu.Items.Add(existPlaylist);

                    MenuItem newPlaylist = new MenuItem();
                    newPlaylist.Tapped += AddNewPlaylistClicked;
                    newPlaylist.Text = "Add \"" + Share.trackName + "\" to New Playlist";
                    playlistMenu.Items.Add(newPlaylist);

                    AddPlaylistFlout.Content = playlistMenu;
                }
                // When song is not played yet
                else
                {
                    TextBlock txtBlock = new TextBlock();
                    txtBlock.Text = "Please play a track first.";
                    txtBlock.Foreground = Application.Current.Resources["DarkTextBoxBrush"] as SolidColorBrush;
                    txtBlock.FontSize = 14;
                    txtBlock.Style = Application.Current.Resources["BasicTextStyle"] as Windows.UI.Xaml.Style;
                    txtBlock.HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Center;
                    txtBlock.VerticalAlignment = Windows.UI.Xaml.VerticalAlignment.Center;
                    txtBlock.Margin = new Thickness(5, 0, 0, 0);
                    txtBlock.Width = 150;
                    AddPlaylistFlout.Content = txtBlock;
                }

                AddPlaylistFlout.IsOpen = true;
                this.UpdateLayout();
            }
        }

        void AddNewRadio(object sender, Windows.UI.Xaml.Input.TappedRoutedEventArgs e)
        {
            string streamUrl = Share.url;
        }

        void AddNewPlaylistClicked(object sender, Windows.UI.Xaml.Input.TappedRoutedEventArgs e)
        {
            newPlaylistFlyout = new Flyout();
            newPlaylistFlyout.PlacementTarget = AddPlaylistPlacementElement;
            newPlaylistFlyout.Placement = PlacementMode.Right;

            StackPanel flyOutContent = new StackPanel();
            flyOutContent.Orientation = Orientation.Horizontal;

            newPlaylistTxtBox = new WatermarkTextBox();

            newPlaylistTxtBox.Watermark = "Enter new playlist name.";
            newPlaylistTxtBox.Height = 30;
            newPlaylistTxtBox.Width = 200;
            
            newPlaylistTxtBox.KeyDown += newPlaylistTxtBox_KeyDown;

            flyOutContent.Children.Add(newPlaylistTxtBox);

            Button submitButton = new Button();

            //Set its foreground and background to fit the style.
            submitButton.Foreground = Application.Current.Resources["DarkTextBoxBrush"] as SolidColorBrush;
            submitButton.BorderBrush = Application.Current.Resources["DarkTextBoxBrush"] as SolidColorBrush;
            //Align the GO button vertically with the textbox.
            submitButton.HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Center;

            // Align the GO button vertically with the textbox.
            submitButton.Style = Application.Current.Resources["NextButtonStyle"] as Windows.UI.Xaml.Style;
            submitButton.Click += NewPlaylistSubmitBtn_Click;
            submitButton.Margin = new Thickness(5, 0, 0, 0);

            flyOutContent.Children.Add(submitButton);

            newPlaylistFlyout.Content = flyOutContent;
            newPlaylistFlyout.IsOpen = true;
            this.UpdateLayout();
        }

        void newPlaylistTxtBox_KeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Enter)
            {
                this.NewPlaylistSubmitBtn_Click(null, null);
            }
        }

        void NewPlaylistSubmitBtn_Click(object sender, RoutedEventArgs e)
        {
            newPlaylistFlyout.IsOpen = false;
            sp = SpotAPI.GetInstance();
            trackurl = sp.currentTrackUri;
            if (sp != null)
                sp.new_playlist(newPlaylistTxtBox.Text, new_playlist_callback);
        }

        void new_playlist_callback(object data)
        {
            IdResults1 id1 = IdResults1.FromJson((string)data);
            List<string> id = id1.result;
            sp = SpotAPI.GetInstance();

            try
            {
                byte[] newplaylist_byte = Convert.FromBase64String(id[1]);
                belsatec.playlist4.proto.CreateListReply reply = belsatec.playlist4.proto.CreateListReply.ParseFrom(newplaylist_byte);
                string new_playing_list = Encoding.UTF8.GetString(reply.Uri.ToByteArray(), 0, reply.Uri.Length);
                sp.playlist_add_track(new_playing_list, trackurl, true);
            }
            catch (Exception) { }
        }

        void AddExistingPlaylistClicked(object sender, Windows.UI.Xaml.Input.TappedRoutedEventArgs e)
        {
            sp = SpotAPI.GetInstance();

            existingPlaylistFlyout = new Flyout();
            existingPlaylistFlyout.PlacementTarget = AddPlaylistPlacementElement;
            existingPlaylistFlyout.Placement = PlacementMode.Right;

            StackPanel flyOutContent = new StackPanel();
            flyOutContent.Orientation = Orientation.Horizontal;

            existingPlaylistTxtBox = new WatermarkTextBox();

            existingPlaylistTxtBox.Watermark = "Enter playlist name.";
            existingPlaylistTxtBox.KeyDown += existingPlaylistTxtBox_KeyDown;
            existingPlaylistTxtBox.Height = 30;
            existingPlaylistTxtBox.Width = 200;
            existingPlaylistTxtBox.TextChanged += existingPlaylistTxtBox_TextChanged;

            flyOutContent.Children.Add(existingPlaylistTxtBox);

            Button submitButton = new Button();

            //Set its foreground and background to fit the style.
            submitButton.Foreground = Application.Current.Resources["DarkTextBoxBrush"] as SolidColorBrush;
            submitButton.BorderBrush = Application.Current.Resources["DarkTextBoxBrush"] as SolidColorBrush;
            //Align the GO button vertically with the textbox.
            submitButton.HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Center;

            // Align the GO button vertically with the textbox.
            submitButton.Style = Application.Current.Resources["NextButtonStyle"] as Windows.UI.Xaml.Style;
            submitButton.Click += ExistingPlaylistSubmitBtn_Click;
            submitButton.Margin = new Thickness(5, 0, 0, 0);

            flyOutContent.Children.Add(submitButton);

            var inputPane = Windows.UI.ViewManagement.InputPane.GetForCurrentView();

            inputPane.Showing += delegate(Windows.UI.ViewManagement.InputPane s, Windows.UI.ViewManagement.InputPaneVisibilityEventArgs args)
            {
                existingPlaylistTxtBox.TextChanged -= this.existingPlaylistTxtBox_TextChanged;
            };

            inputPane.Hiding += delegate(Windows.UI.ViewManagement.InputPane s, Windows.UI.ViewManagement.InputPaneVisibilityEventArgs args)
            {
                existingPlaylistTxtBox.TextChanged += this.existingPlaylistTxtBox_TextChanged;
            };

            existingPlaylistFlyout.Content = flyOutContent;
            existingPlaylistFlyout.IsOpen = true;

            foreach (string id in sp.playlistUri)
                // Get metadata for each playlist in user playlist
                sp.getPlaylist(id, 0, 1, PlaylistCallback);
        }

        void existingPlaylistTxtBox_KeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Enter)
            {
                this.ExistingPlaylistSubmitBtn_Click(null, null);
            }
        }

        void existingPlaylistTxtBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (existingPlaylistTxtBox.Text.Length == 0)
            {
                SuggestionFlyout.IsOpen = false;
            }
            else
            {
                SuggestionFlyout.PlacementTarget = existingPlaylistFlyout;
                SuggestionFlyout.Placement = PlacementMode.Bottom;
                SuggestionFlyout.Width = 350;

                Menu menu = new Menu();
                 
                foreach (string key in playlistDict.Keys)
                {
                    /* search auto completion */
                    if (key.ToLower().Contains(existingPlaylistTxtBox.Text.ToLower()))
                    {
                        MenuItem item = new MenuItem();
                        item.Tapped += PlaylistTapped;
                        item.Text = key;
                        
                        menu.Items.Add(item);
                    }
                }
                
                SuggestionFlyout.Content = menu;
                SuggestionFlyout.IsOpen = true;
                SuggestionFlyout.GotFocus += playlistSuggestions_GotFocus;
                SuggestionFlyout.IsOpen = true;
                this.UpdateLayout();
            }
        }

        void playlistSuggestions_GotFocus(object sender, RoutedEventArgs e)
        {
            if (SuggestionFlyout.FocusState == FocusState.Unfocused)
            {
                existingPlaylistTxtBox.Focus(FocusState.Programmatic);
            }
        }

        void PlaylistTapped(object sender, TappedRoutedEventArgs e)
        {
            if (sender is MenuItem)
            {
                MenuItem item = (MenuItem)sender;

                existingPlaylistTxtBox.Text = item.Text;
                SuggestionFlyout.IsOpen = false;
            }
        }

        void PlaylistCallback(object data)
        {
            if (data is string)
            {
                IdResults1 id1 = IdResults1.FromJson((string)data);
                List<string> id = id1.result;

                List<byte[]> protoMsg = new List<byte[]>();

                sp = SpotAPI.GetInstance();

                foreach (string s in id)
                {
                    byte[] proto = Convert.FromBase64String(s);
                    protoMsg.Add(proto);
                }

                if (protoMsg.Count() == 2)
                {
                    MercuryReply reply = MercuryReply.ParseFrom(protoMsg.ElementAt<byte[]>(0));
                    string uid = reply.UnknownFields.ToString();

                    belsatec.playlist4.proto.ListDump listDump = belsatec.playlist4.proto.ListDump.ParseFrom(protoMsg.ElementAt<byte[]>(1));

                    if (!uid.Contains("rootlist"))
                    {
                        string playlistUri = "belsatec:" + uid.Substring(18, uid.IndexOf('?') - 18).Replace('/', ':');

                        if (!playlistDict.ContainsKey(listDump.Attributes.Name))
                            playlistDict.Add(listDump.Attributes.Name, playlistUri);
                    }
                }
            }
        }

        void ExistingPlaylistSubmitBtn_Click(object sender, RoutedEventArgs e)
        {
            SuggestionFlyout.IsOpen = false;
            String playlistName = existingPlaylistTxtBox.Text;
            if (playlistDict.ContainsKey(playlistName))
            {
                sp.playlist_add_track(playlistDict[playlistName], sp.currentTrackUri, false);
            }
            existingPlaylistFlyout.IsOpen = false;
        }

        // Star a track
        private void Star_Click(object sender, RoutedEventArgs e)
        {
            sp = SpotAPI.GetInstance();
            // We need to have track's URI to love and an active SpotAPI instance
            if (sp != null)
                sp.set_starred(sp.currentTrackUri, true);

            Scrobbler.loveTrack(Share.artistName, Share.trackName);
        }

        private void Radio_Click(object sender, RoutedEventArgs e)
        {
            MainPage mainPage = MainPage.getInstance();
            mainPage.DisplayRadioStations();
        }

        private void Playlist_Click(object sender, RoutedEventArgs e)
        {
            MainPage mainPage = MainPage.getInstance();
            mainPage.DisplayPlaylists();
        }

        private void Browse_Click(object sender, RoutedEventArgs e)
        {
            MainPage mainPage = MainPage.getInstance();
            mainPage.DisplayBrowse();
        }
    }
}
