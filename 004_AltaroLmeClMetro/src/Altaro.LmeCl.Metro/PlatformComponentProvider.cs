/*
 * Supplies the Metro implementations behind IPlatformSpecificComponentProvider, creating a new
 * SolutionFactory, ClientContextHelper or ConversationViewController on every call.
 */
using System.Runtime.CompilerServices;
using Windows.Networking.PushNotifications;
using Windows.Storage;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Altaro.LmeCl.Core;
using Altaro.LmeCl.Core.Interfaces.PlatformSpecific;
using Altaro.LmeCl.Metro.Gui.Views;

namespace Altaro.LmeCl.Metro
{
	internal class PlatformComponentProvider : IPlatformSpecificComponentProvider
    {
		public PlatformComponentProvider()
        {
        }
        /// <summary>
        /// A fresh SolutionFactory per read, so two reads never return the same object.
        /// </summary>
        IFileManagerHelper IPlatformSpecificComponentProvider.FileManagerHelper
        {
            get
            {
                return new SolutionFactory();
            }
        }

        public static IPlatformSpecificComponentProvider Create()
        {
            return new PlatformComponentProvider();
        }

        IClientContextHelper IPlatformSpecificComponentProvider.ClientContextHelper()
        {
            return new ClientContextHelper();
        }
            
        IConversationViewController IPlatformSpecificComponentProvider.NewConversationViewController()
        {
            return new ConversationViewController();
        }

        /// <summary>
        /// Changes no certificate handling itself: a true argument only logs a warning, and false
        /// does nothing.
        /// </summary>
        void IPlatformSpecificComponentProvider.SetTrustAllCertificates(bool trustAll)
        {
            if (trustAll)
            {
                Logger.Warning(this, StringTable.GetString(1241), null);
            }
        }
	}
}
