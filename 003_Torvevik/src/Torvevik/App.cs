/*
 * Connects the app's lifecycle events to the system Settings charm. The constructor hooks suspend,
 * resume and unhandled-exception events. Normal launch, empty-query search and cold-start protocol
 * or search activation each put a MainPage in the window and then call initialize, which starts
 * event logging, records the package version in local settings, registers the share handler and
 * sets up licensing. When the app is already running, search queries and protocol links go to the
 * existing MainPage instead. Settings-pane commands open an external web page, open a
 * light-dismiss side popup kept in the shared popup field, or clear stored credentials and return
 * to the login view.
 */
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Storage;
using Windows.UI.Core;
using Altaro.LmeCl;
using Torvevik.Logging;
using Torvevik.Logging.Log;
using Torvevik.Utils;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.ApplicationModel.Search;
using Windows.ApplicationModel.Activation;
using Windows.System;
using Facebook.Client;
using Windows.Foundation;
using Windows.UI.Core;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.ApplicationSettings;
using Torvevik.EvsaTia;
using Windows.Media;
using Torvevik.Common;
using Windows.Data.Json;
using System.Net.Http;
using System.Diagnostics.Tracing;
using Torvevik.Logging.Log;


namespace Torvevik
{
    /// <summary>
    /// Provides application-specific behavior to supplement the default Application class.
    /// </summary>
    sealed partial class App : Application
    {

        /// <summary>
        /// Holds the side panel most recently opened by the About or Torvevik Settings command;
        /// OnWindowActivated closes whichever popup is stored here.
        /// </summary>
        Popup popup;
        /// <summary>
        /// Width in pixels shared by the popup and its flyout content, also used to place the popup
        /// flush against the right edge when the settings pane sits on the right.
        /// </summary>
        double settingsWidth = 350;

        /// <summary>
        /// Initializes the singleton application object.  This is the first line of authored code
        /// executed, and as such is the logical equivalent of main() or WinMain().
        /// </summary>
        public App()
        {
            this.InitializeComponent();
            this.Suspending += OnSuspending;
            this.Resuming += OnResuming;
            // Exceptions that reach this handler are logged and marked handled instead of ending
            // the process.
            this.UnhandledException += App_UnhandledException;
        }

        void App_UnhandledException(object sender, Windows.UI.Xaml.UnhandledExceptionEventArgs e)
        {
            Exception ex = e.Exception;
            // Formats the HRESULT as hexadecimal two's complement, so an HResult of -1 is logged
            // as "UE: 0xFFFFFFFF"; only this code is logged, not the message or stack trace.
            string hresult = "0x" + ex.HResult.ToString("X");
            Log.MetroEventSource.Log.Critical("UE: "+hresult);
            e.Handled = true;
        }

        private async void OnResuming(object sender, object e)
        {
            Log.MetroEventSource.Log.Info("Resuming ...");
            // Reuses the existing SpotAPI instance if there is one, and creates it otherwise.
            SpotAPI spotAPI = SpotAPI.GetInstance();
            if (spotAPI == null)
                spotAPI = SpotAPI.CreateInstance();
            // Polls every 500 ms until reconnectFlag clears, so this reconnect does not start
            // while another is in progress; there is no timeout, so the handler waits as long as
            // the flag stays set.
            while (spotAPI.reconnectFlag)
            {
                await SpotUtils.Sleep(500);
            }
            spotAPI.reconnect(false);
        }

