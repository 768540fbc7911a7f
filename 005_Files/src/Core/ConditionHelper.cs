/*
 * Abstract base for action handlers: PrintNode loads state from XML and ReplaceOptions later
 * applies that state to a NetworkTree.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Altaro.LmeCl.Core
{
    internal abstract class ConditionHelper : XmlFileConverter
    {
        public abstract void ReplaceOptions(NetworkTree reader);
        public abstract void PrintNode(XmlReader reader);
    }
}
