/*
 * Settings page shown in a Popup: it selects the combo box item whose Tag matches the stored
 * AppBackground value, AppBackground01 when none is stored, writes a new choice back and has
 * MainPage apply it, shows and clears the cache size, and on Back closes the popup and reopens the
 * settings pane unless the app is snapped.
 */
using System;
using Windows.Storage;
using Windows.UI.ApplicationSettings;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Torvevik.Utils;

namespace Torvevik
{
    public sealed partial class SettingsFlyout : Page
    {
        public SettingsFlyout()
        {
            this.InitializeComponent();
            object background;
            if (!ApplicationData.Current.LocalSettings.Values.TryGetValue("AppBackground", out background))
                background = "AppBackground01";
            // The stored object is compared with Equals against each Tag, so a stored value that
            // matches no Tag leaves nothing selected.
            foreach (ComboBoxItem item in BackgroundChoice.Items)
                if (background.Equals(item.Tag))
                    BackgroundChoice.SelectedItem = item;
            ShowCacheSize();
        }

        private async void ShowCacheSize()
        {
            CacheSizeTxt.Text = await FileManager.GetCacheSize();
        }

        private void BackgroundChoice_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = BackgroundChoice.SelectedItem as ComboBoxItem;
            if (item == null) return;
            // The setting is written before ChangeBackground is called, so MainPage reads the new
            // choice.
            ApplicationData.Current.LocalSettings.Values["AppBackground"] = item.Tag as string;
            MainPage page = MainPage.getInstance();
            if (page != null) page.ChangeBackground();
        }

        private void ClearCache_Click(object sender, RoutedEventArgs e)
        {
            FileManager.ClearCache();
            // The label is set to 0 MB directly instead of being measured again.
            CacheSizeTxt.Text = "0 MB";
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
    }
}
