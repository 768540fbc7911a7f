using System;
using System.Collections.Generic;
using Altaro.LmeCl.Core.Data;
using Altaro.LmeCl.Store;

namespace Altaro.LmeCl.Core.Managers
{
    /// <summary>
    /// Runs the store jobs of the public API: first-run work, license information, purchases, listing, synchronisation
    /// with the license server and the license information page.
    /// </summary>
    public class WindowsStoreManager
    {
        /// <summary>
        /// What <see cref="SyncWithLicenseServer"/> does. SYNC_WITH_SERVER: download the purchase history (logging in when
        /// needed); WAIT_FOR_NOTIFICATIONS: fetch the server's messages; QUEUE: join a synchronisation under way (the requests always do).
        /// </summary>
        [Flags]
        public enum SyncFlags
        {
            SYNC_WITH_SERVER = 1,
            WAIT_FOR_NOTIFICATIONS = 2,
            QUEUE = 4
        }

        private LicenseInformation licenseInformation;

        private bool initialProcessesDone;

        public LicenseInformation LicenseInformation
        {
            get
            {
                return licenseInformation ?? (licenseInformation = new LicenseInformation());
            }
        }

        /// <summary>
        /// Until it has succeeded once, downloads the catalog, and the purchase history when a server session is open;
        /// always calls back, with the error if any.
        /// </summary>
        public void DoInitialProcessesIfNeeded(Action<Exception> onFinished)
        {
            Action<Exception> done = error =>
            {
                initialProcessesDone = error == null;
                if (onFinished != null)
                {
                    onFinished(error);
                }
            };
            if (initialProcessesDone)
            {
                done(null);
                return;
            }

            ServerStack.Instance.RefreshCatalog(catalog =>
            {
                if (DatabaseProvider.HidePartition.LoadStub())
                {
                    ServerStack.Instance.RefreshPurchasedItems(null, history => done(null), done);
                }
                else
                {
                    done(null);
                }
            }, done);
        }

        /// <summary>
        /// Buys an in-app product in a purchase conversation, then has the server verify the cart.
        /// </summary>
        public void PurchaseWindowsItem(string sku, Action<Exception, ItemPurchaseCart> callback)
        {
            var parameters = new Dictionary<string, string>();
            parameters["sku"] = sku;
            StreamHelper.DeployQueue.LoadStub(StreamHelper.idEnabled, delegate(TemplateInvoker result)
            {
                if (result.queryHeader != null || result.fontMap == null || result.fontMap.Purchases.Count == 0)
                {
                    callback(result.queryHeader, result.fontMap);
                    return;
                }
                ServerStack.Instance.VerifyPurchases(result.fontMap, callback);
            }, parameters);
        }

        /// <summary>
        /// The listing of the application and its products, from the cached catalog unless forceRefresh.
        /// </summary>
        public void FetchListingInformation(Action<ListingInformation> onSuccess, Action<Exception> onError, bool forceRefresh)
        {
            ItemCatalog cached = ServerStack.Instance.Catalog;
            if (!forceRefresh && cached != null)
            {
                onSuccess(new ListingInformation(cached, cached.App));
                return;
            }
            ServerStack.Instance.RefreshCatalog(catalog => onSuccess(new ListingInformation(catalog, catalog.App)), onError);
        }

        /// <summary>
        /// Refreshes the catalog (refreshCatalog), then does what the flags say (the messages need a license rights object).
        /// </summary>
        public void SyncWithLicenseServer(Action<Exception> callback, SyncFlags flags, bool refreshCatalog)
        {
            Action<Exception> done = error =>
            {
                if (callback != null)
                {
                    callback(error);
                }
            };
            Action messages = () =>
            {
                if ((flags & SyncFlags.WAIT_FOR_NOTIFICATIONS) != 0 && MenuConverter.FindMenuItem.NavigateDirectory)
                {
                    WindowStack.EditDisk.QuoteXmlFile(() => done(null), done);
                }
                else
                {
                    done(null);
                }
            };
            Action history = () =>
            {
                if ((flags & SyncFlags.SYNC_WITH_SERVER) != 0)
                {
                    ServerStack.Instance.RefreshPurchasedItems(null, data => messages(), done);
                }
                else
                {
                    messages();
                }
            };
            if (refreshCatalog)
            {
                ServerStack.Instance.RefreshCatalog(catalog => history(), done);
            }
            else
            {
                history();
            }
        }

        /// <summary>
        /// Shows the license information conversation.
        /// </summary>
        public void ShowLicenseInformation(Action<Exception> callback)
        {
            StreamHelper.DeployQueue.LoadStub(StreamHelper.versionID, delegate(TemplateInvoker result)
            {
                if (callback != null)
                {
                    callback(result.queryHeader);
                }
            });
        }
    }
}
