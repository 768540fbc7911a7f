/*
 * Keeps the store catalog, a downloaded date and the purchased-item list in memory, each read
 * lazily from local storage through QuoteOptions on first access and written back whenever it is
 * replaced. RefreshCatalog and RefreshPurchasedItems send conditional HTTP requests that carry the
 * stored date, keep the cached data on a 304, and otherwise parse the body, store it, and raise
 * both product and licensing notifications. Callers of each refresh are routed through a shared
 * StreamContext that receives the result or the error. Every change to the purchase list goes
 * through syncObject, and a downloaded history replaces the local purchases rather than being
 * added to them.
 */
using System;
using System.Collections.Generic;
using Altaro.LmeCl.Core.Data;
using Altaro.LmeCl.Core.Managers;
using Altaro.LmeCl.Core.Utils;
using Altaro.LmeCl.Store;
using System.Net;
using System.Threading;

namespace Altaro.LmeCl.Core
{
    /// <summary>
    /// Exposes the common methods to load, store and retrieve the catalog and the purchased items from the 
    /// store.json and purchased_items.json respectively, and set or flush the catalog download date whe the user requires 
    /// </summary>
    internal class ServerStack
    {
        private const string ITEM_PURCHASE_CART = "itemPurchaseCart";
        private const string CATALOG = "catalog";
        private const string PURCHASE_HISTORY_DATE = "purchase_history_date";
        private const string PURCHASED_ITEMS = "purchased_items";

        private static ServerStack instance;

        /// <summary>
        /// Backing field for Catalog; it is null both before the first read and after a failed
        /// refresh.
        /// </summary>
        private ItemCatalog catalog;
        /// <summary>
        /// Last purchase-history response parsed in this process, returned as is on a 304 or when
        /// GetPurchaseHistory is not forced to refresh.
        /// </summary>
        private AssemblyContext appsData;
        private DateTime? catalogDownloadedDate;
        private List<ItemPurchase> purchases;
        /// <summary>
        /// Marks that storage has been read once, so a catalog that is absent from storage is not
        /// read again on every access.
        /// </summary>
        private bool catalogLoaded;
        private bool catalogDownloadedDateLoaded;

        /// <summary>
        /// Guards the purchases list; taken again inside the Purchases getter, which works because
        /// Monitor locks are reentrant for the same thread.
        /// </summary>
        private readonly object syncObject = new object();
        private readonly object catalogSyncObject = new object();
        private readonly object downloadedDateSyncObject = new object();

        /// <summary>
        /// Shared contexts that collect success and error callbacks and deliver the outcome of a
        /// refresh to them.
        /// </summary>
        private StreamContext<ItemCatalog> refreshCatalogRequest = new StreamContext<ItemCatalog>();
        private StreamContext<AssemblyContext> refreshPurchasedItemsRequest = new StreamContext<AssemblyContext>();

        private ServerStack()
        {
        }

        public static ServerStack Instance
        {
            // Created on first access and reused after that; the constructor is private, so this
            // is the only way to get an instance.
            get { return instance ?? (instance = new ServerStack()); }
        }

        internal ItemCatalog Catalog
        {
            get
            {
                var lockTaken = false;
                ItemCatalog result;
                try
                {
                    Monitor.Enter(catalogSyncObject, ref lockTaken);

                    // Checking catalogLoaded as well as null means the file is read at most once,
                    // even when it holds no catalog.
                    if (catalog == null && !catalogLoaded)
                    {
                        catalog = ClientLibrary.Instance.QuoteOptions.OrderBookmark<ItemCatalog>(Constants.FILE_CATALOG);
                        catalogLoaded = true;
                    }

                    result = catalog;
                }
                finally
                {
                    if (lockTaken) { Monitor.Exit(catalogSyncObject); }
                }

                return result;
            }
            // Writes through to storage: a non-null value is saved under FILE_CATALOG, and null
            // passes that key to SearchConfig instead; catalogLoaded is left as it is.
            private set
            {
                this.catalog = value;
                if (value != null)
                {
                    ClientLibrary.Instance.QuoteOptions.LoadStub(value, Constants.FILE_CATALOG, true);
                }
                else
                {
                    ClientLibrary.Instance.QuoteOptions.SearchConfig(Constants.FILE_CATALOG);
                }
            }
        }

