/*
 * Lazily creates one shared StringResources holding a ResourceLoader, giving callers access to
 * resource strings through Instance.Loader.
 */
using Windows.ApplicationModel.Resources;

namespace Altaro.LmeCl.Metro
{
    class StringResources
    {
        private static StringResources _instance;

        public StringResources()
        {
            this.Loader = new ResourceLoader();
        }

        public static StringResources Instance
        {
            // The first read builds the instance, and every later read returns that same object.
            get { return _instance ?? (_instance = new StringResources()); }
        }

        public ResourceLoader Loader { get; private set; }
    }
}
