/*
 * Reads one required text child into a field and passes it to NetworkTree.UnregisterXmlFile when
 * ReplaceOptions runs.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Altaro.LmeCl.Core {
    /// <summary>
    /// Displays a notification
    /// </summary>
    internal class StubTree : ConditionHelper {
        public const string RootElement = "notification";

        private string syncObjectMap = null;

        public override void PrintNode(XmlReader reader) {
            XmlNodeType nType = reader.MoveToContent();

            PluginCollection.FindMenuItem(reader, this, new PluginCollection.ToolboxConverter(delegate(XmlReader rd) {
                if (reader.Name == VectorLoader.DisconnectStore(19377)) {
                    syncObjectMap = reader.ReadElementContentAsString(VectorLoader.DisconnectStore(19377), "");
                    return true;
                }

                return false;
            })
            );

            // Null here means the child never appeared. An element with no content yields an empty
            // string and passes this check, while a missing element throws XmlException.
            if (syncObjectMap == null) {
                throw new XmlException(VectorLoader.DisconnectStore(1054));
            }
        }

        public override void ReplaceOptions(NetworkTree reader) {
            reader.UnregisterXmlFile(this.syncObjectMap);
        }
    }
}
