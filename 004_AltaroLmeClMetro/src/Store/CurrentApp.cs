/*
 * Wraps the licensing client library in a Store-style static API. Each async operation builds a
 * small handler object that holds a ManualResetEvent and an Exception slot, hands one of the
 * handler's methods to ClientLibrary.Instance as the completion callback, and then blocks a
 * thread-pool thread on the event until that callback fires. A callback records any exception
 * except one whose exact type is LoginCanceledException, so a canceled login completes as success.
 * After the wait, the handler either rethrows the stored exception into the returned task or,
 * during initialization, passes it to an optional callback. Every call creates its own handler and
 * event, so concurrent calls share no state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Altaro.LmeCl.Core;
using Altaro.LmeCl.Core.Data;
using Altaro.LmeCl.Core.Interfaces.PlatformSpecific;
using Altaro.LmeCl.Core.Utils;
using Altaro.LmeCl.Metro;
using Windows.Foundation;
using Windows.Storage;

namespace Altaro.LmeCl.Store {
    public static class CurrentApp {
        /// <summary>
        /// Generated once when the class is initialized, so AppId is a different GUID in each
        /// process run and is not taken from the store or the server.
        /// </summary>
        private static readonly Guid Store_AppId = Guid.NewGuid();

        /// <summary>
        /// Used when InitializeLicensing gets no grace period; it is handed on in milliseconds,
        /// where two days is 172,800,000.
        /// </summary>
        public static readonly TimeSpan DefaultOfflineGracePeriod = new TimeSpan(2, 0, 0, 0);  // two days

        /// <summary>
        /// Starts library initialization and completes once the library reports back. Failures do
        /// not fault the returned task: a stored exception goes to onNonCriticalFailure, and it is
        /// dropped when that callback is null.
        /// </summary>
        public static async Task InitializeLicensing(string endpointUrl, string credentialId, string credentialPassword,
            Action<Exception> onNonCriticalFailure = null, TimeSpan? offlineGracePeriod = null) {
            var onInit = new InitializationHandler();
            onInit.NonCriticalFailureCallback = onNonCriticalFailure;
            onInit.CompletedEvent = new ManualResetEvent(false);
            onInit.Exception = null;

            // A caller passing TimeSpan.FromHours(12) ends up sending 43,200,000 ms below, while
            // null falls back to the two-day default.
            var graceTime = offlineGracePeriod.HasValue ? offlineGracePeriod.Value : DefaultOfflineGracePeriod;
            Action<Exception> onInitialize = onInit.OnInitialize;

            // SetMainThread runs on the caller's thread before any await, so it runs on the thread
            // that called InitializeLicensing, ahead of Initialize.
            ClientLibrary.Instance.SetMainThread();
            ClientLibrary.Instance.Initialize(new PlatformComponentProvider(), endpointUrl,
                credentialId, credentialPassword, onInitialize, (long)graceTime.TotalMilliseconds);

            // The event was created unsignaled, so this waits until OnInitialize runs; if the
            // library never calls it, the task never completes and a pool thread stays blocked.
            await Task.Run(onInit.WaitForInitialization);
        }

        /// <summary>
        /// Nothing is stored here: reads and writes go straight to the library singleton.
        /// </summary>
        public static IClientLibraryEventHandler GlobalEventHandler {
            get { return ClientLibrary.Instance.EventHandler; }
            set { ClientLibrary.Instance.EventHandler = value; }
        }

        /// <summary>
        /// Subscriptions are kept by NotificationManager.Instance, so removing a handler needs the
        /// same delegate instance that was added.
        /// </summary>
        public static event LicensingInformationChangedEventHandler LicensingInformationChanged {
            add {
                Core.Managers.NotificationManager.Instance.LocalInformationChanged += value;
            }
            remove {
                Core.Managers.NotificationManager.Instance.LocalInformationChanged -= value;
            }
        }

        public static async Task SyncWithLicenseServer() {
            var onComplete = new SyncHandler();
            onComplete.CompletedEvent = new ManualResetEvent(false);
            onComplete.Exception = null;
            Action<Exception> callback = onComplete.OnComplete;
            // The three flags are combined bitwise into a single SyncFlags value.
            ClientLibrary.Instance.WindowsStoreManager.SyncWithLicenseServer(callback,
                Core.Managers.WindowsStoreManager.SyncFlags.SYNC_WITH_SERVER |
                    Core.Managers.WindowsStoreManager.SyncFlags.WAIT_FOR_NOTIFICATIONS |
                    Core.Managers.WindowsStoreManager.SyncFlags.QUEUE,
                true);
            // WaitForCompletion rethrows on the pool thread, so any error other than a canceled
            // login faults the returned task.
            await Task.Run(onComplete.WaitForCompletion);
        }

        /// <summary>
        /// Follows the same wait-and-rethrow pattern as SyncWithLicenseServer, with the library's
        /// license display as the operation.
        /// </summary>
        public static async Task ShowLicenseInformation() {
            var onComplete = new ShowLicenseHandler();
            onComplete.CompletedEvent = new ManualResetEvent(false);
            onComplete.Exception = null;
            Action<Exception> callback = onComplete.OnComplete;
            ClientLibrary.Instance.WindowsStoreManager.ShowLicenseInformation(callback);
            await Task.Run(onComplete.WaitForCompletion);
        }

        /// <summary>
        /// Completes with String.Empty on success. Passing includeReceipt as true throws inside the
        /// helper, and because this method is async the NotSupportedException ends up in the
        /// returned task instead of at the call site.
        /// </summary>
        public static async Task<String> RequestAppPurchaseAsync(bool includeReceipt = false) {
            return await RequestAppPurchaseAsyncInternal(includeReceipt);
        }

        private static Task<string> RequestAppPurchaseAsyncInternal(bool includeReceipt) {
            Task<String> task;
            var purchasing = new AppPurchaseHandler();

            if (includeReceipt) {
                throw new NotSupportedException(Strings.PlatformSpecificComponent_StoreApp_notSupported);
            }

            purchasing.CompletedEvent = new ManualResetEvent(false);
            purchasing.Exception = null;

            // The waiting task is started before the library is asked to act; the order is
            // harmless either way, because a ManualResetEvent stays signaled once it is set.
            task = new Task<String>(purchasing.WaitForResult);
            task.Start();

            // The purchase is chained: once the initial processes finish, OnInitialProcessesDone
            // starts the purchase, and only the purchase callback signals the event.
            ClientLibrary.Instance.WindowsStoreManager.DoInitialProcessesIfNeeded(purchasing.OnInitialProcessesDone);
            return task;
        }

        public static async Task<String> RequestProductPurchaseAsync(string productId, bool includeReceipt = false) {
            return await RequestProductPurchaseAsyncInternal(productId, includeReceipt);
        }

        private static Task<string> RequestProductPurchaseAsyncInternal(string productId, bool includeReceipt) {
            Task<String> task;

            var purchasing = new ProductPurchaseHandler();
            purchasing.ProductId = productId;

            if (includeReceipt) {
                throw new NotSupportedException(Strings.PlatformSpecificComponent_StoreApp_notSupported);
            }

            purchasing.CompletedEvent = new ManualResetEvent(false);
            purchasing.Exception = null;

            task = new Task<String>(purchasing.WaitForResult);
            task.Start();

            ClientLibrary.Instance.WindowsStoreManager.DoInitialProcessesIfNeeded(purchasing.OnInitialProcessesDone);
            return task;
        }

        /// <summary>
        /// Because the method is async, this returns a faulted task instead of throwing at the
        /// call; GetProductReceiptAsync behaves the same way.
        /// </summary>
        public static async Task<String> GetAppReceiptAsync() {
            throw new NotSupportedException(Strings.PlatformSpecificComponent_StoreApp_notSupported);
        }

        public static async Task<String> GetProductReceiptAsync(string productId) {
            throw new NotSupportedException(Strings.PlatformSpecificComponent_StoreApp_notSupported);
        }

        /// <summary>
        /// The result is whatever FetchListingInformation passes to OnSuccess; it is null when the
        /// error callback ran with a null exception or a LoginCanceledException.
        /// </summary>
        public static async Task<ListingInformation> LoadListingInformationAsync() {
            return await LoadListingInformationAsyncInternal();
        }

        private static Task<ListingInformation> LoadListingInformationAsyncInternal() {
            Action<ListingInformation> onSuccess;
            Action<Exception> onError;
            var loadInfo = new ListingInformationHandler();
            loadInfo.Result = null;
            loadInfo.CompletedEvent = new ManualResetEvent(false);
            loadInfo.Exception = null;

            onSuccess = loadInfo.OnSuccess;
            onError = loadInfo.OnError;

            var task = new Task<ListingInformation>(loadInfo.WaitForResult);

            task.Start();

            ClientLibrary.Instance.WindowsStoreManager.FetchListingInformation(onSuccess, onError, true);

            return task;
        }
        public static Guid AppId { get {
                return Store_AppId;
            } }

        public static LicenseInformation LicenseInformation {
            get {
                return ClientLibrary.Instance.WindowsStoreManager.LicenseInformation;
            }
        }

        /// <summary>
        /// A new Uri is built from the resource string on each read; the Uri constructor throws
        /// UriFormatException if that string is not a valid absolute URI.
        /// </summary>
        public static Uri LinkUri {
            get {
                return new Uri(Strings.CurrentApp_LinkUri);
            }
        }
        /// <summary>
        /// Unlike the other handlers, WaitForInitialization never throws: the stored exception goes
        /// to NonCriticalFailureCallback instead.
        /// </summary>
        private sealed class InitializationHandler {
            public ManualResetEvent CompletedEvent;
            public Exception Exception;
            public Action<Exception> NonCriticalFailureCallback;

            public void OnInitialize(Exception exception) {
                // The check compares the exact type, so a subclass of LoginCanceledException is
                // still recorded as a failure.
                if (exception != null 
                    && exception.GetType() != typeof(LoginCanceledException))
                    Exception = exception;
                CompletedEvent.Set();
            }

            public void WaitForInitialization() {
                bool result = CompletedEvent.WaitOne();
                if (Exception != null) {
                    if (NonCriticalFailureCallback != null) {
                        NonCriticalFailureCallback(Exception);
                    }
                }
            }
        }

        private sealed class SyncHandler {
            public ManualResetEvent CompletedEvent;
            public Exception Exception;

            public void OnComplete(Exception exception) {
                if (exception != null
                    && exception.GetType() != typeof(LoginCanceledException))
                    Exception = exception;
                CompletedEvent.Set();
            }

            public void WaitForCompletion() {
                _ = CompletedEvent.WaitOne();
                if (Exception != null) {
                    throw Exception;
                }
            }
        }

        private sealed class ShowLicenseHandler {
            public ManualResetEvent CompletedEvent;
            public Exception Exception;

            public void OnComplete(Exception exception) {
                if (exception != null
                    && exception.GetType() != typeof(LoginCanceledException))
                    Exception = exception;
                CompletedEvent.Set();
            }

            public void WaitForCompletion() {
                _ = CompletedEvent.WaitOne();
                if (Exception != null) {
                    throw Exception;
                }
            }
        }

        /// <summary>
        /// The result text is always String.Empty; only the Exception field carries the outcome.
        /// </summary>
        private sealed class AppPurchaseHandler {
            public ManualResetEvent CompletedEvent;
            public Exception Exception;

            public string WaitForResult() {
                _ = CompletedEvent.WaitOne();
                if (Exception != null) {
                    throw Exception;
                }
                return String.Empty;
            }

            /// <summary>
            /// The exception from the initial processes is not examined; the license purchase
            /// starts either way.
            /// </summary>
            public void OnInitialProcessesDone(Exception exception) {
                Core.Managers.EnforcementManager.Instance.PurchaseLicense(OnPurchaseCompleted);
            }

            public void OnPurchaseCompleted(Exception exception) {
                if (exception != null
                    && exception.GetType() != typeof(LoginCanceledException))
                    Exception = exception;
                _ = CompletedEvent.Set();
            }
        }

        private sealed class ProductPurchaseHandler {
            public ManualResetEvent CompletedEvent;
            public Exception Exception;
            public String ProductId;

            public String WaitForResult() {
                _ = CompletedEvent.WaitOne();
                if (Exception != null) {
                    throw Exception;
                }
                return String.Empty;
            }

            public void OnInitialProcessesDone(Exception exception) {
                // Buys the item named by ProductId, which was set before the waiting task started.
                ClientLibrary.Instance.WindowsStoreManager.PurchaseWindowsItem(ProductId, OnPurchaseCompleted);
            }

            /// <summary>
            /// The cart describing the bought items is not kept, so callers learn only success or
            /// failure.
            /// </summary>
            public void OnPurchaseCompleted(Exception exception, ItemPurchaseCart cart) {
                if (exception != null
                    && exception.GetType() != typeof(LoginCanceledException)) {
                    Exception = exception;
                }
                CompletedEvent.Set();
            }
        }

        private sealed class ListingInformationHandler {
            public ListingInformation Result;
            public ManualResetEvent CompletedEvent;
            public Exception Exception;

            public void OnSuccess(ListingInformation listingInformation) {
                // Exception is left untouched, so WaitForResult returns this value.
                Result = listingInformation;
                _ = CompletedEvent.Set();
            }

            public void OnError(Exception exception) {
                if (exception != null
                    && exception.GetType() != typeof(LoginCanceledException))
                    Exception = exception;
                _ = CompletedEvent.Set();
            }

            public ListingInformation WaitForResult() {
                _ = CompletedEvent.WaitOne();
                if (Exception != null) {
                    throw Exception;
                }
                return Result;
            }
        }
    }
}
