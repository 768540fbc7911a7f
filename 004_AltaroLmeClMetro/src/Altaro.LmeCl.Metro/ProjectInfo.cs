using System;
using Windows.UI.Notifications;


namespace Altaro.LmeCl.Metro
{
    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}

namespace Altaro.LmeCl.Metro
{
    internal static class ToastHelper
    {
        #region Methods

        internal static void ShowToast(string message)
        {
            String updatedToastString = StringTable.GetString(1);
            var updatedXmlString = String.Format(updatedToastString, message);

            var toastXml = new Windows.Data.Xml.Dom.XmlDocument();
            toastXml.LoadXml(updatedXmlString);

            var notification = new ToastNotification(toastXml);
            ToastNotificationManager.CreateToastNotifier().Show(notification);
        }
        #endregion Methods
    }
}