        /// <summary>
        /// Setup shared by launch, search and protocol activation, called after the window content
        /// has been created.
        /// </summary>
        private void initialize()
        {
            // The listener is named from the AppName resource; the as cast yields null if that
            // resource is not a string.
            EventListener listener = new Log.StorageFileEventListener(Current.Resources["AppName"] as string);
            // A failure to enable events is swallowed so that logging setup cannot stop startup.
            try
            {
                listener.EnableEvents(Log.MetroEventSource.Log, EventLevel.Informational);

            }
            catch (Exception)
            {

            }

            Log.MetroEventSource.Log.InitTracker();
            PackageVersion version = Package.Current.Id.Version;
            string appVersion = version.Major + "." + version.Minor + "."
                            + version.Build + "." + version.Revision;
            var localSettings = ApplicationData.Current.LocalSettings;
            // A missing key on a first run and a stored value that differs by exact string
            // comparison both log the New Version line.
            if (localSettings.Values.ContainsKey("AppVersion"))
            {
                string v = localSettings.Values["AppVersion"] as string;
                if (!v.Equals(appVersion))
                {
                    Log.MetroEventSource.Log.Debug("New Version:" + appVersion);
                }
            }
            else
            {
                Log.MetroEventSource.Log.Debug("New Version:" + appVersion);
            }
            Log.MetroEventSource.Log.Info("Torvevik Version: " + appVersion);
            // Written after the comparison, so the next start compares against this run's version.
            localSettings.Values["AppVersion"] = appVersion;
            DataTransferManager dataTransferManager =
                DataTransferManager.GetForCurrentView();
            // Share.Handler answers share requests raised for the current view.
            dataTransferManager.DataRequested += new TypedEventHandler<DataTransferManager,
                DataRequestedEventArgs>(Share.Handler);
            // Licensing is set up last, after logging is active.
            Licensing.Initialize();
        }

        /// <summary>
        /// Invoked when the application is launched normally by the end user.  Other entry points
        /// will be used when the application is launched to open a specific file, to display
        /// search results, and so forth.
        /// </summary>
        /// <param name="args">Details about the launch request and process.</param>
        protected override void OnLaunched(LaunchActivatedEventArgs args)
        {

            // Do not repeat app initialization when already running, just ensure that
            // the window is active
            Frame rootFrame = Window.Current.Content as Frame;
            if (rootFrame == null)
            {
                // Create a Frame to act as the navigation context and navigate to the first page
                rootFrame = new Frame();

                // Place the frame in the current Window
                Window.Current.Content = rootFrame;

            }

            if (rootFrame.Content == null)
            {
                // When the navigation stack isn't restored navigate to the first page,
                // configuring the new page by passing required information as a navigation
                // parameter
                if (!rootFrame.Navigate(typeof(MainPage), args.Arguments))
                {
                    throw new Exception("Failed to create initial page");
                }
            }
            // Runs after navigation, so MainPage is constructed before logging and licensing are
            // initialized.
            initialize();
            // Ensure the current window is active
            Window.Current.Activate();
        }

        protected override void OnActivated(IActivatedEventArgs args)
        {
            // Only protocol activations get app-specific handling; every activation kind then
            // reaches the base call below.
            if (args.Kind == ActivationKind.Protocol)
            {
                ProtocolActivatedEventArgs eventArgs = (ProtocolActivatedEventArgs)args;
                // Uri.AbsoluteUri returns the scheme in lower case, so belsatec: links match
                // whatever case they were written in; any other protocol URI is passed to
                // Licensing.RegisterProtocolHandlers.
                if (eventArgs.Uri.AbsoluteUri.StartsWith("belsatec:"))
                    OnProtocolActivated(eventArgs);
                else
                    Licensing.RegisterProtocolHandlers(args);
            }

            base.OnActivated(args);
        }

        private void OnProtocolActivated(ProtocolActivatedEventArgs protocolActivatedEventArgs)
        {
            Log.MetroEventSource.Log.Info("Url:" + protocolActivatedEventArgs.Uri.AbsoluteUri);

            // Any previous state other than Running, including Suspended and Terminated, is
            // treated as a cold start: setup runs and a new MainPage built from the URI becomes
            // the window content.
            if (protocolActivatedEventArgs.PreviousExecutionState != ApplicationExecutionState.Running)
            {
                //Assume the app is starting so create a new root page

                initialize();
                // The content here is a MainPage directly rather than a Frame, so code that casts
                // Window.Current.Content to Frame gets null after this path.
                Window.Current.Content = new MainPage(protocolActivatedEventArgs.Uri.AbsoluteUri);
                Window.Current.Activate();
            }
            else
            {
                //Look for the already existing root page
                MainPage mainPage = MainPage.getInstance();
                // If no MainPage instance is available, the URL is dropped and only the log line
                // above records it.
                if (mainPage != null)
                {
                    mainPage.handleProtocolUrl(protocolActivatedEventArgs.Uri.AbsoluteUri);
                }
            }
        }

