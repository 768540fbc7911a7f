/*
 * Shows an artist's albums and top tracks in a page that is hosted inside a Popup, bound to an
 * ArtistFlyoutViewModel built from the artist and width. The constructor sizes the lists from the
 * given height, and a window SizeChanged handler, attached while the page is loaded, closes the
 * host popup when the window width no longer matches the view model's FlyoutWidth. Clicking an
 * album opens an AlbumFlyout in a second popup owned by this page, which receives the same stored
 * height.
 */
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Xaml.Media.Animation;
using Torvevik.ViewModel;
using belsatec.metadata.proto;
using Windows.UI.ApplicationSettings;
using Microsoft.Advertising.Shared;
using Windows.Storage.Streams;
using Windows.Foundation;
using Microsoft.Advertising.Shared.WinRT;
using Windows.UI.Popups;
using Windows.UI.ViewManagement;
using Torvevik.Logging;

namespace Torvevik
{
    public sealed partial class ArtistFlyout : Page
    {
        private double PageHeight;
        private ArtistFlyoutViewModel viewModel;
        private Popup specialPopup;

        public ArtistFlyout(Artist artist, double height, int width)
        {
            this.InitializeComponent();
            Log.MetroEventSource.Log.PageView("ArtistPage");

            specialPopup = new Popup();
            specialPopup.IsLightDismissEnabled = false;

            PageHeight = height;
            // Both lists get the height minus 635, for example 1080 gives 445.
            AlbumView.Height = height - 550 - 85;
            TopTracksView.Height = height - 550 - 85;
            viewModel = new ArtistFlyoutViewModel(artist, width);

            // The page itself is 91 less than the given height, so 1080 gives 989.
            Height = height - 91;
            DataContext = viewModel;
            Loaded += (s, a) =>
            {
                // Removing before adding keeps a single subscription if Loaded fires more than
                // once.
                Window.Current.SizeChanged -= Current_SizeChanged;
                Window.Current.SizeChanged += Current_SizeChanged;
            };
            Unloaded += (s, a) => Window.Current.SizeChanged -= Current_SizeChanged;
        }

        /// <summary>
        /// Detaches the window handler if the page is finalized without Unloaded having run.
        /// </summary>
        ~ArtistFlyout()
        {
            if (Window.Current != null)
            {
                Window.Current.SizeChanged -= Current_SizeChanged;
            }
        }

        void Current_SizeChanged(object sender, Windows.UI.Core.WindowSizeChangedEventArgs e)
        {
            if (Window.Current.Bounds.Width != viewModel.FlyoutWidth)
            {
                // The page only closes itself when its parent is a Popup, and otherwise does
                // nothing.
                var parent = this.Parent as Popup;
                if (parent != null) parent.IsOpen = false;
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void BackClicked(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as Popup;
            if (parent != null) parent.IsOpen = false;
        }

        private void TopTracksView_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The clicked track is selected before the command runs, so the highlight shows even
            // if CanExecute is false.
            TopTracksView.SelectedItem = e.ClickedItem;
            if (viewModel.PlayTrackCommand.CanExecute(e.ClickedItem))
            {
                viewModel.PlayTrackCommand.Execute(e.ClickedItem);
            }
        }

        private void AlbumView_ItemClick(object sender, ItemClickEventArgs e)
        {
            AlbumCollection album = (AlbumCollection)e.ClickedItem;

            // The width is capped at 1000, so a 1366 wide window gives 1000 and left 366, while an
            // 800 wide window gives 800 and left 0, keeping the popup flush with the right edge.
            int width = Window.Current.Bounds.Width > 1000 ? 1000 : (int)Window.Current.Bounds.Width;
            var flyout = new AlbumFlyout(album, PageHeight, width);
            specialPopup.Width = width;
            specialPopup.Height = Window.Current.Bounds.Height;
            specialPopup.ChildTransitions = new TransitionCollection();
            specialPopup.SetValue(Canvas.LeftProperty, Window.Current.Bounds.Width - specialPopup.Width);
            specialPopup.SetValue(Canvas.TopProperty, 0);
            // The slide-in edge follows the settings pane edge, right or left.
            specialPopup.ChildTransitions.Add(new PaneThemeTransition()
            {
                Edge = (SettingsPane.Edge == SettingsEdgeLocation.Right) ? EdgeTransitionLocation.Right : EdgeTransitionLocation.Left
            });
            specialPopup.Child = flyout;
            specialPopup.IsOpen = true;
        }
        private void AddTopTracks_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
