using Microsoft.Advertising.WinRT.UI;
using System;
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;

namespace Torvevik
{
    class AdTemplateSelector
    {
         // by default, send real ads
         public static string appId = "YOUR_AD_APPLICATION_ID";
         
         public static string unit300x250Id = "YOUR_AD_UNIT_ID_300x250";
         public static string unit300x600Id = "YOUR_AD_UNIT_ID_300x600"; 
         public static string unit250x250Id = "YOUR_AD_UNIT_ID_250x250"; 
 
         public static string unit160x600Id = "YOUR_AD_UNIT_ID_160x600";
         public static string testAppId = "YOUR_TEST_AD_APPLICATION_ID";
         public static string testUnit300x250Id = "10043056";
         public static string testUnit300x600Id = "10043030"; // 300x600 size; test only
         public static string testUnit250x250Id = "10043107"; // 250x250 size; test only
         public static string testUnit160x600Id = "10043134";
 
        private static string DataTemplateFormat = "<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" " + "xmlns:MicrosoftAd=\"using:Microsoft.Advertising.WinRT.UI\" xmlns:local=\"using:Torvevik\">" +
            "<StackPanel Width=\"{4}\" Height=\"{5}\">" +
            "<MicrosoftAd:AdControl Name=\"AdUnit\" ApplicationId=\"{0}\" AdUnitId=\"{1}\"" +
            // Designate the control's size and placement
            " Height=\"{2}\" Width=\"{3}\" IsEnabled=\"true\"" +
            " HorizontalAlignment=\"Center\" VerticalAlignment=\"Bottom\"" +

            // Toggle this property to turn ad visibility on or off
            " Visibility=\"Visible\"" +

            // Toggle this property to prevent ad refreshes as you develop and debug your app
            " IsAutoRefreshEnabled=\"true\"" +
            "/>" +
            "</StackPanel>" +
            "</DataTemplate>";

        public static DataTemplate TestAdTemplate300x250
        {
            get
            {
                int height = 250;
                int width = 300;
                return (DataTemplate)XamlReader.Load(
                    string.Format(DataTemplateFormat, 
                      testAppId, 
                      testUnit300x250Id, 
                      height, width, 350, 750));
            }
        }

        public static DataTemplate AdTemplate300x250
        {
            get
            {
                int height = 250;
                int width = 300;
                return (DataTemplate)XamlReader.Load(
                    string.Format(DataTemplateFormat, 
                    appId, unit300x250Id, height, width, 350, 750));
            }
        }

        public static DataTemplate AdTemplate250x250
        {
            get
            {
                int height = 250;
                int width = 250;
                return (DataTemplate)XamlReader.Load(
                    string.Format(DataTemplateFormat, appId, unit250x250Id, height, width, 350, 750));
            }
        }

        public static DataTemplate AdTemplate300x600
        {
            get
            {
                int height = 600;
                int width = 300;
                return (DataTemplate)XamlReader.Load(
                    string.Format(DataTemplateFormat, appId, unit300x600Id, height, width, 350, 750));
            }
        }

        public static DataTemplate AdTemplate160x600
        {
            get
            {
                int height = 600;
                int width = 160;
                return (DataTemplate)XamlReader.Load(
                    string.Format(DataTemplateFormat, appId, unit160x600Id, height, width, 350, 750));
            }
        }
    }
}