        public DateTime? DownloadedDate
        {
            get
            {
                var lockTaken = false;
                DateTime? result;
                try
                {
                    Monitor.Enter(downloadedDateSyncObject, ref lockTaken);

                    // Same one-time lazy read as Catalog, using its own lock and loaded flag.
                    if (catalogDownloadedDate == null && !catalogDownloadedDateLoaded)
                    {
                        catalogDownloadedDate = ClientLibrary.Instance.QuoteOptions.OrderBookmark<DateTime?>(Constants.FILE_CATALOG_DOWNLOADED_DATE);
                        catalogDownloadedDateLoaded = true;
                    }

                    result = catalogDownloadedDate;
                }
                finally
                {
                    if (lockTaken) { Monitor.Exit(downloadedDateSyncObject); }
                }

                return result;
            }
            // Storage is updated before the field; a null value passes the key to SearchConfig
            // instead of saving it.
            private set
            {
                if (value != null)
                {
                    ClientLibrary.Instance.QuoteOptions.LoadStub(value.Value, Constants.FILE_CATALOG_DOWNLOADED_DATE, true);
                }
                else
                {
                    ClientLibrary.Instance.QuoteOptions.SearchConfig(Constants.FILE_CATALOG_DOWNLOADED_DATE);
                }

                this.catalogDownloadedDate = value;
            }
        }

        /// <summary>
        /// Both stored dates are cleared: the copy inside the catalog, which is saved again through
        /// the Catalog setter, and the separate DownloadedDate entry. The catalog data itself is
        /// kept.
        /// </summary>
        internal void ResetPriceCatalog()
        {
            var catalog = Catalog;
            if (catalog != null)
            {
                catalog.DownloadedDate = null;
                Catalog = catalog;
            }

            DownloadedDate = null;
        }

        /// <summary>
        /// Performs a request to the remote API, or fullfills it from a local cache, depending of the cache time
        /// </summary>
        /// <param name="successCallback"></param> Invoked when the request succesfully finish
        /// <param name="errorCallback"></param> Invoked when there is a failure during the request or the process to save the remote response
        internal void RefreshCatalog(Action<ItemCatalog> successCallback, Action<Exception> errorCallback)
        {
            // Runs when the catalog request returns; the outcome reaches the callers only through
            // refreshCatalogRequest.
            Action<GenericHttpResponse> responseCallback = (httpResponse) =>
            {
                // A 304 hands back the catalog already in memory, which was read by the Catalog
                // getter before the request was sent.
                if (httpResponse.StatusCode == 304)
                {
                    // not modified, send the stored catalog via the callback
                    refreshCatalogRequest.HidePartition(catalog);
                    return;
                }

                try
                {
                    // get the catalog from the server response body and send it via the callback
                    var responseBody = HttpClientService.Instance.GetResponseText(httpResponse);
                    var catalogResponse = new HttpResponseParser<ItemCatalog>(responseBody, new ItemCatalog());
                    // The server Date header becomes the catalog's DownloadedDate, so the next
                    // refresh sends it and can receive a 304; if the header does not parse, the
                    // parsed value is kept.
                    DateTime? date = ParserUtils.GetHttpDate(httpResponse.Headers[Constants.HEADER_DATE]);
                    if (date != null)
                    {
                        catalogResponse.Data.DownloadedDate = date.Value;
                    }

                    // The setter saves the new catalog before anyone is notified, so listeners
                    // that read Catalog see the new data.
                    this.Catalog = catalogResponse.Data;
                    NotificationManager.Instance.RaiseProductInformationChanged();
                    refreshCatalogRequest.HidePartition(catalog);
                    NotificationManager.Instance.RaiseLicensingInformationChangedEvent();
                }
                catch (Exception ex)
                {
                    // Only the field is cleared; catalogLoaded stays true, so Catalog returns null
                    // afterward instead of reading storage again.
                    this.catalog = null;
                    refreshCatalogRequest.DeployQueue(ex);
                }
            };

            // The callbacks are always passed to the shared context, but a new request is built
            // only when NavigateDirectory returns true.
            if (this.refreshCatalogRequest.NavigateDirectory(successCallback, errorCallback))
            {
                try
                {
                    DateTime? date = null;
                    // This read also triggers the one-time load from storage, so the date sent
                    // reflects the saved catalog on first use; with no catalog the request carries
                    // no date.
                    if (this.Catalog != null)
                    {
                        date = this.Catalog.DownloadedDate;
                    }

                    var vs = new VectorSettings(responseCallback,
                        new Action<WebException>(this.refreshCatalogRequest.DeployQueue), date);
                    vs.AddFrame();
                }
                catch (Exception ex)
                {
                    this.refreshCatalogRequest.DeployQueue(ex);
                }
            }
        }

