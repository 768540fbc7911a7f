/*
 * Shows one playlist's details, tracks and ad slots inside a popup, and tears itself down when
 * closed. On Loaded it walks the realized item containers of SuppPanel, finds every AdControl in
 * their visual trees and hooks refresh and error handlers. When no ad is available, it rotates the
 * first category panel item's AdType and rehooks the ads. A width change or the back button
 * unsubscribes from window resizes, releases the view model and content, and closes the host
 * popup.
 */
using Microsoft.Advertising.WinRT.UI;
using Torvevik.Logging.Log;
using Torvevik.EvsaTia.Responses.TunigoResponsess;
using Torvevik.Utils;
using Torvevik.ViewModel;
using System.Collections.Generic;
using Windows.UI.ApplicationSettings;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace Torvevik
{
    public sealed partial class PlaylistFlyout : Page
    {
        private PlaylistFlyoutViewModel viewModel;

        public PlaylistFlyout(string cover, string title, string description, string uri, int height, int width)
        {
            this.InitializeComponent();
            Log.MetroEventSource.Log.PageView("PlaylistPage");
            viewModel = new PlaylistFlyoutViewModel(title, description, cover, uri, width);
            Height = height;
            DataContext = viewModel;
            Loaded += PlaylistFlyout_Loaded;
            // Unlike CategoryFlyout, the resize handler is attached right away rather than on
            // Loaded, so it must be detached explicitly by the teardown paths or by the finalizer.
            Window.Current.SizeChanged += Current_SizeChanged;
        }
        
        ~PlaylistFlyout()
        {
            if (Window.Current != null)
            {
                Window.Current.SizeChanged -= Current_SizeChanged;
            }
        }
        private void PlaylistFlyout_Loaded(object sender, RoutedEventArgs e)
        {
            
            SetAdHandlers();
        }
        private void Current_SizeChanged(object sender, WindowSizeChangedEventArgs e)
        {
            // The view model is null once teardown has run. This check keeps later resize events
            // from running the teardown a second time.
            if (this.viewModel != null)
            {
                if (Window.Current.Bounds.Width != this.viewModel.FlyoutWidth)
                {
                    if (Parent is Popup)
                    {
                        // Teardown order: detach the window event, clear and drop the view model,
                        // clear the bindings and content, and only then close the popup.
                        Window.Current.SizeChanged -= Current_SizeChanged;
                        viewModel.Clear();
                        viewModel = null;
                        this.DataContext = null;
                        this.Content = null;
                        (Parent as Popup).IsOpen = false;
                    }
                }
            }
        }
        /// <summary>
        /// Depth-first search of the visual tree below parent, so every AdControl under parent is
        /// returned, including any nested inside another AdControl. An element with no children
        /// gives an empty list.
        /// </summary>
        public List<AdControl> GetAds(DependencyObject parent)
        {
            List<AdControl> ads = new List<AdControl>();
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is AdControl)
                {
                    ads.Add(child as AdControl);
                }
                ads.AddRange(GetAds(child));
            }
            return ads;
        }
        private void SetAdHandlers()
        {
            // Forces a layout pass so item containers exist before ContainerFromItem is asked for
            // them; items whose container is still null are skipped.
            this.UpdateLayout();
            var x = this.SuppPanel.Items;
            foreach (var item in x)
            {
                DependencyObject container = SuppPanel.ItemContainerGenerator.ContainerFromItem(item);
                if (container != null)
                {
                    var ads = GetAds(container);
                    foreach (AdControl ad in ads)
                    {
                        ad.IsEnabled = true;
                        // Removing each handler before adding it keeps an ad to a single
                        // subscription, even though this method runs again after every no-ad
                        // error.
                        ad.ErrorOccurred -= ad_ErrorOccurred;
                        ad.AdRefreshed -= ad_AdRefreshed;

                        ad.ErrorOccurred += ad_ErrorOccurred;
                        ad.AdRefreshed += ad_AdRefreshed;
                    }
                }
            }
            viewModel.NotifyCategoryPanelItemsChanged();
        }
        private void ad_AdRefreshed(object sender, RoutedEventArgs e)
        {
            
            AdEvents.AddAdEvent();
            MetroEventSource.Log.Debug("Ad Impression");
        }
        private void ad_ErrorOccurred(object sender, AdErrorEventArgs e)
        {
            AdEvents.AddNoAdEvent();
            if (this.viewModel != null && sender is AdControl && e.ErrorCode == MicrosoftAdvertising.ErrorCode.NoAdAvailable && AdEvents.isNoAdNormal())
            {
                AdControl ad = sender as AdControl;
                ad.IsEnabled = false;

                // The first category panel item cycles through AdType values 0 to 3: 2 becomes 3
                // and 3 wraps to 0. Writing it back through SetCategoryPanelItem and calling
                // SetAdHandlers again hooks whatever ad controls the item then displays.
                var ci = this.viewModel.CategoryPanelItems[0];
                ci.AdType = (ci.AdType + 1) % 4;
                this.viewModel.SetCategoryPanelItem(ci, 0);
                ad.IsEnabled = true;

                SetAdHandlers();
            }
            // Runs for every ad error, whether or not the AdType was rotated above.
            AdEvents.NoAds(e.ErrorCode);

        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        /// <summary>
        /// Same teardown as a width change, except that viewModel.Clear() is not called before the
        /// view model is dropped.
        /// </summary>
        private void BackClicked(object sender, RoutedEventArgs e)
        {
            if (Parent is Popup)
            {
                Window.Current.SizeChanged -= Current_SizeChanged;
                viewModel = null;
                DataContext = null;
                Content = null;
                (Parent as Popup).IsOpen = false;
            }
        }
        private void TracksView_ItemClick(object sender, ItemClickEventArgs e)
        {
            TracksView.SelectedItem = e.ClickedItem;
            // The clicked track is selected first; it is played only if the view model's command
            // accepts it.
            if (viewModel.PlayTrackCommand.CanExecute(e.ClickedItem))
            {
                viewModel.PlayTrackCommand.Execute(e.ClickedItem);
            }
        }
    }
}
