/*
 * Reads a success flag and a message from attributes. ReplaceOptions then passes
 * NetworkTree.JoinEditor either null or an Exception that carries the message.
 */
using System;

using System.Xml;
using System.Xml.Serialization;

namespace Altaro.LmeCl.Core {
    internal class OutlineInvoker : ConditionHelper {
        public const string RootElement = "endConversation";

        string _Message = null;
        bool _Success = true;

        public override void ReplaceOptions(NetworkTree reader) {
            Exception exc = _Success ? null : new Exception(this._Message);
            reader.JoinEditor(exc);
        }

        public override void PrintNode(XmlReader reader) {
            string succ = reader.GetAttribute(VectorLoader.DisconnectStore(326));
            this._Message = reader.GetAttribute(VectorLoader.DisconnectStore(341));
            // A missing attribute keeps the default of true; text that cannot be parsed makes
            // TryParse set _Success to false.
            if (succ != null) Boolean.TryParse(succ, out this._Success);
            PluginCollection.ToggleMemory(reader);
        }
    }
}
