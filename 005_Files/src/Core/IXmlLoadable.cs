/*
 * Declares XmlFileConverter, whose single member PrintNode takes an XmlReader from System.Xml.
 */
using System.Xml;

namespace Altaro.LmeCl.Core
{
    internal interface XmlFileConverter
    {
        void PrintNode(XmlReader reader);
    }
}
