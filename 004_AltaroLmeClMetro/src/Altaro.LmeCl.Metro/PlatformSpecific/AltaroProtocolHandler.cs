/*
 * Handles a protocol activation by checking the activation URI against a distribution id. On a
 * match it navigates the window's frame to ExternalPurchaseCompletedPage, passing the page type to
 * redirect to and the decoded URI. HandleAppActivation stores the id in a static collection that
 * NavigateToResult reads through UriMatchesDistribution, so the id is set before any matching.
 * When nothing is handled, a resumed-app notification is raised instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Altaro.LmeCl.Core;
using Altaro.LmeCl.Core.Managers;
using Altaro.LmeCl.Metro.Gui.Views;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Altaro.LmeCl.Metro.PlatformSpecific
{
    public sealed class AltaroProtocolHandler
    {
        internal const string CallbackSuccess = "callbacksuccess";
        internal const string CallbackFail = "callbackfail";
        internal const string CallbackInfo = "callbackinfo";
        private static ICollection<string> distributionIds;

        /// <summary>
        /// Returns false for non-protocol activations and when any exception is thrown, which is
        /// logged instead of rethrown.
        /// </summary>
        public static bool HandleAppActivation(IActivatedEventArgs args, string distributionId, Type successRedirectPageType, Type failRedirectPageType, Type infoRedirectPageType)
        {
            try
            {
                if (args.Kind == ActivationKind.Protocol)
                {
                    var ids = new List<string> { distributionId };
                    // Each protocol activation replaces the collection with one holding only the
                    // current id.
                    distributionIds = ids;

                    return NavigateToResult(args, successRedirectPageType, failRedirectPageType, infoRedirectPageType);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(null,  StringTable.GetString(1340), ex);
            }

            return false;
        }

        private static bool NavigateToResult(IActivatedEventArgs args, Type successPageType, Type failPageType, Type infoPageType)
        {
            bool handled = false;

            var protocolArgs = (ProtocolActivatedEventArgs) args;
            // The URI is lowercased before decoding, and Contains is case-sensitive, so only
            // lowercase ids and markers can match it.
            string uri = WebUtility.UrlDecode(((object)protocolArgs.Uri).ToString().ToLowerInvariant());

            if (UriMatchesDistribution(uri, AltaroProtocolHandler.distributionIds))
            {

                // Reuses the frame already shown, or creates one that is installed as the window
                // content below.
                Frame frame = Window.Current.Content as Frame ?? new Frame();
                
                // Markers are tested in order and the first hit wins, so a URI containing both the
                // first and second markers goes to the success page.
                if (uri.Contains(StringTable.GetString(1478)))
                {
                    frame.Navigate(typeof(ExternalPurchaseCompletedPage), new Tuple<Type, string>(successPageType, uri));
                    handled = true;
                }
                else if (uri.Contains(StringTable.GetString(1509)))
                {
                    bool isLoaded = frame.Navigate(typeof(ExternalPurchaseCompletedPage), new Tuple<Type, string>(failPageType, uri));
                    handled = true;
                }
                else if (uri.Contains(StringTable.GetString(1534)))
                {
                    frame.Navigate(typeof(ExternalPurchaseCompletedPage), new Tuple<Type, string>(infoPageType, uri));
                    handled = true;
                }

                // Runs whenever the id matched, even if no marker was found; handled then stays
                // false and the notification is still raised.
                Window.Current.Content = frame;
                Window.Current.Activate();
            }

            if (!handled)
            {
                NotificationManager.Instance.RaiseHasResumedApp(null, true);
            }
            return handled;
        }

        private static bool UriMatchesDistribution(string uri, ICollection<string> ids)
        {
            // An empty or whitespace URI, or an empty id collection, never matches.
            if (string.IsNullOrWhiteSpace(uri) == false && ids.Count > 0)
            {
                return ids.Any(uri.Contains);
            }

            return false;
        }
    }
}
