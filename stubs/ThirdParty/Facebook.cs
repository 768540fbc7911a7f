// Stand-in for the Facebook SDK for Windows (Facebook, Facebook.Client, Facebook.Client.Controls; not served): a plain
// sign-in button that talks to no Facebook server. A click opens the session held in the session cache, if one is there,
// and reports its user; otherwise it reports a failed sign-in.
using System;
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

        public string FacebookId { get; set; }
    }

    public class GraphUser
    {
        public string Id { get; set; }
    }

    public class FacebookSessionCacheProvider
    {
        public static FacebookSessionCacheProvider Current { get; } = new FacebookSessionCacheProvider();

        private FacebookSession _session;

        public FacebookSession GetSessionData() { return _session; }

        public void SaveSessionData(FacebookSession session) { _session = session; }

        public void DeleteSessionData() { _session = null; }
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

        public FacebookSession CurrentSession { get; private set; }

        public event EventHandler<SessionStateChangedEventArgs> SessionStateChanged;

        public event EventHandler<UserInfoChangedEventArgs> UserInfoChanged;

        public LoginButton()
        {
            Content = "Log in with Facebook";
            Click += (s, e) =>
            {
                CurrentSession = FacebookSessionCacheProvider.Current.GetSessionData();
                SessionStateChanged?.Invoke(this, new SessionStateChangedEventArgs { SessionState = CurrentSession != null ? FacebookSessionState.Opened : FacebookSessionState.ClosedLoginFailed });
                if (CurrentSession != null && FetchUserInfo)
                    UserInfoChanged?.Invoke(this, new UserInfoChangedEventArgs { User = new GraphUser { Id = CurrentSession.FacebookId } });
            };
        }
    }
}