        /// <summary>
        /// Never returns null: when storage has no list, an empty one is created and kept, so later
        /// callers share that same list instance.
        /// </summary>
        internal List<ItemPurchase> Purchases
        {
            get
            {
                var lockTaken = false;
                List<ItemPurchase> result;
                try
                {
                    Monitor.Enter(syncObject, ref lockTaken);

                    if (purchases == null)
                    {
                        purchases = ClientLibrary.Instance.QuoteOptions.OrderBookmark<List<ItemPurchase>>(Constants.FILE_PURCHASED_ITEMS);
                        if (purchases == null)
                        {
                            purchases = new List<ItemPurchase>();
                        }
                    }

                    result = purchases;
                }
                finally
                {
                    if (lockTaken) { Monitor.Exit(syncObject); }
                }

                return result;
            }
        }

        /// <summary>
        /// Each incoming item replaces every stored entry with the same Sku and is appended at the
        /// end. Example: stored [A(d1), B] plus incoming [A(no date)] gives [B, A(now)]. Within one
        /// batch a later duplicate Sku wins, and items without a date are stamped with UtcNow on
        /// the caller's own objects.
        /// </summary>
        private void AddOrMergePurchases(List<ItemPurchase> itemsPurchased, bool savePurchases = true)
        {
            List<ItemPurchase> purchases;

            lock (syncObject)
            {
                // The getter takes syncObject again on this thread, so a list missing from storage
                // is loaded or created before merging.
                purchases = this.Purchases;

                foreach (ItemPurchase ip in itemsPurchased)
                {
                    purchases.RemoveAll(p => p.Sku == ip.Sku);
                    if (ip.PurchaseDate == null)
                    {
                        ip.PurchaseDate = DateTime.UtcNow;
                    }

                    purchases.Add(ip);
                }

                if (savePurchases)
                {
                    SavePurchases(purchases);
                }
            }
        }

        /// <summary>
        /// Clears the purchases and their stored file, then the catalog and the downloaded date,
        /// each through its setter so storage is updated as well.
        /// </summary>
        internal void ResetStore()
        {
            DeletePurchasedItems(true);
            this.Catalog = null;
            this.DownloadedDate = null;
        }

        /// <summary>
        /// Performs a request to the remote API for the purchase history, and replaces the local purchases with the received ones
        /// </summary>
        /// <param name="queryString"></param> passed to the request
        /// <param name="successCallback"></param> Invoked when the request succesfully finish
        /// <param name="errorCallback"></param> Invoked when there is a failure during the request or the process to save the remote response
        private void DownloadPurchaseHistory(string queryString, Action<AssemblyContext> successCallback, Action<Exception> errorCallback)
        {
            Action<GenericHttpResponse> responseCallback = (httpResponse) =>
            {
                // On a 304 the callback gets appsData from earlier in this process, which is null
                // if no history has been downloaded since start.
                if (httpResponse.StatusCode == 304)
                {
                    // not modified, send the stored purchase history via the callback
                    if (successCallback != null)
                    {
                        successCallback(this.appsData);
                    }

                    return;
                }

                try
                {
                    // get the appsData from the server response body and send it via callback
                    var responseBody = HttpClientService.Instance.GetResponseText(httpResponse);
                    var appsDataResponse = new HttpResponseParser<AssemblyContext>(responseBody, new AssemblyContext());

                    this.appsData = appsDataResponse.Data;
                    // This is the same stored date that the catalog code uses; it is replaced
                    // here, and an unparsable header stores null.
                    this.DownloadedDate = ParserUtils.GetHttpDate(httpResponse.Headers[Constants.HEADER_DATE]);

                    var itemPurchases = new List<ItemPurchase>();
                    foreach (DirectoryEditor phe in this.appsData.PurchasedItems)
                    {
                        itemPurchases.Add(new ItemPurchase(phe.Item, phe.Quantity, phe.PurchaseDate));
                    }

                    // The clear and the merge share one lock so no other thread sees the list
                    // empty between them; clearing without saving first makes the merge a full
                    // replacement, which is then saved once.
                    lock (syncObject)
                    {
                        this.DeletePurchasedItems(false);
                        this.AddOrMergePurchases(itemPurchases, true);
                    }

                    NotificationManager.Instance.RaiseProductInformationChanged();
                    if (successCallback != null)
                    {
                        successCallback(this.appsData);
                    }

                    NotificationManager.Instance.RaiseLicensingInformationChangedEvent();
                }
                catch (Exception ex)
                {
                    // The catalog field, not the purchase data, is cleared here, and callbacks are
                    // invoked only when supplied.
                    this.catalog = null;
                    if (errorCallback != null)
                    {
                        errorCallback(ex);
                    }
                }
            };

            // The stored date is sent with the request, which is what makes the 304 branch above
            // reachable.
            DateTime? purchaseHistoryLastModifiedDate = this.DownloadedDate;
            var request = new DiskSite(responseCallback, errorCallback, queryString, purchaseHistoryLastModifiedDate);
            request.AddFrame();
        }

