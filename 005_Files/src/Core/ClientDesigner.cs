/*
 * Reads an element that names a URL, an optional return URL and two boolean flags, then passes all
 * four values to NetworkTree.AllocateProject when ReplaceOptions runs. PrintNode fills the fields
 * through the PluginCollection.FindMenuItem callback. Fields whose child elements are absent keep
 * their defaults of null and false.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Altaro.LmeCl.Core {
    /// <summary>
    /// open an url in a browser
    /// </summary>
    internal class ClientDesigner : ConditionHelper {
        public const string RootElement = "openUrl";
        const string ELEM_URL = "url";
        const string ELEM_RETURN = "returnUrl";
        const string ATTR_SECURE = "secureUi";
        const string ATTR_EXTERNAL = "externalBrowser";

        private string _Url = null;
        private string _ReturnUrl = null;
        private bool _IsSecure = false;
        private bool _Stay = false;

        /// <summary>
        /// Sets the same defaults as the field initializers; _Url keeps its initializer value of
        /// null.
        /// </summary>
        public ClientDesigner() {
            this._ReturnUrl = null;
            this._IsSecure = false;
            this._Stay = false;
        }

        public override void ReplaceOptions(NetworkTree reader) {
            reader.AllocateProject(this._Url, this._ReturnUrl, this._IsSecure, this._Stay);
        }

        public override void PrintNode(XmlReader reader) {
            XmlNodeType nType = reader.MoveToContent();
            PluginCollection.FindMenuItem(reader, this, new PluginCollection.ToolboxConverter(delegate(XmlReader rd) {
                string name = reader.Name;
                // Each matching child is consumed by a ReadElementContentAs call, and returning
                // true reports it as handled; a name that matches nothing returns false.
                if (name == VectorLoader.DisconnectStore(19215)) {
                    this._Url = reader.ReadElementContentAsString();
                    return true;
                }
                if (name == VectorLoader.DisconnectStore(19392)) {
                    this._ReturnUrl = reader.ReadElementContentAsString();
                    return true;
                }
                if (name == VectorLoader.DisconnectStore(19411)) {
                    // ReadElementContentAsBoolean accepts xsd:boolean text such as true, false, 1
                    // or 0 and throws on any other content.
                    this._IsSecure = reader.ReadElementContentAsBoolean();
                    return true;
                }
                if (name == VectorLoader.DisconnectStore(19428)) {
                    this._Stay = reader.ReadElementContentAsBoolean();
                    return true;
                }

                return false;
            }));
        }
    }
}
