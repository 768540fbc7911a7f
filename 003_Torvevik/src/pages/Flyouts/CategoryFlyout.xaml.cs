/*
 * Shows a list of playlists for one category inside a popup flyout and opens a nested playlist
 * flyout when an item is clicked. The constructor splits the height it is given: part sizes the
 * list, and a smaller reduced value is kept for each nested flyout. The page closes its own host
 * popup when the back button is pressed or when the window width no longer matches the view
 * model's FlyoutWidth. The window resize handler is attached on Loaded and detached on Unloaded,
 * and the finalizer detaches it again.
 */
using Torvevik.Logging.Log;
using Torvevik.EvsaTia.Responses.TunigoResponsess;
using Torvevik.ViewModel;
using System;
using Windows.UI.ApplicationSettings;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Navigation;

namespace Torvevik.Flyouts
{
    public sealed partial class CategoryFlyout : Page
    {
        private CategoryFlyoutViewModel viewModel;
        private int height;
        public CategoryFlyout(String category, String title, int height, int width)
        {
            this.InitializeComponent();
            MetroEventSource.Log.PageView("CategoryPage");
            // The width goes only to the view model; Current_SizeChanged later compares the window
            // width against that view model's FlyoutWidth.
            this.viewModel = new CategoryFlyoutViewModel(category, title, width);
            this.height = height;
            // The list gets the flyout height minus 195 (80 + 115); with a height of 768 the list
            // is 573 tall.
            PlaylistView.Height = height - 80- 115;
            DataContext = viewModel;
            // This overwrites the value stored two lines above, so the field keeps height minus 91
            // (677 for 768), and that is the height each nested PlaylistFlyout receives.
            this.height = height -  91;
            // The window event is tied to the page's time in the visual tree, so a flyout that is
            // no longer shown stops reacting to resizes.
            Loaded += (s, args) => Window.Current.SizeChanged += Current_SizeChanged;
            Unloaded += (s, args) => Window.Current.SizeChanged -= Current_SizeChanged;
        }

        /// <summary>
        /// Unsubscribes again when the page is collected; Window.Current is checked because it can
        /// be null on the finalizer thread.
        /// </summary>
        ~CategoryFlyout()
        {
            if (Window.Current != null)
            {
                Window.Current.SizeChanged -= Current_SizeChanged;
            }
        }
        private void Current_SizeChanged(object sender, WindowSizeChangedEventArgs e)
        {
            // Any change of window width away from the view model's FlyoutWidth dismisses the
            // flyout. Nothing is closed if the page is not hosted directly in a Popup.
            if (Window.Current.Bounds.Width != this.viewModel.FlyoutWidth)
            {
                if (Parent is Popup)
                {
                    (Parent as Popup).IsOpen = false;
                    
                }
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            
            
        }
        private void PlaylistView_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.ClickedItem is Playlist)
            {
                Popup specialPopup = new Popup();
                specialPopup.IsLightDismissEnabled = false;
                Playlist p = e.ClickedItem as Playlist;
                // The nested flyout is at most 1000 wide. In a 1366-wide window it is 1000 wide
                // and sits at left 366; in an 800-wide window it is 800 wide at left 0, flush with
                // the right edge.
                int width = Window.Current.Bounds.Width > 1000 ? 1000 : (int)Window.Current.Bounds.Width;
                PlaylistFlyout fp = new PlaylistFlyout(p.imageUrl, p.title, p.description, p.uri, this.height, width);
                specialPopup.Width = width;
                specialPopup.Height = Window.Current.Bounds.Height;
                specialPopup.ChildTransitions = new TransitionCollection();
                specialPopup.SetValue(Canvas.LeftProperty, Window.Current.Bounds.Width - specialPopup.Width);
                specialPopup.SetValue(Canvas.TopProperty, 0);
                var t = specialPopup.ChildTransitions;
                // The pane slides in from the side where the system settings pane is placed: from
                // the right when that edge is Right, and from the left otherwise.
                t.Add(new PaneThemeTransition() { Edge = (SettingsPane.Edge == SettingsEdgeLocation.Right) ? EdgeTransitionLocation.Right : EdgeTransitionLocation.Left });
                specialPopup.Child = fp;
                specialPopup.IsOpen = true;
                specialPopup.Closed += specialPopup_Closed;
            }
        }
        /// <summary>
        /// Drops the closed popup's PlaylistFlyout and collapses the popup, so a dismissed flyout
        /// is not kept as a child.
        /// </summary>
        private void specialPopup_Closed(object sender, object e)
        {
            if (sender is Popup)
            {
                Popup popup = sender as Popup;
                popup.Child = null;
                popup.Visibility = Visibility.Collapsed;
            }
        }
        private void BackClicked(object sender, RoutedEventArgs e)
        {
            if (Parent is Popup)
            {
                (Parent as Popup).IsOpen = false;
            }
        }
    }
}
