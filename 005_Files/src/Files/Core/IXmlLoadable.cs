using System.Xml;

namespace Altaro.LmeCl.Core
{
    internal interface IXmlLoadable
    {
        void Load(XmlReader reader);
    }
}
