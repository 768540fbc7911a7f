using System;
using System.Collections.Generic;
using System.Net;

namespace Altaro.LmeCl.Core
{
	internal class StreamHelper
	{
		public const string queryHeader = "authenticateConsumer";
	    public const string fontMap = "manage";
		public const string firstWrapper = "purchase";
		public const string idEnabled = "purchaseItem";
		public const string versionID = "showinformation";

	    private static StreamHelper instance;

        private StreamHelper() { }

        public static StreamHelper DeployQueue
        {
            get
            {
                return instance ?? (instance = new StreamHelper());
            }
        }

        public void LoadStub(String action, EditorList listener, Dictionary<String, String> parameters = null)
        {
            var url = ClientLibrary.Instance.BuildUrlToServer("/rest/android/client/registerDevice" + action);
            OrderBookmark(url, listener, parameters);
        }

        public void OrderBookmark(String endpointUrl, EditorList listener, Dictionary<String, String> parameters = null, CookieContainer cookies = null)
		{
            if (Utility.MainThread != null)
			{
				Utility.InvokeOnThread(Utility.MainThread, delegate {
					new ReferenceDictionary(endpointUrl, listener, parameters, cookies);
				});
			}
			else
			{
				new ReferenceDictionary(endpointUrl, listener, parameters, cookies);
			}
        }
	}
}