        /// <summary>
        /// Invoked when application execution is being suspended.  Application state is saved
        /// without knowing whether the application will be terminated or resumed with the contents
        /// of memory still intact.
        /// </summary>
        /// <param name="sender">The source of the suspend request.</param>
        /// <param name="e">Details about the suspend request.</param>
        private void OnSuspending(object sender, SuspendingEventArgs e)
        {
            // The deferral is completed straight away because nothing in this handler awaits.
            var deferral = e.SuspendingOperation.GetDeferral();

            // While playback is active, the suspend moment is kept in Share.lastPlayTime as
            // local-time DateTime ticks, which are 100-nanosecond units.
            if (Share.IsPlaying)
            {
                Share.lastPlayTime = DateTime.Now.Ticks;
            }
            deferral.Complete();
            Log.MetroEventSource.Log.Info("Suspend Complete");
        }

        #region Command Invoked Handlers
        private async void onPrivacyPolicyCommand(IUICommand command)
        {
            try
            {
                Log.MetroEventSource.Log.Info("Torvevik Privacy Command.");
                var popup = (SettingsCommand)command;

                // The target comes from the PrivacyUrl resource; a missing or malformed value
                // makes the Uri constructor throw, and the catch below logs that as an error.
                var uriString = Current.Resources["PrivacyUrl"] as string;
                var uri = new Uri(uriString);
                bool status = await Windows.System.Launcher.LaunchUriAsync(uri);
            }
            catch (Exception e)
            {
                Log.MetroEventSource.Log.Error("onPrivacyPolicyCommand: Failed");

            }
        }

        protected override void OnSearchActivated(SearchActivatedEventArgs args)
        {
            // An empty query behaves like a normal launch: make sure a Frame holding MainPage
            // exists, run setup and activate. Only the exact empty string takes this branch; a
            // whitespace query goes down the query path.
            if (args.QueryText == "")
            {
                Frame rootFrame = Window.Current.Content as Frame;
                if (rootFrame == null)
                {
                    // Create a Frame to act as the navigation context and navigate to the first page
                    rootFrame = new Frame();

                    // Place the frame in the current Window
                    Window.Current.Content = rootFrame;

                }

                if (rootFrame.Content == null)
                {
                    // When the navigation stack isn't restored navigate to the first page,
                    // configuring the new page by passing required information as a navigation
                    // parameter
                    if (!rootFrame.Navigate(typeof(MainPage)))
                    {
                        throw new Exception("Failed to create initial page");
                    }
                }
                initialize();
                // Ensure the current window is active
                Window.Current.Activate();
            }
            else
            {

                // With a query, a cold start builds a MainPage from the query text and language,
                // while a running app passes both to the existing page.
                if (args.PreviousExecutionState != ApplicationExecutionState.Running)
                {
                    //Assume the app is starting so create a new root page
                    initialize();
                    Window.Current.Content = new MainPage(args.QueryText, args.Language);
                    Window.Current.Activate();
                }
                else
                {
                    //Look for the already existing root page
                    MainPage mainPage = MainPage.getInstance();
                    if (mainPage != null)
                    {
                        mainPage.handleSearch(args.QueryText, args.Language);
                    }
                }
            }
        }

        private void onRemoveAdsCommand(IUICommand command)
        {
            try
            {
                // The purchase flow for the InAppFeature product starts only while that license is
                // not held; otherwise the command does nothing.
                if (!Licensing.isLicensed(Current.Resources["InAppFeature"] as string))
                {

                    Log.MetroEventSource.Log.Debug("Remove Ads Invoked.");
                    Licensing.AcquireLicense(Current.Resources["InAppFeature"] as string);
                }
            }
            catch (Exception e)
            {
                Log.MetroEventSource.Log.Critical("onRemoveAdsCommand: Failed");

            }
        }

        protected override void OnWindowCreated(WindowCreatedEventArgs args)
        {
            try
            {
                // Subscribing per created window lets onCommandsRequested fill the settings pane
                // each time it opens.
                base.OnWindowCreated(args);

                // Subscribe to event.
                SettingsPane.GetForCurrentView().CommandsRequested +=
                    onCommandsRequested;
            }
            catch
            (System.Exception e)
            {
                Log.MetroEventSource.Log.Critical("OnWindowCreated: Failed");
            }
        }

