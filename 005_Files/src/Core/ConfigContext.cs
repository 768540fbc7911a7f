/*
 * Reads one string child element into _Ros and passes it to MenuConverter.FindMenuItem.LoadStub
 * when ReplaceOptions runs; the NetworkTree argument is not used.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Altaro.LmeCl.Core {
    internal class ConfigContext : ConditionHelper {
        internal const string RootElement = "installRightsObject";
        const string ELEM_ROS = "encodedRightsObject";
        private string _Ros = null;



        public override void PrintNode(XmlReader reader) {
            XmlNodeType nType = reader.MoveToContent();

            PluginCollection.FindMenuItem(reader, this, new PluginCollection.ToolboxConverter(delegate(XmlReader rd) {
                if (reader.Name == VectorLoader.DisconnectStore(11668)) {
                    this._Ros = reader.ReadElementContentAsString();
                    return true;
                }
                return false;
            }));
        }

        /// <summary>
        /// If the child element never appeared, _Ros is still null when it is passed on.
        /// </summary>
        public override void ReplaceOptions(NetworkTree reader) {
            MenuConverter.FindMenuItem.LoadStub(this._Ros);
        }
    }
}
