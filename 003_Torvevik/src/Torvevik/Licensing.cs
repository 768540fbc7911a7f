/*
 * Reads the remove-ads licences through the Altaro LME client library. Initialize connects once
 * with settings from the app resources, and until that finishes isLicensed answers false. When
 * initialization completes it calls the registered change callback so the app can check again.
 * Purchases and protocol activations also go through the library.
 */
using System;
using Altaro.LmeCl.Metro.PlatformSpecific;
using Altaro.LmeCl.Store;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;

namespace Torvevik
{
    /// <summary>
    /// The app's licences (the remove-ads feature), held by the Altaro LME licence server whose address and
    /// credentials are the App.xaml resources LicenceEndpoint, LicenceDistributionId and LicencePassword.
    /// </summary>
    public static class Licensing
    {
        /// <summary>
        /// Volatile because it is set after an await and read by isLicensed from any thread.
        /// </summary>
        private static volatile bool initialized;
        private static Action licenseChanged;

        private static string Setting(string key)
        {
            // Null when the resource is missing or isn't a string.
            return Application.Current.Resources[key] as string;
        }

        /// <summary>
        /// Async void, so every error is caught here; a failure leaves initialized false and all
        /// licences read as absent.
        /// </summary>
        public static async void Initialize()
        {
            try
            {
                await CurrentApp.InitializeLicensing(Setting("LicenceEndpoint"), Setting("LicenceDistributionId"), Setting("LicencePassword"),
                    e => Log.MetroEventSource.Log.Error("Licensing: " + e.Message));
                initialized = true;
                // the licences were read as absent until now
                if (licenseChanged != null)
                    licenseChanged();
            }
            catch (Exception e)
            {
                Log.MetroEventSource.Log.Critical("Licensing.Initialize: " + e.Message);
            }
        }

        // the product's own licence; LicenseInformation.IsActive also holds during the offline grace period
        public static bool isLicensed(string productId)
        {
            // False before Initialize completes or for a null product id.
            if (!initialized || productId == null)
                return false;
            try
            {
                ProductLicense license;
                // False when the product has no licence entry or its licence isn't active.
                return CurrentApp.LicenseInformation.ProductLicenses.TryGetValue(productId, out license) && license.IsActive;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static async void AcquireLicense(string productId)
        {
            try
            {
                // Returns at once to the caller; a failure is only logged.
                await CurrentApp.RequestProductPurchaseAsync(productId, false);
            }
            catch (Exception e)
            {
                Log.MetroEventSource.Log.Error("AcquireLicense: " + e.Message);
            }
        }

        public static void RegisterProtocolHandlers(IActivatedEventArgs args)
        {
            AltaroProtocolHandler.HandleAppActivation(args, Setting("LicenceDistributionId"), typeof(MainPage), typeof(MainPage), typeof(MainPage));
        }

        public static void SetLicenseChangedCallback(Action callback)
        {
            licenseChanged = callback;
            // The same callback is kept for Initialize's one call and is also attached to the
            // library's change event.
            CurrentApp.LicensingInformationChanged += () => callback();
        }
    }
}
