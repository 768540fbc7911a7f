/*
 * Collects name/value pairs from repeated child elements into a dictionary, then passes that
 * dictionary to PaneLayout.QuoteXmlFile.QuoteOptions when ReplaceOptions runs.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using System.Xml.Serialization;

namespace Altaro.LmeCl.Core
{
    internal class ToolbarProvider : ConditionHelper
    {
        public const string RootElement = "enrichClientContext";
        Dictionary<string, string> _PropertyMap;
        
        internal ToolbarProvider()
        {
            _PropertyMap = new Dictionary<string, string>();
        }
        private const string ELEM_PROP_PROP = "n";
        private const string ELEM_PROP_VAL = "p";
        public override void ReplaceOptions(NetworkTree queryHeader)
        {
            // The same dictionary instance is passed on every call.
            PaneLayout.QuoteXmlFile.QuoteOptions(_PropertyMap);
        }

        public override void PrintNode(XmlReader reader)
        {
            // Parse errors are logged, not rethrown, so pairs read before the error stay in the
            // map and the caller sees no failure.
            try
            {
                XmlNodeType nType = reader.MoveToContent();
                PluginCollection.FindMenuItem(reader, this, new PluginCollection.ToolboxConverter(delegate (XmlReader rd)
                {
                    if (reader.Name == VectorLoader.DisconnectStore(4641))
                    {
                        string pName = reader.GetAttribute(VectorLoader.DisconnectStore(4644));
                        string pVal = reader.ReadElementContentAsString();
                        // Add throws on a repeated or missing name; the catch below logs the
                        // exception, and parsing stops at that element.
                        _PropertyMap.Add(pName, pVal);
                        return true;
                    }

                    return false;
                }));
            }
            catch (Exception exc)
            {
                Logger.Error(this, VectorLoader.DisconnectStore(354), exc);
            }
        }
    }
}
