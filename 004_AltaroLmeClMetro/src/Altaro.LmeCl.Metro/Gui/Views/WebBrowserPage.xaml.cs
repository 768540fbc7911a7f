/*
 * Hosts a WebView page that is opened either with a URL string, which it loads directly, or with a
 * ConversationViewController, which it hands itself to and forwards script messages to. While the
 * page is shown, the search pane's show-on-typing setting is switched off, and the previous value
 * is put back when the page is left. A script message of "OPERATION_CANCELED" raises the
 * internal-browser-closed event and navigates back. Setting IsPleaseWaitVisible swaps the live
 * WebView for a painted snapshot of it, so an overlay can be drawn over the page.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Windows.Data.Json;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Altaro.LmeCl.Core;
using Altaro.LmeCl.Core.Managers;
using System.Globalization;
using Windows.UI.Xaml.Navigation;
using Altaro.LmeCl.Core.Utils;
using Altaro.LmeCl.Metro.Gui.Views;
using Windows.ApplicationModel.Search;

namespace Altaro.LmeCl.Metro.Gui.Views {
    public sealed partial class WebBrowserPage : Page {
        /// <summary>
        /// When set to true, the callback paints a WebViewBrush snapshot of Browser into
        /// WaitWebPageImage and then collapses the WebView. When set to false, it blocks the
        /// calling thread for 500 ms on a local event that is never signalled, then shows the
        /// WebView again and clears the snapshot.
        /// </summary>
        public static readonly DependencyProperty IsPleaseWaitVisibleProperty = DependencyProperty.Register("IsPleaseWaitVisible", typeof(bool), typeof(WebBrowserPage), new PropertyMetadata(false, async (dObj, e) => {
            // We need to take a fake screen shot here, otherwise the screen animation hides itself#
            var wbp = dObj as WebBrowserPage;

            if (wbp != null) {
                if (wbp.IsPleaseWaitVisible) {
                    var b = new WebViewBrush();
                    b.SourceName = wbp.Browser.Name;

                    b.Redraw();
                    wbp.WaitWebPageImage.Fill = b;
                    // Awaiting here lets the brush render from the WebView before the WebView,
                    // which is the brush's source, is collapsed.
                    await Task.Delay(1);
                    wbp.WebViewVisibility = Visibility.Collapsed;
                } else {
                    // simulate a delay if it's too quick (visibility settup too slow??)

                    ManualResetEvent mr = new ManualResetEvent(false);
                    mr.WaitOne(500);
                    wbp.WebViewVisibility = Visibility.Visible;
                    wbp.WaitWebPageImage.Fill = new SolidColorBrush(Windows.UI.Colors.Transparent);
                }
            }
        }));

        /// <summary>
        /// Defaults to Visible and is changed in this class only by the IsPleaseWaitVisible
        /// callback.
        /// </summary>
        public static readonly DependencyProperty WebViewVisibilityProperty = DependencyProperty.Register("WebViewVisibility", typeof(Visibility), typeof(WebBrowserPage), new PropertyMetadata(Visibility.Visible));        
        private ConversationViewController _callback;
        /// <summary>
        /// Holds the value captured on arrival for restoring on leave; it stays false if the search
        /// pane could not be read.
        /// </summary>
        private bool _showOnKeyboardValue;
        private string _url;
                
        /// <summary>
        /// Only back navigation notifies the controller, and only when the page was opened with
        /// one.
        /// </summary>
        protected override void OnNavigatingFrom( NavigatingCancelEventArgs e ) {
            // Change the HW Back button behaviour here
            base.OnNavigatingFrom( e );

            if ( e.NavigationMode == NavigationMode.Back && _callback != null ) {
                _callback.NavigatingBack();
            }
        }

        public Visibility WebViewVisibility {
            get { return (Visibility)GetValue( WebViewVisibilityProperty ); }
            set { SetValue( WebViewVisibilityProperty, value ); }
        }
        public bool IsPleaseWaitVisible {
            get { return (bool)GetValue( IsPleaseWaitVisibleProperty ); }
            set { SetValue( IsPleaseWaitVisibleProperty, value ); }
        }
                
		public WebBrowserPage() {
			this.InitializeComponent();
            
            var sl = new List<Uri>();
            // Only this server URI is put on the allow list, so ScriptNotify fires only for
            // content loaded from it.
            sl.Add(new Uri(ClientLibrary.Instance.BuildUrlToServer("")));
            Browser.AllowedScriptNotifyUris = sl;
            Browser.ScriptNotify += Browser_ScriptNotify;
        }

        private void NavigateToUrl( string url ) {
            try {
                Logger.Debug( this, "Navigating to " + url );
                // new Uri throws on malformed or relative strings; the catch logs the error and
                // the browser keeps its current content.
                Browser.Navigate( new Uri( url ) );
            } catch ( Exception ex ) {
                Logger.Error( this, "Error while navigating", ex );
            }
        }

        internal void NavigateToString( string value ) {
            Browser.NavigateToString( value );
        }

        private void BackButton_Click( object sender, RoutedEventArgs e ) {
            GoBack();
        }

        private void GoBack() {            
            Frame.GoBack();

        }

        protected override void OnNavigatedTo(NavigationEventArgs e) {
            try {
                //disable Search key to be prompting on key press
                var spane = SearchPane.GetForCurrentView();
                if (spane != null)
                {
                    _showOnKeyboardValue = spane.ShowOnKeyboardInput;
                    spane.ShowOnKeyboardInput = false;
                }
            }
            catch{}

            // A controller parameter wins: it is stored and told the page is presented, and no URL
            // is loaded. Any parameter that is neither a controller nor a string leaves the
            // browser untouched.
            ConversationViewController param = e.Parameter as ConversationViewController;
            if (param != null)
            {
                Logger.Debug(this, "params value is callback");

                _callback = param;
                _callback.DidPresent(this);
            }
            else
            {
                _url = e.Parameter as String;
                if (_url != null) {
                    Logger.Debug(this, "params value extracted as url: " + _url);
                    NavigateToUrl(_url);
                }
            }                
        }

        protected override void OnNavigatedFrom( NavigationEventArgs e ) {
            base.OnNavigatedFrom( e );
            try
            {
                //enables search key again
                var spane = SearchPane.GetForCurrentView();
                if (spane != null)
                {
                    spane.ShowOnKeyboardInput = _showOnKeyboardValue;
                }
            }catch{}


            // The closed event is raised only for pages opened with a URL. On OPERATION_CANCELED
            // such a page raises it in Browser_ScriptNotify and again here, because GoBack leaves
            // the page.
            if (!string.IsNullOrWhiteSpace(_url)) {
                Logger.Debug( this, "Page exits, calling closed event.." );
                NotificationManager.Instance.RaiseInternalBrowserClosedEvent( null );
            }
            
        }

        private void Browser_ScriptNotify( object sender, NotifyEventArgs e ) {
            if ( e.Value == "OPERATION_CANCELED" ) {
                Logger.Debug( this, string.Format( CultureInfo.InvariantCulture, "Page exits, calling closed event.." ) );
                NotificationManager.Instance.RaiseInternalBrowserClosedEvent( null );
                GoBack();
            }

            // Every message, including OPERATION_CANCELED, is also forwarded to the controller
            // when one is present.
            if (_callback != null )
                _callback.ScriptNotify(e.Value);

        }
    }
}
