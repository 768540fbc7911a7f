/*
 * Runs the licensing client against a local licence server started on a free port. The xUnit class
 * fixture starts that server and initializes the shared ClientLibrary singleton once, on an
 * in-memory platform. The tests then drive WindowsStoreManager and check that purchase,
 * verification, sync and the information page are refused and the product stays inactive. Other
 * tests check parsing, expiry and encrypted storage directly. Because every test shares the
 * singleton, tests that change its settings put them back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Altaro.LmeCl.Core;
using Altaro.LmeCl.Core.Data;
using Altaro.LmeCl.Core.Interfaces.PlatformSpecific;
using Altaro.LmeCl.Core.Managers;
using Altaro.LmeCl.Store;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace Torvevik.Tests
{
    /// <summary>The licensing core against the stand-in licence server, which refuses and whose store answers unpaid.</summary>
    public class LicensingTests : IClassFixture<LicensingTests.Server>
    {
        /// <summary>
        /// The SKU of the in-app product; the server's catalogue is expected to list it under the
        /// name "Remove ads".
        /// </summary>
        const string Feature = "torvevik.removeads";

        public sealed class Server : IDisposable
        {
            /// <summary>
            /// Port 0 lets the OS pick a free port; App.Urls.First() then gives the real address.
            /// </summary>
            public readonly WebApplication App = LicenceServer.Program.Start("http://127.0.0.1:0");
            public readonly MemoryPlatform Platform = new MemoryPlatform();
            /// <summary>
            /// Keeps the result of the first initialization, so a failure shows up as a test
            /// assertion instead of the fixture constructor throwing.
            /// </summary>
            public readonly Exception InitError;

            public Server() { InitError = Initialize(App.Urls.First() + "/"); }

            public Exception Initialize(string endpoint)
            {
                // The last argument, two days in milliseconds (172,800,000), is the same value the
                // grace-period test restores in its finally block.
                return Wait<Exception>(done => ClientLibrary.Instance.Initialize(Platform, endpoint, "torvevik", "torvevik", done,
                    (long)TimeSpan.FromDays(2).TotalMilliseconds));
            }

            public void Dispose() { App.StopAsync().Wait(); }
        }

        readonly Server server;

        public LicensingTests(Server server) { this.server = server; }

        static WindowsStoreManager Store { get { return ClientLibrary.Instance.WindowsStoreManager; } }

        /// <summary>
        /// Turns a callback API into a blocking call. TrySetResult keeps only the first callback,
        /// and if no callback comes within 20 seconds the test fails with "no callback" instead of
        /// hanging.
        /// </summary>
        static T Wait<T>(Action<Action<T>> start)
        {
            var result = new TaskCompletionSource<T>();
            start(value => result.TrySetResult(value));
            Assert.True(result.Task.Wait(TimeSpan.FromSeconds(20)), "no callback");
            return result.Task.Result;
        }

        [Fact]
        public void InitializeDownloadsTheCatalogue()
        {
            Assert.Null(server.InitError);
            // Single throws if the SKU is missing or listed twice.
            Assert.Equal("Remove ads", ServerStack.Instance.Catalog.Items.Single(i => i.Sku == Feature).Name);
        }

        [Fact]
        public void InitializeCallsBackWhenTheServerIsDown()
        {
            // The finally block initializes against the working server again, so later tests that
            // share the singleton start from a good setup even if an assertion here fails.
            try
            {
                // Expects nothing to listen on port 1 of the loopback address, so the connection
                // fails with a WebException.
                Assert.IsType<WebException>(server.Initialize("http://127.0.0.1:1/"));

                // the connection drops while the reply is read
                var listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                // A raw socket server that reads the request and then answers with headers
                // promising 5000 bytes. It sends only the nine bytes of "<catalog>" and shuts down
                // its sending side, so the client reaches end of stream before the body is
                // complete.
                listener.AcceptTcpClientAsync().ContinueWith(accepted =>
                {
                    using (var client = accepted.Result)
                    {
                        var stream = client.GetStream();
                        stream.Read(new byte[8192], 0, 8192);
                        var reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 5000\r\n\r\n<catalog>");
                        stream.Write(reply, 0, reply.Length);
                        client.Client.Shutdown(System.Net.Sockets.SocketShutdown.Send);
                        // Reads until the client closes its side, so this side is not disposed
                        // while the client is still reading the short reply.
                        while (stream.Read(new byte[8192], 0, 8192) > 0) { }
                    }
                });
                // The port comes from LocalEndpoint because the listener was started on port 0.
                Assert.IsType<WebException>(server.Initialize("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/"));
                listener.Stop();
            }
            finally
            {
                Assert.Null(server.Initialize(server.App.Urls.First() + "/"));
            }
        }

        [Fact]
        public void TheInAppFeatureIsListedButNotActive()
        {
            var license = Store.LicenseInformation.ProductLicenses[Feature];
            Assert.False(license.IsActive);
            // A product that was never bought reports DateTimeOffset.MinValue as its expiration
            // date.
            Assert.Equal(DateTimeOffset.MinValue, license.ExpirationDate);
        }

        [Fact]
        public void ProductPurchaseAndVerificationAreRefused()
        {
            // Counting first lets the check below look only at conversations opened by this
            // purchase.
            var conversationsBefore = server.Platform.Conversations.Count;
            // The refusal ends the purchase with the error "not licensed" and no cart.
            // PurchaseWindowsItem returns on that error, so VerifyPurchases is not reached through
            // it.
            var result = Wait<Tuple<Exception, ItemPurchaseCart>>(done => Store.PurchaseWindowsItem(Feature, (e, cart) => done(Tuple.Create(e, cart))));
            Assert.Equal("not licensed", result.Item1.Message);
            Assert.Null(result.Item2);
            // Every new conversation must be closed; this also passes if none was opened.
            Assert.True(server.Platform.Conversations.Skip(conversationsBefore).All(c => c.Closed));
            Assert.False(Store.LicenseInformation.ProductLicenses[Feature].IsActive);

            // Verification is also called directly with a hand-made cart. The casts throw if the
            // error is not a WebException carrying an HttpWebResponse.
            var cart = new ItemPurchaseCart();
            cart.Purchases.Add(new ItemPurchase(new Item { Sku = Feature }, 1, null));
            var verify = Wait<Exception>(done => ServerStack.Instance.VerifyPurchases(cart, (e, c) => done(e)));
            Assert.Equal(HttpStatusCode.Forbidden, ((HttpWebResponse)((WebException)verify).Response).StatusCode);
        }

        [Fact]
        public void ListingInformationComesFromTheCatalogue()
        {
            // forceRefresh skips the cached catalog. On an error the test passes null, so
            // listing.Name fails at once instead of waiting 20 seconds.
            var listing = Wait<ListingInformation>(done => Store.FetchListingInformation(done, e => done(null), true));
            Assert.Equal("Torvevik", listing.Name);
            Assert.Equal("Remove ads", listing.ProductListings[Feature].Name);
            Assert.EndsWith(" USD", listing.ProductListings[Feature].FormattedPrice);
        }

        [Fact]
        public void SyncEndsInTheRefusedLogin()
        {
            // The catalog refresh comes first, then the purchase history. The history step's error
            // goes straight to the callback, so the messages step never runs.
            var sync = Wait<Exception>(done => Store.SyncWithLicenseServer(done, WindowsStoreManager.SyncFlags.SYNC_WITH_SERVER
                | WindowsStoreManager.SyncFlags.WAIT_FOR_NOTIFICATIONS | WindowsStoreManager.SyncFlags.QUEUE, true));
            Assert.Equal("not licensed", sync.Message);
            Assert.False(Store.LicenseInformation.ProductLicenses[Feature].IsActive);
        }

        [Fact]
        public void ShowInformationIsRefused()
        {
            // ShowLicenseInformation already has the shape Action<Action<Exception>>, so it is
            // passed as a method group.
            Assert.Equal("not licensed", Wait<Exception>(Store.ShowLicenseInformation).Message);
        }

        [Fact]
        public void OfflineGracePeriodRunsOut()
        {
            ClientLibrary.Instance.QuoteOptions.SearchConfig("offline_grace_period_start");
            // 1500 ms are passed here; the 1700 ms sleep below leaves a 200 ms margin past them,
            // and with 0 the license must stay inactive.
            EnforcementManager.Instance.HidePartition(1500);
            try
            {
                Assert.True(Store.LicenseInformation.IsActive);
                Thread.Sleep(1700);
                Assert.False(Store.LicenseInformation.IsActive);
                EnforcementManager.Instance.HidePartition(0);
                Assert.False(Store.LicenseInformation.IsActive);
            }
            finally
            {
                // Puts back the two-day value used at initialization, so the other tests sharing
                // the singleton are not affected.
                EnforcementManager.Instance.HidePartition((long)TimeSpan.FromDays(2).TotalMilliseconds);
            }
        }

        [Fact]
        public void PurchasedProductsAndLicensesExpire()
        {
            var item = new Item { Sku = Feature };
            // With expirationDays 30, a purchase 29 days old is still active and one 31 days old
            // is not. A 0 as the second ItemPurchase argument is inactive even when the purchase
            // date is now.
            item.Properties["expirationDays"] = new ItemProperty { Contents = "30" };
            Assert.True(new ProductLicense(item, new ItemPurchase(item, 1, DateTime.UtcNow.AddDays(-29))).IsActive);
            Assert.False(new ProductLicense(item, new ItemPurchase(item, 1, DateTime.UtcNow.AddDays(-31))).IsActive);
            Assert.False(new ProductLicense(item, new ItemPurchase(item, 0, DateTime.UtcNow)).IsActive);

            // The expirationDate in the XML is in milliseconds since 1970, so now plus or minus
            // 60000 puts expiry one minute ahead of or behind the current time.
            long now = Utility.MillisecondsSince1970(DateTime.UtcNow);
            Func<long, LicenseStatus> status = expires =>
            {
                var clm = PluginCollection.DisconnectStore("<clm><license><id>7</id><status>Active</status><expirationDate>" + expires
                    + "</expirationDate><serverId>s</serverId></license><policy><messagesDownloadInterval>60000</messagesDownloadInterval></policy></clm>", new LineLayout());
                Assert.Equal(60000L, clm.Policy.MessagesDownloadInterval.Value);
                return clm.License.ObtainLicenseStatus(DateTime.UtcNow, clm.Policy);
            };
            Assert.Equal(LicenseStatus.Active, status(now + 60000));
            Assert.Equal(LicenseStatus.Expired, status(now - 60000));
        }

        [Fact]
        public void ConversationReplyIsParsedAndRun()
        {
            // A Context typed lme:events is parsed into the layout: onDisplay becomes
            // OndisplayActions and each onEvent is keyed by its name. Any other xsi:type throws
            // InvalidOperationException.
            var layout = new ProcessLayout();
            new EmulatorAttribute<ProcessLayout>("<r><ReturnCode>0</ReturnCode><Context xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='lme:events' action='next'>"
                + "<onDisplay><notification><message>hello</message></notification><continueConversation includeCredentials='false'><url>http://x/step</url></continueConversation></onDisplay>"
                + "<onEvent name='cancel'><endConversation success='false' reason='cancelled'/></onEvent></Context></r>", layout);
            var sink = new RecordingSink();
            layout.OndisplayActions.ReplaceOptions(sink);
            layout.EventActions["cancel"].ReplaceOptions(sink);
            // includeCredentials='false' arrives as the third InsertForm argument, and the reason
            // 'cancelled' becomes the message of the error passed to JoinEditor.
            Assert.Equal(new[] { "notification hello", "continue http://x/step True False", "end cancelled" }, sink.Calls);
            Assert.Throws<InvalidOperationException>(() => new EmulatorAttribute<ProcessLayout>(
                "<r><Context xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='lme:other'/></r>", new ProcessLayout()));
        }

        [Fact]
        public void StoredFilesAreEncryptedAndReadBack()
        {
            var files = new MemoryPlatform();
            var catalog = new ItemCatalog { DownloadedDate = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc) };
            catalog.Items.Add(new Item { Sku = Feature, Name = "Remove ads", Price = new Price { Amount = 1.49, CurrencyIsoCode = "USD" } });
            Assert.True(new TemplateHelper(files).LoadStub(catalog, "catalog", true));
            // No stored file may contain the product name as UTF-8 text, so the stored bytes must
            // not be the plain serialized catalog.
            Assert.DoesNotContain(files.Files.Values, data => Encoding.UTF8.GetString(data).Contains("Remove ads"));

            var read = new TemplateHelper(files).OrderBookmark<ItemCatalog>("catalog");
            Assert.Equal("Remove ads", read.Items[0].Name);
            Assert.Equal(1.49, read.Items[0].Price.Amount);
            Assert.Equal(catalog.DownloadedDate, read.DownloadedDate);
            // Reading a name that was never written returns null rather than throwing.
            Assert.Null(new TemplateHelper(files).OrderBookmark<ItemCatalog>("purchased_items"));
        }

        /// <summary>
        /// Writes each call it receives as one string, so a test can compare the order and
        /// arguments of the actions that were run.
        /// </summary>
        sealed class RecordingSink : NetworkTree
        {
            public readonly List<string> Calls = new List<string>();
            public void UnregisterXmlFile(string message) { Calls.Add("notification " + message); }
            public void InsertForm(string url, bool context, bool credentials) { Calls.Add("continue " + url + " " + context + " " + credentials); }
            /// <summary>
            /// Reads error.Message without a null check, so it expects an error on every call.
            /// </summary>
            public void JoinEditor(Exception error) { Calls.Add("end " + error.Message); }
            public void ClosePackage(ItemPurchaseCart cart) { Calls.Add("cart"); }
            public void QuoteToolbar(bool browser, string callback, string payment, string polling) { Calls.Add("payment"); }
            public void AllocateProject(string url, string returnUrl, bool secure, bool external) { Calls.Add("open " + url); }
        }
    }

    /// <summary>The platform part of the licensing library, in memory: files in a dictionary, conversations without a page.</summary>
    public sealed class MemoryPlatform : IPlatformSpecificComponentProvider, IFileManagerHelper, IClientContextHelper
    {
        /// <summary>
        /// Every access to this dictionary takes a lock on it, so calls from the client's callback
        /// threads are serialized.
        /// </summary>
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        public readonly List<Conversation> Conversations = new List<Conversation>();

        public IFileManagerHelper FileManagerHelper { get { return this; } }
        public IClientContextHelper ClientContextHelper() { return this; }
        /// <summary>
        /// Each new conversation is recorded under a lock, so tests can count and inspect the
        /// conversations the library opened.
        /// </summary>
        public IConversationViewController NewConversationViewController() { lock (Conversations) { var c = new Conversation(); Conversations.Add(c); return c; } }
        public void SetTrustAllCertificates(bool state) { }

        public byte[] GetFileContent(string fileName) { lock (Files) { byte[] data; return Files.TryGetValue(fileName, out data) ? data : null; } }
        public bool DeleteFile(string fileName) { lock (Files) { return Files.Remove(fileName); } }
        /// <summary>
        /// Overwrites any earlier content and stores the array it is given, without copying it.
        /// </summary>
        public bool WriteToFile(byte[] dataToWrite, string fileName) { lock (Files) { Files[fileName] = dataToWrite; return true; } }
        public bool FileExists(string fileName) { lock (Files) { return Files.ContainsKey(fileName); } }

        public CustomerInformation BuildCustomerInformationBlock() { return new CustomerInformation { IsoCountryCode = "NO" }; }
        public DeviceInformation BuildDeviceInformationBlock() { return new DeviceInformation { Os = "Linux" }; }
        public TimeInformation BuildTimeInformationBlock() { return new TimeInformation { TimezoneId = "UTC" }; }
        public string ApplicationId { get { return "torvevik"; } }
        public bool IsEmulator() { return false; }
        public string SpecificViewType() { return null; }

        /// <summary>A conversation with no page: shown at once, HTML pages only recorded.</summary>
        public sealed class Conversation : IConversationViewController
        {
            /// <summary>
            /// CloseConversation sets this flag, and the purchase test checks it.
            /// </summary>
            public bool Closed;
            public readonly List<string> Pages = new List<string>();
            /// <summary>
            /// These events are declared but nothing in this class raises them.
            /// </summary>
            public event BrowserNavigatingToDelegate BrowserNavigatingTo;
            public event BrowserNavigatedToDelegate BrowserNavigatedTo;
            public event ConversationClosedDelegate ConversationClosed;
            public event ReceivedCommandDelegate ReceivedCommand;
            public void CloseConversation() { Closed = true; }
            /// <summary>
            /// Calls back before returning, so the conversation counts as shown at once.
            /// </summary>
            public void ShowAndCallMeBack(DidShowConversationControllerDelegate didShowConversation) { didShowConversation(); }
            public void ShowActivityIndicator(bool enabled) { }
            public void ShowNotification(string message) { Pages.Add(message); }
            public void ShowHtmlPage(string htmlData) { Pages.Add(htmlData); }
            public void ShowUrl(string urlToShow) { Pages.Add(urlToShow); }
            public void StartBrowser(string urlToShow, bool closeAfterFirstStep) { Pages.Add(urlToShow); }
            public void NavigateToUrl(string url) { Pages.Add(url); }
        }
    }
}
