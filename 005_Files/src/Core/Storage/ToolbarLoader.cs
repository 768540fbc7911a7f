using System.Text;
using Altaro.LmeCl.Core.CloudPackaging.Packager;

namespace Altaro.LmeCl.Core
{
    internal static class ToolbarLoader
    {
        private static readonly ProjectProvider alternateProvider = new EmulatorLayout();
        private static readonly ProjectProvider defaultProvider = new ContextAttribute();

        public static ProjectProvider ToggleMemory
        {
            get
            {
                return alternateProvider;
            }
        }

        public static ProjectProvider FindMenuItem
        {
            get
            {
                return defaultProvider;
            }
        }

        public static byte[] NavigateDirectory(string text)
        {
            return NavigateDirectory(Encoding.UTF8.GetBytes(text));
        }

        public static byte[] NavigateDirectory(byte[] data)
        {
            LineHelper value = new LineHelper();

            byte[] pBuf = new byte[value.AddToolbar()];

            value.AddFunction(data, 0, data.Length);

            // wrap up
            int written = value.EnableDockingPane(pBuf, 0);
            return pBuf;
        }

        public static byte[] HidePartition(string text)
        {
            return HidePartition(Encoding.UTF8.GetBytes(text));
        }

        public static byte[] HidePartition(byte[] data)
        {
            StoreEventArgs value = new StoreEventArgs();
            byte[] pBuf = new byte[value.AddToolbar()];

            value.AddFunction(data, 0, data.Length);

            // wrap up
            int written = value.EnableDockingPane(pBuf, 0);
            return pBuf;
        }
    }
}
