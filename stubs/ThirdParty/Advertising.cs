// Stand-in for the Microsoft Advertising SDK for Windows 8.1 (not served): AdControl (a plain control that XamlReader can
// load from the app's ad templates; it shows no ad and asks no server), AdErrorEventArgs and ErrorCode.
using System;
#pragma warning disable CS0067 // it shows no ad, so it raises neither event
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Microsoft.Advertising.WinRT.UI
{
    public class AdControl : Control
    {
        public string ApplicationId { get; set; }

        public string AdUnitId { get; set; }

        public bool IsAutoRefreshEnabled { get; set; }

        public event EventHandler<AdErrorEventArgs> ErrorOccurred;

        public event EventHandler<RoutedEventArgs> AdRefreshed;
    }

    public class AdErrorEventArgs : EventArgs
    {
        public MicrosoftAdvertising.ErrorCode ErrorCode { get; set; }
    }
}

namespace MicrosoftAdvertising
{
    public enum ErrorCode { NoError, AdUnknown, AdClientConfigError, NetworkConnectionFailure, ServerInvalidResponse, ServerSideError, Other, NoAdAvailable }
}

// The app imports these namespaces without using a type of them.
namespace Microsoft.Advertising.Shared { internal class Namespace { } }
namespace Microsoft.Advertising.Shared.WinRT { internal class Namespace { } }
