using Torvevik.Common;
using System;
using Windows.ApplicationModel;
using Windows.UI.Xaml;

namespace Torvevik.ViewModel
{
    class AboutFlyoutViewModel : ViewModelBase
    {
        public string Version
        {
            get
            {
                var package = Package.Current;
                var packageId = package.Id;
                var version = packageId.Version;

                return "Version: " + string.Format("{0}.{1}.{2}.{3}", version.Major, version.Minor,
                version.Build, version.Revision);
            }
        }
        public String PrivacyUrl
        {
            get 
            {
                return Application.Current.Resources["PrivacyUrl"] as string;
            }
        }

        public String HomeUrl
        {
            get
            {
                return Application.Current.Resources["HomeUrl"] as string;
            }
        }

        public String Support
            {
            get
            {
                return "Support: helpdesk@support.example";
            }
        }

        public String AppName
        {
            get
            {
                return Application.Current.Resources["AppFullName"] as string;
            }
        }
}
}
