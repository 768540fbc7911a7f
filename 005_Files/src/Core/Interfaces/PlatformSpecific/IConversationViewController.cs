using System;

namespace Altaro.LmeCl.Core.Interfaces.PlatformSpecific
{
    /// <summary>
    /// Delegate method for when the application get back to the foreground.
    /// </summary>
    /// <param name="sender">The <see cref="IConversationViewController"/>.</param>
    public delegate void ApplicationResumedDelegate(IConversationViewController sender);

    /// <summary>
    /// Delegate method for when the browser navigated to a new URL.
    /// </summary>
    /// <param name="sender">The <see cref="IConversationViewController"/>.</param>
    /// <param name="url">The URL.</param>
    /// <param name="content">The content.</param>
    public delegate void BrowserNavigatedToDelegate(IConversationViewController sender, String url, string content);

    /// <summary>
    /// Delegate method for when the browser is about to navigate to a new URL.
    /// </summary>
    /// <param name="sender">The <see cref="IConversationViewController"/>.</param>
    /// <param name="eventArgs">Some navigation information.</param>
    public delegate void BrowserNavigatingToDelegate(IConversationViewController sender, BrowserNavigatingToEventArgs eventArgs);

    /// <summary>
    /// Delegate method for showing the conversation page.
    /// </summary>
    public delegate void DidShowConversationControllerDelegate();

    /// <summary>
    /// Delegate method for when the conversation is closed.
    /// </summary>
    /// <param name="sender">The <see cref="IConversationViewController"/>.</param>
    public delegate void ConversationClosedDelegate(IConversationViewController sender);

    /// <summary>
    /// Delegate method for when a command is received from the conversation controller.
    /// </summary>
    /// <param name="sender">The <see cref="IConversationViewController"/>.</param>
    /// <param name="command">The command.</param>
    public delegate void ReceivedCommandDelegate(IConversationViewController sender, string command);
    
    /// <summary>
    /// Interface for the conversation controller.
    /// </summary>
    public interface IConversationViewController
    {
        /// <summary>
        /// Occurs when the browser is about to navigate to a new URL.
        /// </summary>
        event BrowserNavigatingToDelegate BrowserNavigatingTo;

        /// <summary>
        /// Occurs when the browser navigated to a new URL.
        /// </summary>
        event BrowserNavigatedToDelegate BrowserNavigatedTo;

        /// <summary>
        /// Occurs when the conversation is closed.
        /// </summary>
        event ConversationClosedDelegate ConversationClosed;

        /// <summary>
        /// Occurs when a command is received from the conversation controller.
        /// </summary>
        event ReceivedCommandDelegate ReceivedCommand;

        /// <summary>
        /// Closes the browser conversation
        /// </summary>
        void CloseConversation();

        /// <summary>
        /// Called by the SDK before showing a modal dialog (aka conversation controller) and returns when the conversation controller has been shown.
        /// </summary>
        /// <param name="didShowConversation">The did show conversation delegate.</param>
        void ShowAndCallMeBack(DidShowConversationControllerDelegate didShowConversation);

        /// <summary>
        /// Shows the activity indicator.
        /// </summary>
        /// <param name="enabled">If set to <c>true</c> the activity indicator is displayed on screen; otherwise, it is removed.</param>
        void ShowActivityIndicator(bool enabled);

        /// <summary>
        /// Shows a notification with the given message.
        /// </summary>
        /// <param name="message">The message.</param>
        void ShowNotification(string message);

        /// <summary>
        /// Shows the page with the given HTML code.
        /// </summary>
        /// <param name="htmlData">The HTML code.</param>
        void ShowHtmlPage(string htmlData);

        /// <summary>
        /// Shows the specified URL.
        /// </summary>
        /// <param name="urlToShow">The url to show.</param>
        void ShowUrl(string urlToShow);

        /// <summary>
        /// Opens a browser so that the user can navigate it.
        /// </summary>
        /// <param name="urlToShow">The URL to show.</param>
        /// <param name="closeAfterFirstStep">if set to <c>true</c> the browser will be closed as soon as the user navigates away from the initial page.</param>
        void StartBrowser(string urlToShow, Boolean closeAfterFirstStep);

        /// <summary>
        /// Navigates to the specified URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        void NavigateToUrl(string url);
    }
}