        /// <summary>
        /// Removes the Activated subscription that was added when the popup opened, so window
        /// deactivation stops touching a popup that has already closed.
        /// </summary>
        void OnPopupClosed(object sender, object e)
        {
            // Remove the handler for the light dismiss.
            try
            {
                Window.Current.Activated -= OnWindowActivated;
            }
            catch
            (System.Exception ex)
            {
                Log.MetroEventSource.Log.Error("OnPopupClosed: Failed");
            }
        }

        void OnWindowActivated(object sender, Windows.UI.Core.WindowActivatedEventArgs e)
        {
            try
            {
                // Closing on deactivation completes the light-dismiss behaviour; it acts on the
                // popup field, so it closes the most recently opened panel.
                if (e.WindowActivationState == CoreWindowActivationState.Deactivated)
                {
                    popup.IsOpen = false;
                }
            }
            catch (Exception ex)
            {
                Log.MetroEventSource.Log.Critical("OnWindowActivated: Failed");

            }
        }

        private void onAboutCommand(IUICommand command)
        {
            try
            {
                Log.MetroEventSource.Log.Info("Torvevik About Command.");
                var settingsCommand = (SettingsCommand)command;

                //Load new popup;
                this.popup = new Popup();
                // These two subscriptions pair up: OnWindowActivated closes the popup, and the
                // popup's Closed event removes the Activated handler again.
                popup.Closed += OnPopupClosed;
                Window.Current.Activated += OnWindowActivated;
                popup.IsLightDismissEnabled = true;
                popup.Width = settingsWidth;
                // Uses the full window height at the moment of opening; the size is not updated if
                // the window is resized while the popup is open.
                popup.Height = Window.Current.Bounds.Height;

                // Add the proper animation for the panel.
                popup.ChildTransitions = new TransitionCollection();
                // The slide-in edge follows the side where the system settings pane appears.
                popup.ChildTransitions.Add(new PaneThemeTransition()
                {
                    Edge = (SettingsPane.Edge == SettingsEdgeLocation.Right) ?
                           EdgeTransitionLocation.Right :
                           EdgeTransitionLocation.Left
                });

                // Create a AboutFlyout and place some content on it.
                var settings = new AboutFlyout();
                settings.Width = settingsWidth;
                settings.Height = Window.Current.Bounds.Height;

                popup.Child = settings;
                // Left offset of the popup: with the pane on the right, a 1366-pixel-wide window
                // gives 1366 - 350 = 1016; with the pane on the left it is 0.
                popup.SetValue(Canvas.LeftProperty, SettingsPane.Edge == SettingsEdgeLocation.Right ? (Window.Current.Bounds.Width - settingsWidth) : 0);
                popup.SetValue(Canvas.TopProperty, 0);
                popup.IsOpen = true;
            }
            catch
            (System.Exception e)
            {
                Log.MetroEventSource.Log.Error("onAboutCommand: Failed");
            }
        }

        private async void onFeedbackCommand(IUICommand command)
        {
            try
            {
                Log.MetroEventSource.Log.Info("Torvevik Feedback Command.");
                // Errors from the cast, from building the FeedbackUrl Uri or from the launch are
                // caught here without logging, so the outer catch only sees failures from the log
                // call above.
                try
                {
                    var popup = (SettingsCommand)command;
                    var uri = new Uri(Current.Resources["FeedbackUrl"] as string);
                    bool status = await Windows.System.Launcher.LaunchUriAsync(uri);
                }
                catch (Exception e)
                {


                }
            }
            catch
            (System.Exception e)
            {
                Log.MetroEventSource.Log.Error("onFeedbackCommand: Failed");
            }
        }

        private void onLogoutCommand(IUICommand command)
        {
            try
            {
                Log.MetroEventSource.Log.Info("Logout Command.");
                var frame = Window.Current.Content as Frame;
                var popup = (SettingsCommand)command;

                // Clears stored credentials, then the cached Facebook session, then shows the
                // login view and resets the view model; if MainPage.getInstance returns null, the
                // calls below throw and the catch logs the failure.
                Torvevik.Utils.Credentials.RemoveAllCredentials();

                FacebookSessionCacheProvider.Current.DeleteSessionData();

                //Return to login page

                MainPage.getInstance().DisplayLogin();

                MainPage.getInstance().ResetViewModel();
            }
            catch
            (System.Exception e)
            {
                Log.MetroEventSource.Log.Error("onLogoutCommand: Failed");
            }
        }
        #endregion Command Invoked Handlers

