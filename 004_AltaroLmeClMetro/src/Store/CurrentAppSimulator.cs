using System;
using System.Threading.Tasks;
using Altaro.LmeCl.Metro;
using Windows.ApplicationModel;
using Windows.Foundation;
using Windows.Storage;

namespace Altaro.LmeCl.Store
{
    public static class CurrentAppSimulator
    {
        public static async Task InitializeLicensing(string endpointUrl, string credentialId, string credentialPassword, Action<Exception> onNonCriticalFailure = null, TimeSpan? offlineGracePeriod = null)
        {
            await LmeCl.Metro.CurrentApp.InitializeLicensing(endpointUrl, credentialId, credentialPassword, onNonCriticalFailure, offlineGracePeriod);
        }

        public static IClientLibraryEventHandler GlobalEventHandler
        {
            get { return global::Altaro.LmeCl.Metro.CurrentApp.GlobalEventHandler; }
            set { global::Altaro.LmeCl.Metro.CurrentApp.GlobalEventHandler = value; }
        }

        public static async Task SyncWithLicenseServer()
        {
            await LmeCl.Metro.CurrentApp.SyncWithLicenseServer();
        }

        public static async Task ShowLicenseInformation()
        {
            await LmeCl.Metro.CurrentApp.ShowLicenseInformation();
        }

        public static async Task<string> RequestAppPurchaseAsync(bool includeReceipt)
        {
            return await LmeCl.Metro.CurrentApp.RequestAppPurchaseAsync(includeReceipt);
        }

        public static async Task<string> RequestProductPurchaseAsync(string productId, bool includeReceipt)
        {
            return await LmeCl.Metro.CurrentApp.RequestProductPurchaseAsync(productId, includeReceipt);
        }

        public static async Task<ListingInformation> LoadListingInformationAsync()
        {
            return await LmeCl.Metro.CurrentApp.LoadListingInformationAsync();
        }

        public static async Task<String> GetAppReceiptAsync()
        {
            return await LmeCl.Metro.CurrentApp.GetAppReceiptAsync();
        }

        public static async Task<string> GetProductReceiptAsync(string productId)
        {
            return await LmeCl.Metro.CurrentApp.GetProductReceiptAsync(productId);
        }
        
        public static Guid AppId
        {
            get { return global::Altaro.LmeCl.Metro.CurrentApp.AppId; }
        }

        public static LicenseInformation LicenseInformation
        {
            get { return global::Altaro.LmeCl.Metro.CurrentApp.LicenseInformation; }
        }

        public static Uri LinkUri
        {
            get { return global::Altaro.LmeCl.Metro.CurrentApp.LinkUri; }
        }

        public static async Task ReloadSimulatorAsync(string simulatorSettingsFile)
        {
            Altaro.LmeCl.Core.Logger.Warning(null, SelectionScope.ViewRegistry(3707), null);
        }
    }
}
