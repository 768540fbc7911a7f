/*
 * Reads the description of an HTTP request from XML and sends it when ReplaceOptions runs.
 * PrintNode collects a direct URL or a server-relative path, a method, an optional body,
 * name/value parameters and a flag for adding client context. ReplaceOptions gets a
 * GenericHttpClient from HttpClientService and sets its method and content headers from those
 * fields. It then subscribes to the success and failure events and starts the client; the two
 * callbacks only write to the log. The NetworkTree argument is never used.
 */
using Altaro.LmeCl.Core.Managers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace Altaro.LmeCl.Core
{
    internal class OutlineEventArgs : ConditionHelper
    {
        internal const string RootElement = "http";

        const string ELEM_URL = "uri";
        const string ELEM_AUTH_URL = "licenseServerPath";
        const string ELEM_METHOD = "method";
        const string ELEM_PARAMS = "parameters";
        const string ELEM_PARAM = "param";
        const string ELEM_BODY = "body";
        const string ELEM_CONTEXT = "sendClientContext";
        const string ELEM_CONTEXT_GET = "get";
        const string ELEM_CONTEXT_POST = "post";
        const string ELEM_CONTEXT_NAME = "name";
        const string ELEM_CONTEXT_VALUE = "value";
        private string _Url = null;
        private string _AuthUrl = null;
        private string _Method = null;
        private string _Body = null;
        private bool _UseContext = false;
        private Dictionary<string, string> _Parameters = null;
        /// <summary>
        /// Kept in a field, so the client and its event subscriptions remain referenced by this
        /// object after ReplaceOptions returns.
        /// </summary>
        private GenericHttpClient client = null;

        #region action
        public override void ReplaceOptions(NetworkTree queryHeader)
        {
            HttpClientService httpCli = HttpClientService.Instance;
            this.client = httpCli.DisconnectStore(true);

            // A non-blank direct URL takes precedence over the server path; when both are blank, a
            // warning is logged and no request is made.
            if (!String.IsNullOrWhiteSpace(_Url))
                this.client.Url = _Url;
            else if (!String.IsNullOrWhiteSpace(this._AuthUrl)) {
                this.client.Url = ClientLibrary.Instance.BuildUrlToServer(this._AuthUrl);
            }
            else {
                Logger.Warning(this, VectorLoader.DisconnectStore(659));
                return;
            }

            // When no method was read, the DisconnectStore(785) value is chosen if a body exists
            // or client context is requested; otherwise the DisconnectStore(778) value is chosen.
            if (String.IsNullOrWhiteSpace(this._Method)) {
                this._Method = !String.IsNullOrWhiteSpace(this._Body) || this._UseContext ? VectorLoader.DisconnectStore(785) : VectorLoader.DisconnectStore(778);
            }

            this.client.Method = this._Method;
            this.client.Headers[VectorLoader.DisconnectStore(794)] = VectorLoader.DisconnectStore(807);

            // Body and content headers are set only when the method differs, ignoring case, from
            // the DisconnectStore(778) value. Example: with no method, an empty body and
            // _UseContext false, the default picks that value, so this block is skipped and any
            // parameters are never sent.
            if (String.Compare(this.client.Method, VectorLoader.DisconnectStore(778), StringComparison.OrdinalIgnoreCase) != 0) {
                // An explicit body takes precedence; in that case, parameters and client context
                // are not added.
                if (!String.IsNullOrEmpty(this._Body)) {
                    this.client.Headers[VectorLoader.DisconnectStore(838)] = VectorLoader.DisconnectStore(807);
                    this.client.Body = this._Body;
                }
                else {
                    this.client.Headers[VectorLoader.DisconnectStore(838)] = VectorLoader.DisconnectStore(863);

                    // Parameters and client context are not exclusive; both are added to the same
                    // client through PutAdditionalBodyParameters.
                    if (this._Parameters != null)
                        httpCli.PutAdditionalBodyParameters(this.client, this._Parameters);

                    if (this._UseContext)
                        httpCli.PutAdditionalBodyParameters(this.client, httpCli.FindMenuItem());
                }
            }

            this.client.RequestFailed += new HttpRequestFailedDelegate(this.BatchBuildMenuItem);
            this.client.RequestSuccessful += new HttpRequestCompletedDelegate(this.SortComponent);

            this.client.Start();
        }

        private void SortComponent(GenericHttpClient sender, GenericHttpResponse response)
        {
            // The response text is read even when debug logging is off, but it is only ever
            // written to the log.
            string callResult = HttpClientService.Instance.GetResponseText(response, null);

            if (Logger.IsDebug)
                Logger.Debug(this, VectorLoader.DisconnectStore(930) + callResult);
        }

        private void BatchBuildMenuItem(GenericHttpClient sender, Exception exc)
        {
            if (Logger.IsError)
                Logger.Error(this, VectorLoader.DisconnectStore(1019), exc);
        }
        #endregion action

        #region reader
        public override void PrintNode(XmlReader reader)
        {
            XmlNodeType nType = reader.MoveToContent();
            PluginCollection.FindMenuItem(reader, this, new PluginCollection.ToolboxConverter(delegate(XmlReader rd) {
                // Each recognized child fills one field; the parameters element is parsed by
                // ReplaceSolution, and its result replaces any dictionary read earlier.
                string name = reader.Name;
                if (name == VectorLoader.DisconnectStore(19256)) {
                    this._Url = reader.ReadElementContentAsString();
                    return true;
                }
                if (name == VectorLoader.DisconnectStore(19263)) {
                    this._AuthUrl = reader.ReadElementContentAsString();
                    return true;
                }
                if (name == VectorLoader.DisconnectStore(19298)) {
                    this._Method = reader.ReadElementContentAsString();
                    return true;
                }
                if (name == VectorLoader.DisconnectStore(4540)) {
                    this._Parameters = this.ReplaceSolution(reader);
                    return true;
                }
                if (name == VectorLoader.DisconnectStore(19311)) {
                    this._Body = reader.ReadElementContentAsString();
                    return true;
                }
                if (name == VectorLoader.DisconnectStore(19320)) {
                    this._UseContext = reader.ReadElementContentAsBoolean();
                    return true;
                }

                return false;
            }));
        }

        /// <summary>
        /// Builds a dictionary from the attributes of each param child, keyed by the name
        /// attribute. Dictionary.Add throws ArgumentException when a name repeats and
        /// ArgumentNullException when the name attribute is missing. A missing value attribute
        /// stores null as the value.
        /// </summary>
        private Dictionary<string, string> ReplaceSolution(XmlReader reader)
        {
            XmlNodeType nType = reader.MoveToContent();
            Dictionary<string, string> ret = new Dictionary<string, string>();

            PluginCollection.FindMenuItem(reader, this, new PluginCollection.ToolboxConverter(delegate(XmlReader rd) {
                if (reader.Name == VectorLoader.DisconnectStore(19355)) {
                    string name = reader.GetAttribute(VectorLoader.DisconnectStore(1228));
                    string val = reader.GetAttribute(VectorLoader.DisconnectStore(19366));
                    ret.Add(name, val);
                    PluginCollection.ToggleMemory(reader);
                    return true;
                }
                return false;
            }));

            return ret;
        }
        #endregion reader
    }
}