        [Obsolete("Deprecated as it DOES NOT WORK correctly. Just fills the needs of the QA (development classes).", false)]
        internal void GetPurchaseHistory(string queryString, Action<AssemblyContext> successCallback, Action<Exception> errorCallback, bool forceRefresh = true)
        {
            // Repeats the replacement of the local purchases from the data it receives; when the
            // data is null, successCallback is not called at all.
            Action<AssemblyContext> mergeCallback = (data) =>
            {
                if (data != null)
                {
                    var itemPurchases = new List<ItemPurchase>();
                    foreach (DirectoryEditor phe in data.PurchasedItems)
                    {
                        itemPurchases.Add(new ItemPurchase(phe.Item, phe.Quantity, phe.PurchaseDate));
                    }

                    lock (syncObject)
                    {
                        this.DeletePurchasedItems(false);
                        this.AddOrMergePurchases(itemPurchases, true);
                    }

                    if (successCallback != null)
                    {
                        successCallback(data);
                    }
                }
            };

            // Without forceRefresh, purchase history already held in memory is returned at once,
            // with no request and no merge.
            if (!forceRefresh)
            {
                if (appsData != null)
                {
                    successCallback(appsData);
                    return;
                }
            }

            DownloadPurchaseHistory(queryString, mergeCallback, errorCallback);
        }

        /// <summary>
        /// Unlike a downloaded history, a cart is merged into the existing purchases and saved,
        /// then both notifications are raised.
        /// </summary>
        internal void AddPurchases(ItemPurchaseCart cart)
        {
            AddOrMergePurchases(cart.Purchases, true);
            NotificationManager.Instance.RaiseProductInformationChanged();
            NotificationManager.Instance.RaiseLicensingInformationChangedEvent();
        }

