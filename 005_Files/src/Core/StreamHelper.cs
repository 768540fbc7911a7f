/*
 * Sends requests to the server through one shared instance. LoadStub appends an action name to a
 * fixed device path and passes the URL to OrderBookmark. OrderBookmark builds a
 * ReferenceDictionary from the URL, listener, parameters and cookies, on Utility.MainThread when
 * one is set. HandlePartnerRequest sends a POST with caller-supplied headers and gives the
 * listener a TemplateInvoker holding either the parsed ItemPurchaseCart or the error.
 */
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
                // Created on first access and reused after that.
                return instance ?? (instance = new StreamHelper());
            }
        }

        public void LoadStub(String action, EditorList listener, Dictionary<String, String> parameters = null)
        {
            // The action is appended with no separator, so an action "X" gives the path
            // "/rest/android/client/registerDeviceX".
            var url = ClientLibrary.Instance.BuildUrlToServer("/rest/android/client/registerDevice" + action);
            OrderBookmark(url, listener, parameters);
        }

        public void OrderBookmark(String endpointUrl, EditorList listener, Dictionary<String, String> parameters = null, CookieContainer cookies = null)
		{
            // When no main thread is recorded, the object is built on the calling thread.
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

        /// <summary>
        /// A request without conversation page: POST to the path with the given headers; the reply may hold an itemPurchaseCart.
        /// </summary>
        public void HandlePartnerRequest(String path, EditorList listener, Dictionary<String, String> headers)
        {
            var client = Managers.HttpClientService.Instance.DisconnectStore(false);
            client.Method = "POST";
            client.Url = ClientLibrary.Instance.BuildUrlToServer(path);
            client.Body = String.Empty;
            client.Headers["Accept"] = "application/xml";
            // Caller headers are applied after Accept, so a caller key "Accept" replaces the
            // default; a null dictionary throws here.
            foreach (var header in headers)
            {
                client.Headers[header.Key] = header.Value;
            }
            client.RequestSuccessful += delegate(GenericHttpClient sender, GenericHttpResponse response)
            {
                Exception error = null;
                Data.ItemPurchaseCart cart = null;
                // A parse failure is caught and passed to the listener with a null cart, so the
                // listener gets exactly one result on success.
                try
                {
                    cart = new EmulatorAttribute<Data.ItemPurchaseCart>(Managers.HttpClientService.Instance.GetResponseText(response), new Data.ItemPurchaseCart()).Data;
                }
                catch (Exception exception)
                {
                    error = exception;
                }
                listener(new TemplateInvoker(error, cart));
            };
            client.RequestFailed += delegate(GenericHttpClient sender, WebException error)
            {
                listener(new TemplateInvoker(error, null));
            };
            // Both handlers are attached before Start, so a reply cannot arrive before a handler
            // is in place.
            client.Start();
        }
	}
}
