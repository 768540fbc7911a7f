/*
 * Reads a URL child and two boolean attributes. ReplaceOptions logs the URL at trace level and
 * passes it, together with both flags, to NetworkTree.InsertForm. Both flags default to true when
 * their attributes are absent.
 */
using System;
using System.Diagnostics;
using System.Globalization;

using System.Xml;
using System.Xml.Serialization;

namespace Altaro.LmeCl.Core {
    internal class RegistryDictionary : ConditionHelper {
        public const string RootElement = "continueConversation";
        const string ELEM_URL = "url";
        const string ATTR_ENRICH = "includeCredentials";
        const string ATTR_CONTEXT = "includeClientContext";

        private string _Url = null;
        private bool _EnrichRequest = true;
        private bool _InjectClientContext = true;

        #region action
        public override void ReplaceOptions(NetworkTree reader) {
            if (Logger.IsTrace) Logger.Trace(this, string.Format(CultureInfo.InvariantCulture, VectorLoader.DisconnectStore(183), this._Url));
            reader.InsertForm(this._Url, this._InjectClientContext, this._EnrichRequest);
        }
        #endregion action

        public override void PrintNode(XmlReader reader) {
            XmlNodeType nType = reader.MoveToContent();
            string isWebView = reader.GetAttribute(VectorLoader.DisconnectStore(248));
            string isEnrich = reader.GetAttribute(VectorLoader.DisconnectStore(289));

            // Convert.ToBoolean on a string accepts only true or false, ignoring case and
            // surrounding whitespace, and throws FormatException for any other text.
            if (isWebView != null) this._InjectClientContext = Convert.ToBoolean(isWebView);
            if (isEnrich != null) this._EnrichRequest = Convert.ToBoolean(isEnrich);

            PluginCollection.FindMenuItem(reader, this, new PluginCollection.ToolboxConverter(delegate(XmlReader rd) {
                if (reader.Name == VectorLoader.DisconnectStore(19215)) {
                    // This overload checks both the local name and the namespace; passing the
                    // empty namespace requires the element to be unqualified.
                    this._Url = reader.ReadElementContentAsString(VectorLoader.DisconnectStore(19215), String.Empty);
                    return true;
                }
                return false;
            }));
        }
    }
}