        /// <summary>
        /// Performs a request to the remote API for the purchase history, logging in again when the request is not authorized
        /// </summary>
        /// <param name="queryString"></param> passed to the request
        /// <param name="successCallback"></param> Invoked when the request succesfully finish
        /// <param name="errorCallback"></param> Invoked when there is a failure during the request or the process to save the remote response
        internal void RefreshPurchasedItems(string queryString, Action<AssemblyContext> successCallback, Action<Exception> errorCallback)
        {
            // As with the catalog, the callbacks are always handed to the shared context, and a
            // request starts only when NavigateDirectory returns true.
            if (this.refreshPurchasedItemsRequest.NavigateDirectory(successCallback, errorCallback))
            {
                try
                {
                    DatabaseProvider database = DatabaseProvider.HidePartition;

                    // Continuation used after the login step: when LoadStub now returns true the
                    // history is downloaded, otherwise the callers get a LoginCanceledException.
                    Action downloadAfterLogin = () =>
                    {
                        if (database.LoadStub())
                        {
                            // This download uses the context's plain error handler, so a second
                            // 401 after logging in is reported rather than retried, giving at most
                            // one re-login per call.
                            this.DownloadPurchaseHistory(queryString,
                                new Action<AssemblyContext>(refreshPurchasedItemsRequest.HidePartition),
                                new Action<Exception>(refreshPurchasedItemsRequest.DeployQueue));
                            return;
                        }

                        refreshPurchasedItemsRequest.DeployQueue(new LoginCanceledException());
                    };

                    // Only a WebException whose status resolves to 401 leads to JoinComponent
                    // followed by the login path; any other error, or an unknown status, goes
                    // straight to the callers.
                    Action<Exception> downloadErrorCallback = (error) =>
                    {
                        if (error is WebException)
                        {
                            HttpStatusCode? statusCode = HttpClientService.Instance.GetStatusCodeForFailedRequest((WebException)error);
                            if (statusCode != null)
                            {
                                if (statusCode.Value == HttpStatusCode.Unauthorized)
                                {
                                    database.JoinComponent();
                                    database.DeployQueue(downloadAfterLogin, new Action<Exception>(refreshPurchasedItemsRequest.DeployQueue));
                                    return;
                                }
                            }
                        }

                        refreshPurchasedItemsRequest.DeployQueue(error);
                    };

                    // When LoadStub returns true the download starts at once with the retrying
                    // error handler; otherwise the login path runs first.
                    if (database.LoadStub())
                    {
                        this.DownloadPurchaseHistory(queryString,
                            new Action<AssemblyContext>(refreshPurchasedItemsRequest.HidePartition), downloadErrorCallback);
                        return;
                    }

                    database.DeployQueue(downloadAfterLogin, new Action<Exception>(refreshPurchasedItemsRequest.DeployQueue));
                }
                catch (Exception ex)
                {
                    this.refreshPurchasedItemsRequest.DeployQueue(ex);
                }
            }
        }

        /// <summary>
        /// The list is emptied in place rather than set to null, so the getter does not reload it
        /// from storage, and lists already handed to callers become empty too. Passing false leaves
        /// the stored file for a later save.
        /// </summary>
        internal void DeletePurchasedItems(bool save = true)
        {
            lock (syncObject)
            {
                if (purchases != null)
                {
                    purchases.Clear();
                }

                if (save)
                {
                    ClientLibrary.Instance.QuoteOptions.SearchConfig(Constants.FILE_PURCHASED_ITEMS);
                }
            }
        }

        /// <summary>
        /// Stores the purchased items in the purchased_items.json file
        /// </summary>
        /// <param name="purchases"></param>
        private void SavePurchases(List<ItemPurchase> purchases)
        {
            lock (this.syncObject)
            {
                // The given list becomes the in-memory list as well as the saved one, so the
                // caller's list and the cache are the same object afterward.
                this.purchases = purchases;
                ClientLibrary.Instance.QuoteOptions.LoadStub(purchases, Constants.FILE_PURCHASED_ITEMS, true);
            }
        }

        /// <summary>
        /// Performs a verification request to the remote API of the purchases made
        /// </summary>
        /// <param name="cart"></param> cart holding the purchases
        /// <param name="callback"></param> Invoked when the request finish
        public void VerifyPurchases(ItemPurchaseCart cart, Action<Exception, ItemPurchaseCart> callback)
        {
            // An empty cart is rejected before any header or request is prepared.
            if (cart.Purchases.Count == 0)
            {
                throw new ArgumentException(Constants.PURCHASES_LIST_CANNOT_BE_EMPTY);
            }

            DatabaseProvider database = DatabaseProvider.HidePartition;

            var headers = new Dictionary<string, string>();
            // The authorization header is built from the cart, while the platform token is built
            // from credentials.
            headers[Constants.HEADER_AUTHORIZATION] = PluginCollection.BuildIdentityUri(cart);

            if (!database.LoadStub())
            {
                // The platform token header is added only when credentials are not null, and only
                // if this callback runs before the headers are sent.
                database.OrderBookmark((credentials) =>
                {
                    if (credentials != null)
                    {
                        headers[Constants.HEADER_PLATFORM_TOKEN] = PluginCollection.BuildIdentityUri(credentials);
                    }
                }, null);
            }

            var taskCallbacks = new EditorList((response) =>
            {
                if (callback != null)
                {
                    // The callback receives the response's queryHeader as the exception and its
                    // fontMap as the resulting cart.
                    callback(response.queryHeader, response.fontMap);
                }
            });
            StreamHelper.DeployQueue.HandlePartnerRequest("/purchases/verify", taskCallbacks, headers);
        }
    }
}