        /// <summary>
        /// Builds the settings pane command list each time the pane opens, in this order: About,
        /// Privacy Policy, Torvevik Settings, Remove Advertisement, Feedback and Support, Logout.
        /// </summary>
        void onCommandsRequested(SettingsPane settingsPane, SettingsPaneCommandsRequestedEventArgs eventArgs)
        {
            try
            {
                UICommandInvokedHandler handler = new UICommandInvokedHandler(onAboutCommand);
                UICommandInvokedHandler PrivacyPolicyhandler = new UICommandInvokedHandler(onPrivacyPolicyCommand);
                UICommandInvokedHandler logoutHandler = new UICommandInvokedHandler(onLogoutCommand);
                UICommandInvokedHandler removeAdshandler = new UICommandInvokedHandler(onRemoveAdsCommand);
                UICommandInvokedHandler feedbackHandler = new UICommandInvokedHandler(onFeedbackCommand);

                SettingsCommand aboutCommand = new SettingsCommand("About", "About", handler);
                eventArgs.Request.ApplicationCommands.Add(aboutCommand);
                SettingsCommand privacyCommand = new SettingsCommand("PrivacyPolicy", "Privacy Policy", PrivacyPolicyhandler);
                eventArgs.Request.ApplicationCommands.Add(privacyCommand);
                SettingsCommand settingsCommand = new SettingsCommand("TorvevikSettings", "Torvevik Settings", new UICommandInvokedHandler(settingsHandler));
                eventArgs.Request.ApplicationCommands.Add(settingsCommand);
                // Remove Advertisement is listed only while the InAppFeature license is not held,
                // so it disappears the next time the pane opens after a purchase.
                if (!Licensing.isLicensed(Current.Resources["InAppFeature"] as string))
                {
                    SettingsCommand removeAdsCommand = new SettingsCommand("RemoveAds", "Remove Advertisement", removeAdshandler);
                    eventArgs.Request.ApplicationCommands.Add(removeAdsCommand);
                }
                SettingsCommand feedbackCommand = new SettingsCommand("Feedback", "Feedback and Support", feedbackHandler);
                eventArgs.Request.ApplicationCommands.Add(feedbackCommand);
                SettingsCommand logoutCommand = new SettingsCommand("Logout", "Logout", logoutHandler);
                eventArgs.Request.ApplicationCommands.Add(logoutCommand);
            }
            catch
            (System.Exception e)
            {
                Log.MetroEventSource.Log.Critical("onCommandsRequested: Failed");
            }
        }

        /// <summary>
        /// Builds its popup the same way as onAboutCommand but shows a SettingsFlyout; both
        /// commands overwrite the shared popup field, which the light-dismiss handlers then use.
        /// </summary>
        private void settingsHandler(IUICommand command)
        {
            try
            {
                Log.MetroEventSource.Log.Info("Torvevik Settings Command.");
                var popup = (SettingsCommand)command;


                //Load new popup;
                this.popup = new Popup();
                this.popup.Closed += OnPopupClosed;
                Window.Current.Activated += OnWindowActivated;
                this.popup.IsLightDismissEnabled = true;
                this.popup.Width = settingsWidth;
                this.popup.Height = Window.Current.Bounds.Height;

                // Add the proper animation for the panel.
                this.popup.ChildTransitions = new TransitionCollection();
                this.popup.ChildTransitions.Add(new PaneThemeTransition()
                {
                    Edge = (SettingsPane.Edge == SettingsEdgeLocation.Right) ?
                           EdgeTransitionLocation.Right :
                           EdgeTransitionLocation.Left
                });

                // Create a SettingsFlyout and place some content on it.
                var settings = new SettingsFlyout();
                settings.Width = settingsWidth;
                settings.Height = Window.Current.Bounds.Height;

                this.popup.Child = settings;
                // Uses the same left-edge calculation as the About popup, so both panels line up
                // with the settings pane.
                this.popup.SetValue(Canvas.LeftProperty, SettingsPane.Edge == SettingsEdgeLocation.Right ? (Window.Current.Bounds.Width - settingsWidth) : 0);
                this.popup.SetValue(Canvas.TopProperty, 0);
                this.popup.IsOpen = true;
            }
            catch
            (System.Exception ex)
            {
                Log.MetroEventSource.Log.Error("onAboutCommand: Failed");
            }
        }

    }
}
