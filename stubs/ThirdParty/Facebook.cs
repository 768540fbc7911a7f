// Stand-in for the Facebook SDK for Windows (Facebook, Facebook.Client, Facebook.Client.Controls; not served): a plain
// sign-in button that talks to no Facebook server, so a click reports a failed sign-in; the session cache holds nothing.
using System;
#pragma warning disable CS0067 // no sign-in succeeds, so no user info comes
using Facebook.Client;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Facebook
{
    public class FacebookClient
    {
    }
}

namespace Facebook.Client
{
    public class FacebookSession
    {
        public string AccessToken { get; set; }
    }

    public class GraphUser
    {
        public string Id { get; set; }
    }

    public class FacebookSessionCacheProvider
    {
        public static FacebookSessionCacheProvider Current { get; } = new FacebookSessionCacheProvider();

        public void DeleteSessionData() { }
    }
}

namespace Facebook.Client.Controls
{
    public enum FacebookSessionState { Created, Opening, Opened, Closed, ClosedLoginFailed }

    public class SessionStateChangedEventArgs : EventArgs
    {
        public FacebookSessionState SessionState { get; set; }
    }

    public class UserInfoChangedEventArgs : EventArgs
    {
        public GraphUser User { get; set; }
    }

    public class LoginButton : Button
    {
        public string ApplicationId { get; set; }

        public bool FetchUserInfo { get; set; }

        public string Permissions { get; set; }

        /// <summary>
        /// Nothing sets CurrentSession here, so it stays null, while the SDK's button holds the
        /// opened session, with its AccessToken, once a sign-in succeeds.
        /// </summary>
        public FacebookSession CurrentSession { get; private set; }

        public event EventHandler<SessionStateChangedEventArgs> SessionStateChanged;

        public event EventHandler<UserInfoChangedEventArgs> UserInfoChanged;

        public LoginButton()
        {
            Content = "Log in with Facebook";
            Click += (s, e) => SessionStateChanged?.Invoke(this, new SessionStateChangedEventArgs { SessionState = FacebookSessionState.ClosedLoginFailed });
        }
    }
}
