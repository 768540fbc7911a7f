/*
 * Shows a conversation in a WebBrowserPage hosted by the window's root Frame, and puts the window
 * back as it was on close. ShowAndCallMeBack saves a callback, makes sure a Frame is the window
 * content, and navigates it to WebBrowserPage with this controller as the parameter. DidPresent
 * then records the page and runs the callback; ShowActivityIndicator and ShowHtmlPage need that
 * page to be set. ScriptNotify and NavigatingBack turn page activity into the ReceivedCommand and
 * ConversationClosed events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Windows.System;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml;
using Altaro.LmeCl.Core;
using Altaro.LmeCl.Core.Interfaces.PlatformSpecific;
using Altaro.LmeCl.Core.Managers;
using Altaro.LmeCl.Metro.Gui.Views;


namespace Altaro.LmeCl.Metro

{
    /// <summary>
    /// Implementation of IConversationViewController that uses a web browser page
    /// to display the conversation
    /// </summary>
    class ConversationViewController : IConversationViewController
    {
        #region Fields

        private WebBrowserPage page;

        private DidShowConversationControllerDelegate didShowConversation;
        /// <summary>
        /// Set by CloseConversation before its GoBack, so NavigatingBack can tell that back
        /// navigation apart and skip ConversationClosed.
        /// </summary>
        private Boolean isInternalNavigation = false;
        /// <summary>
        /// The window content found when it was not a Frame; CloseConversation restores it. Stays
        /// null when a Frame was already the content.
        /// </summary>
        private UIElement conversationHost = null;

        #endregion Fields



        #region Methods

        #region IConversationViewController Members

        public event ApplicationResumedDelegate ApplicationResumed;

        public event BrowserNavigatingToDelegate BrowserNavigatingTo;

        public event BrowserNavigatedToDelegate BrowserNavigatedTo;

        public event ConversationClosedDelegate ConversationClosed;

        public event ReceivedCommandDelegate ReceivedCommand;

        public void ShowAndCallMeBack(DidShowConversationControllerDelegate didShowConversation)
        {
            this.didShowConversation = didShowConversation;
            Windows.UI.Xaml.Controls.Frame rootFrame = null;
            if (Window.Current != null)
            {
                rootFrame = Window.Current.Content as Windows.UI.Xaml.Controls.Frame;
                // Replaces non-Frame content with a new Frame and first navigates it to a blank
                // Page. After the WebBrowserPage navigation below, the back stack then holds an
                // entry, so CloseConversation's CanGoBack check passes.
                if (rootFrame == null)
                {
                    this.conversationHost = Window.Current.Content;
                    rootFrame = new Windows.UI.Xaml.Controls.Frame();
                    Window.Current.Content = rootFrame;
                    rootFrame.Navigate(typeof(Page), this);
                }
            }
            // Only null here when Window.Current is null, since otherwise a Frame was found or
            // created.
            if (rootFrame == null)
            {
                throw new InvalidOperationException(
                        StringTable.GetString(572));
            }
            rootFrame.Navigate(typeof(WebBrowserPage), this);
        }

        public async void CloseConversation()
        {
            if (Window.Current == null)
            {
                return;
            }
            var rootFrame = Window.Current.Content as Windows.UI.Xaml.Controls.Frame;
            if (rootFrame != null)
            {
                if (rootFrame.CanGoBack)
                {
                    this.isInternalNavigation = true;
                    rootFrame.GoBack();
                }
            }
            // ensure the rootFrame.GoBack() above execute before changing the root control for the application
            if (this.conversationHost != null)
            {
                // CloseConversation is async void, so the caller regains control at this await,
                // and the old content comes back about 50 ms later.
                await Task.Delay(50);
                Window.Current.Content = this.conversationHost;
            }
        }

        public void ShowNotification(String message)
        {
            ToastHelper.ShowToast(message);
        }

        public void ShowActivityIndicator(Boolean enabled)
        {
            this.page.IsPleaseWaitVisible = enabled;
        }

        public void ShowHtmlPage(String htmlData)
        {
            this.page.NavigateToString(htmlData);
        }

        public void ShowUrl(String urlToShow)
        {
            Logger.Warning(
                this,
                StringTable.GetString(714));
        }

        /// <summary>
        /// Opens the URL with the system's default handler. closeAfterFirstStep is not read, and
        /// the launch operation is not awaited. A null or malformed string makes the Uri
        /// constructor throw.
        /// </summary>
        public void StartBrowser(String urlToShow, Boolean closeAfterFirstStep)
        {
            Launcher.LaunchUriAsync(new Uri(urlToShow));
        }

        public void NavigateToUrl(String url)
        {
            this.StartBrowser(url, true);
        }

        #endregion IConversationViewController Members

        internal void DidPresent(WebBrowserPage page)
        {
            this.page = page;
            this.didShowConversation();
        }

        internal void ScriptNotify(String command)
        {
            if (this.ReceivedCommand != null)
            {
                this.ReceivedCommand(this, command);
            }
        }

        internal void NavigatingBack()
        {
            if (!this.isInternalNavigation)
            {
                if (this.ConversationClosed != null)
                {
                    this.ConversationClosed(this);
                }
            }
        }

        #endregion Methods
    }
}
