/*
 * Shows an album's tracks in a page hosted inside a Popup and lets the user play a track or add
 * the whole album to a new or existing playlist, forwarding each action to the commands of an
 * AlbumFlyoutViewModel that is also the page's DataContext. Adding to a playlist goes through a
 * chain of Callisto flyouts: a two-item menu anchored to the tapped element, then a name-entry
 * flyout opened beside that same remembered element. For existing playlists, a shared suggestion
 * menu is rebuilt on every text change. The page closes its popup when Back is pressed or when the
 * window width stops matching the view model's FlyoutWidth.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Shapes;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Navigation;
using Torvevik.ViewModel;
using Callisto.Controls;
using Windows.UI.ViewManagement;
using Windows.Foundation;
using Flyout = Callisto.Controls.Flyout;

namespace Torvevik
{
    public sealed partial class AlbumFlyout : Page
    {
        /// <summary>
        /// Created once in the constructor and read by every handler, including the size check that
        /// decides when to close.
        /// </summary>
        AlbumFlyoutViewModel viewModel;
        /// <summary>
        /// A single instance reused for every keystroke; only its Content menu is replaced each
        /// time suggestions are rebuilt.
        /// </summary>
        public Flyout SuggestionFlyout = new Flyout();
        /// <summary>
        /// Assigned by AddNewPlaylistClicked and read by NewPlaylistSubmitBtn_Click, so submitting
        /// only works after that method has opened the flyout.
        /// </summary>
        public Flyout newPlaylistFlyout { get; set; }
        public WatermarkTextBox newPlaylistTxtBox { get; set; }
        /// <summary>
        /// Recorded by AddTo_Click so that both name-entry flyouts open beside the original button
        /// rather than beside the menu item that was tapped.
        /// </summary>
        public UIElement AddPlaylistPlacementElement { get; set; }
        /// <summary>
        /// Assigned by AddExistingPlaylistClicked; the text-changed, suggestion and submit handlers
        /// all depend on these two being set.
        /// </summary>
        public Flyout existingPlaylistFlyout { get; set; }
        public WatermarkTextBox existingPlaylistTxtBox { get; set; }
        public AlbumFlyout(AlbumCollection album, double height, int width)
        {
            InitializeComponent();

            Logging.Log.MetroEventSource.Log.PageView("AlbumPage");

            // The page and the track list both lose a fixed 91 from the given height, e.g. 768
            // gives 677.
            Height = height - 91;
            TracksView.Height = height - 91;
            viewModel = new AlbumFlyoutViewModel(album, width);
            DataContext = viewModel;

            // Monitor the window size, so we can close ourselves when snapped
            Loaded += (s, e) =>
            {
                // Removing before adding keeps a single subscription even if Loaded fires more
                // than once, because removing a handler that is not attached does nothing.
                Window.Current.SizeChanged -= Current_SizeChanged;
                Window.Current.SizeChanged += Current_SizeChanged;
            };
            Unloaded += (s, e) => Window.Current.SizeChanged -= Current_SizeChanged;
        }

        /// <summary>
        /// A backstop unsubscription for when Unloaded never ran; the null check matters because
        /// Window.Current can be null when no window belongs to the running thread.
        /// </summary>
        ~AlbumFlyout()
        {
            if (Window.Current != null)
            {
                Window.Current.SizeChanged -= Current_SizeChanged;
            }
        }

        // When window size changes, close ourselves
        private void Current_SizeChanged(object sender, Windows.UI.Core.WindowSizeChangedEventArgs e)
        {
            var bounds = Window.Current.Bounds;
            // Any width change away from FlyoutWidth, such as the app being snapped, closes the
            // page; height-only changes are ignored.
            if (bounds.Width != viewModel.FlyoutWidth)
            {
                // Closing works only when the page is the direct child of a Popup; otherwise the
                // change is ignored and the page stays visible.
                var popup = Parent as Popup;
                if (popup != null)
                {
                    popup.IsOpen = false;
                }
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void BackClicked(object sender, RoutedEventArgs e)
        {
            var popup = Parent as Popup;
            if (popup != null)
            {
                popup.IsOpen = false;
            }
        }

        /// <summary>
        /// The clicked item is selected first so the list shows which track was chosen, and it is
        /// played only if the command allows it.
        /// </summary>
        private void TracksView_ItemClick(object sender, Windows.UI.Xaml.Controls.ItemClickEventArgs e)
        {
            TracksView.SelectedItem = e.ClickedItem;
            if (viewModel.PlayTrackCommand.CanExecute(e.ClickedItem))
            {
                viewModel.PlayTrackCommand.Execute(e.ClickedItem);
            }
        }

        private void AddTo_Click(object sender, RoutedEventArgs e)
        {
            // A fresh flyout and menu are built on each click, so nothing from an earlier menu is
            // reused.
            Flyout newFlyout = new Flyout()
            {
                PlacementTarget = sender as UIElement,
                Placement = Windows.UI.Xaml.Controls.Primitives.PlacementMode.Right
            };

            AddPlaylistPlacementElement = sender as UIElement;

            Callisto.Controls.Menu menu = new Callisto.Controls.Menu()
            {
                MinWidth = 110.0
            };

            Callisto.Controls.MenuItem existingPlaylistBtn = new Callisto.Controls.MenuItem();
            existingPlaylistBtn.Tapped += AddExistingPlaylistClicked;
            existingPlaylistBtn.Text = "Add all to Existing Playlist";
            menu.Items.Add(existingPlaylistBtn);

            Callisto.Controls.MenuItem newPlaylistBtn = new Callisto.Controls.MenuItem();
            newPlaylistBtn.Tapped += AddNewPlaylistClicked;
            newPlaylistBtn.Text = "Add all to New Playlist";
            menu.Items.Add(newPlaylistBtn);

            newFlyout.Content = menu;
            newFlyout.IsOpen = true;
            // Forces a layout pass so the newly opened flyout is measured and placed at once.
            this.UpdateLayout();
        }

        private void AddNewPlaylistClicked(object sender, Windows.UI.Xaml.Input.TappedRoutedEventArgs e)
        {
            // Replaces any earlier flyout reference, so the submit handler always closes and reads
            // from the most recent one.
            newPlaylistFlyout = new Flyout()
            {
                PlacementTarget = AddPlaylistPlacementElement,
                Placement = Windows.UI.Xaml.Controls.Primitives.PlacementMode.Right
            };

            // Contents of the flyout
            var sp = new StackPanel()
            {
                Orientation = Orientation.Horizontal
            };

            // Textbox
            this.newPlaylistTxtBox = new WatermarkTextBox()
            {
                Watermark = "Enter new playlist name.",
                Height = 30,
                Width = 200
            };
            // Enter submits directly, making the button optional.
            newPlaylistTxtBox.KeyDown += newPlaylistTxtBox_KeyDown;
            sp.Children.Add(newPlaylistTxtBox);

            // Submit button
            var submitBtn = new Button()
            {
                Foreground = Application.Current.Resources["DarkTextBoxBrush"] as SolidColorBrush,
                BorderBrush = Application.Current.Resources["DarkTextBoxBrush"] as SolidColorBrush,
                HorizontalAlignment = HorizontalAlignment.Center,
                Style = Application.Current.Resources["NextButtonStyle"] as Style,
                Margin = new Thickness(5, 0, 0, 0)
            };
            submitBtn.Click += NewPlaylistSubmitBtn_Click;
            sp.Children.Add(submitBtn);

            newPlaylistFlyout.Content = sp;
            newPlaylistFlyout.IsOpen = true;
            this.UpdateLayout();
        }

        private void newPlaylistTxtBox_KeyDown(object sender, Windows.UI.Xaml.Input.KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Enter)
            {
                // Both arguments are null; the submit handler uses neither.
                NewPlaylistSubmitBtn_Click(null, null);
            }
        }

        private void NewPlaylistSubmitBtn_Click(object sender, RoutedEventArgs e)
        {
            // The flyout is closed before the command runs, and the name is read from the textbox,
            // which still holds its text after closing.
            newPlaylistFlyout.IsOpen = false;
            // Execute new playlist command
            if (viewModel.NewPlaylistCommand.CanExecute(newPlaylistTxtBox.Text))
            {
                viewModel.NewPlaylistCommand.Execute(newPlaylistTxtBox.Text);
            }
        }

        private void AddExistingPlaylistClicked(object sender, Windows.UI.Xaml.Input.TappedRoutedEventArgs e)
        {
            existingPlaylistFlyout = new Flyout()
            {
                PlacementTarget = AddPlaylistPlacementElement,
                Placement = Windows.UI.Xaml.Controls.Primitives.PlacementMode.Right
            };

            // Contents of the flyout
            var sp = new StackPanel()
            {
                Orientation = Orientation.Horizontal
            };

            existingPlaylistTxtBox = new WatermarkTextBox()
            {
                Watermark = "Enter playlist name."
            };

            existingPlaylistTxtBox.KeyDown += existingPlaylistTxtBox_KeyDown;
            existingPlaylistTxtBox.Height = 30;
            existingPlaylistTxtBox.Width = 200;
            // Each text change rebuilds the suggestion menu.
            existingPlaylistTxtBox.TextChanged += existingPlaylistTxtBox_TextChanged;
            sp.Children.Add(existingPlaylistTxtBox);

            // Submit button
            var submitBtn = new Button()
            {
                Foreground = Application.Current.Resources["DarkTextBoxBrush"] as SolidColorBrush,
                BorderBrush = Application.Current.Resources["DarkTextBoxBrush"] as SolidColorBrush,
                HorizontalAlignment = HorizontalAlignment.Center,
                Style = Application.Current.Resources["NextButtonStyle"] as Style,
                Margin = new Thickness(5, 0, 0, 0)
            };
            submitBtn.Click += ExistingPlaylistSubmitBtn_Click;
            sp.Children.Add(submitBtn);

            // While the on-screen keyboard is showing, suggestions are switched off by detaching
            // TextChanged, and they are reattached when it hides.
            InputPane.GetForCurrentView().Showing += delegate(InputPane s, InputPaneVisibilityEventArgs args)
            {
                existingPlaylistTxtBox.TextChanged -= existingPlaylistTxtBox_TextChanged;
            };

            InputPane.GetForCurrentView().Hiding += delegate(InputPane s, InputPaneVisibilityEventArgs args)
            {
                existingPlaylistTxtBox.TextChanged += existingPlaylistTxtBox_TextChanged;
            };

            existingPlaylistFlyout.Content = sp;
            existingPlaylistFlyout.IsOpen = true;
            // Playlists are requested after the flyout is already open, so the entry box appears
            // without waiting for them.
            viewModel.GetAllPlaylists(); // Get all the playlists
        }

        private void existingPlaylistTxtBox_KeyDown(object sender, Windows.UI.Xaml.Input.KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Enter)
            {
                ExistingPlaylistSubmitBtn_Click(null, null);
            }
        }

        /// <summary>
        /// Lists all the playlist containing the textfield string
        /// </summary>
        private void existingPlaylistTxtBox_TextChanged(object sender, Windows.UI.Xaml.Controls.TextChangedEventArgs e)
        {
            // Empty text hides the suggestions instead of listing every playlist.
            if (existingPlaylistTxtBox.Text.Length == 0)
            {
                SuggestionFlyout.IsOpen = false;
            }
            else
            {
                // The suggestions drop down beneath the whole entry flyout, fixed at 350 wide.
                SuggestionFlyout.PlacementTarget = existingPlaylistFlyout;
                SuggestionFlyout.Placement = Windows.UI.Xaml.Controls.Primitives.PlacementMode.Bottom;
                SuggestionFlyout.Width = 350;
                Callisto.Controls.Menu menu = new Callisto.Controls.Menu();

                // Get all the playlist
                var playlists = viewModel.GetPlaylistContainingSearchWord(existingPlaylistTxtBox.Text.ToLower());
                // The search word is lowercased before matching; each returned name becomes a menu
                // item, and tapping that item copies the name into the textbox.
                foreach (var playlist in playlists)
                {
                    var btn = new Callisto.Controls.MenuItem();
                    btn.Tapped += PlaylistTapped;
                    btn.Text = playlist;
                    menu.Items.Add(btn);
                }

                SuggestionFlyout.Content = menu;
                SuggestionFlyout.IsOpen = true;
                this.SuggestionFlyout.GotFocus += playlistSuggestions_GotFocus;
                SuggestionFlyout.IsOpen = true;
                this.UpdateLayout();
            }
        }

        /// <summary>
        /// When the suggestion flyout takes focus but reports itself Unfocused, focus is sent back
        /// to the textbox so typing can continue.
        /// </summary>
        private void playlistSuggestions_GotFocus(object sender, RoutedEventArgs e)
        {
            if (SuggestionFlyout.FocusState == Windows.UI.Xaml.FocusState.Unfocused)
                existingPlaylistTxtBox.Focus(Windows.UI.Xaml.FocusState.Programmatic);
        }

        private void PlaylistTapped(object sender, Windows.UI.Xaml.Input.TappedRoutedEventArgs e)
        {
            // Only menu items carry a name to copy; taps from any other sender are ignored.
            if (sender is Callisto.Controls.MenuItem)
            {
                var btn = sender as Callisto.Controls.MenuItem;
                existingPlaylistTxtBox.Text = btn.Text;
                SuggestionFlyout.IsOpen = false;
            }
        }

        private void ExistingPlaylistSubmitBtn_Click(object sender, RoutedEventArgs e)
        {
            // Suggestions close first, and the typed name goes to the command only if CanExecute
            // accepts it. The entry flyout closes whether or not the command ran.
            SuggestionFlyout.IsOpen = false;
            var playlistName = existingPlaylistTxtBox.Text;

            // Execute existing playlist command
            if (viewModel.ExistingPlaylistCommand.CanExecute(playlistName))
            {
                viewModel.ExistingPlaylistCommand.Execute(playlistName);
            }

            existingPlaylistFlyout.IsOpen = false;
        }
    }
}
