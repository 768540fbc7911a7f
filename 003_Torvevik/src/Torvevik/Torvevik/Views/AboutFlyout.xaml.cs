using System;
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Xaml.Media.Animation;
using Torvevik.ViewModel;
using belsatec.metadata.proto;
using System.Diagnostics;
using Windows.UI.ApplicationSettings;
using Windows.UI.Xaml.Data;
using Windows.UI.Popups;
using Windows.UI.ViewManagement;
using Torvevik.Logging;

namespace Torvevik
{
    public sealed partial class AboutFlyout : Page
    {
        private const int ContentAnimationOffset = 100;

        public AboutFlyout()
        {
            this.InitializeComponent();
            DataContext = new AboutFlyoutViewModel();

            if (Licensing.isLicensed(Application.Current.Resources["InAppFeature"] as String)) {
                FAQ.Visibility = Windows.UI.Xaml.Visibility.Collapsed;
                BuyButton.Visibility = Windows.UI.Xaml.Visibility.Collapsed;
                ThankYou.Visibility = Windows.UI.Xaml.Visibility.Visible;
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void MySettingsBackClicked(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as Popup;
            if (parent != null) parent.IsOpen = false;
            if (ApplicationView.Value != ApplicationViewState.Snapped)
            {
                SettingsPane.Show();
            }
        }

        private void Buy_Click(object sender, RoutedEventArgs e) {
            Log.MetroEventSource.Log.Debug("Remove Ads Invoked.");

            Licensing.AcquireLicense(Application.Current.Resources["InAppFeature"] as String);

            if (Licensing.isLicensed(Application.Current.Resources["InAppFeature"] as String)) {
                FAQ.Visibility = Windows.UI.Xaml.Visibility.Collapsed;
                BuyButton.Visibility = Windows.UI.Xaml.Visibility.Collapsed;
                ThankYou.Visibility = Windows.UI.Xaml.Visibility.Visible;
            } else {
                Log.MetroEventSource.Log.Debug("Ads not removed.");
            }
        }
    }
}
