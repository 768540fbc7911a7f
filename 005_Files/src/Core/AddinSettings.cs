/*
 * Parses an element that contains a nested purchase-cart child and later hands that cart to
 * NetworkTree.ClosePackage. PrintNode must run before ReplaceOptions, because the cart field stays
 * null until a matching child has been read.
 */
using System.Xml;
using System.Xml.Serialization;


namespace Altaro.LmeCl.Core {
    internal class AddinSettings : ConditionHelper {
        public const string RootElement = "completeItemPurchase";
        Altaro.LmeCl.Core.Data.ItemPurchaseCart _OnDisplayActions = null;

        #region handlers
        public override void ReplaceOptions(NetworkTree reader) {
            reader.ClosePackage(_OnDisplayActions);
        }
        #endregion handlers

        public override void PrintNode(XmlReader reader) {
            XmlNodeType nType = reader.MoveToContent();
            // Reset so that an earlier parse cannot leave a stale cart behind; the null check
            // after the loop then detects that the child element was missing.
            _OnDisplayActions = null;
            PluginCollection.FindMenuItem(reader, this, new PluginCollection.ToolboxConverter(delegate(XmlReader rd) {
                if (reader.Name == VectorLoader.DisconnectStore(5037)) {
                    _OnDisplayActions = new Altaro.LmeCl.Core.Data.ItemPurchaseCart();
                    ((XmlFileConverter)_OnDisplayActions).PrintNode(reader);
                    return true;
                }
                return false;
            }));
            if (_OnDisplayActions == null) {
                throw new XmlException(VectorLoader.DisconnectStore(76));
            }
        }
    }
}
