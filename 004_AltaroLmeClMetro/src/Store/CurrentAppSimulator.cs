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
            await CurrentApp.InitializeLicensing(endpointUrl, credentialId, credentialPassword, onNonCriticalFailure, offlineGracePeriod);
        }

        public static IClientLibraryEventHandler GlobalEventHandler
        {
            get { return CurrentApp.GlobalEventHandler; }
            set { CurrentApp.GlobalEventHandler = value; }
        }

        public static async Task SyncWithLicenseServer()
        {
            await CurrentApp.SyncWithLicenseServer();
        }

        public static async Task ShowLicenseInformation()
        {
            await CurrentApp.ShowLicenseInformation();
        }

        public static async Task<string> RequestAppPurchaseAsync(bool includeReceipt)
        {
            return await CurrentApp.RequestAppPurchaseAsync(includeReceipt);
        }

        public static async Task<string> RequestProductPurchaseAsync(string productId, bool includeReceipt)
        {
            return await CurrentApp.RequestProductPurchaseAsync(productId, includeReceipt);
        }

        public static async Task<ListingInformation> LoadListingInformationAsync()
        {
            return await CurrentApp.LoadListingInformationAsync();
        }

        public static async Task<String> GetAppReceiptAsync()
        {
            return await CurrentApp.GetAppReceiptAsync();
        }

        public static async Task<string> GetProductReceiptAsync(string productId)
        {
            return await CurrentApp.GetProductReceiptAsync(productId);
        }
        
        public static Guid AppId
        {
            get { return CurrentApp.AppId; }
        }

        public static LicenseInformation LicenseInformation
        {
            get { return CurrentApp.LicenseInformation; }
        }

        public static Uri LinkUri
        {
            get { return CurrentApp.LinkUri; }
        }

        public static async Task ReloadSimulatorAsync(string simulatorSettingsFile)
        {
            Altaro.LmeCl.Core.Logger.Warning(null, StringTable.GetString(3707), null);
        }
    }
}
