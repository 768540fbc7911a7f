/*
 * Reads a root node in which the local name of a namespaced attribute chooses one of two layouts.
 * In the first layout, the whole node is handed to the display-actions ImageInvoker. In the
 * second, child elements supply the display actions and any number of ImageInvoker instances keyed
 * by event name. Any other name raises InvalidOperationException.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using System.Xml.Serialization;

namespace Altaro.LmeCl.Core {
    /// <summary>
    /// Deserializes an action node, that contains a set of display actions and a set of event actions.
    /// </summary>
    internal class ProcessLayout : XmlFileConverter {
        private string _Action = null;
        private ImageInvoker _OnDisplayActions = null;
        private Dictionary<string, ImageInvoker> _OnEvtActions = null;

        public ProcessLayout() {
            this.OndisplayActions = new ImageInvoker();
            this.EventActions = new Dictionary<string, ImageInvoker>();
        }

        public string Action { get { return _Action; } private set { _Action = value; } }
        public ImageInvoker OndisplayActions { get { return _OnDisplayActions; } private set { _OnDisplayActions = value; } }
        public Dictionary<string, ImageInvoker> EventActions { get { return _OnEvtActions; } private set { _OnEvtActions = value; } }


        /// <summary>
        /// Explicit interface implementation, so this PrintNode can only be called through an
        /// XmlFileConverter reference.
        /// </summary>
        void XmlFileConverter.PrintNode(XmlReader reader) {
            XmlNodeType nType = reader.MoveToContent();
            // CloseControl keeps only the text after the last DisconnectStore(656) separator; when
            // there is no separator, LastIndexOf returns -1 and the whole value is kept. A missing
            // attribute passes null and throws NullReferenceException.
            string currentReader = CloseControl(reader.GetAttribute(VectorLoader.DisconnectStore(437), VectorLoader.DisconnectStore(446)));
            this.Action = reader.GetAttribute(VectorLoader.DisconnectStore(1));

            if (currentReader == VectorLoader.DisconnectStore(529)) {
                this.OndisplayActions.PrintNode(reader);
            }
            else if (currentReader == VectorLoader.DisconnectStore(544)) {
                PluginCollection.FindMenuItem(reader, this, new PluginCollection.ToolboxConverter(delegate(XmlReader rd) {
                    string name = reader.Name;
                    if (name == VectorLoader.DisconnectStore(19222)) {
                        // Repeated display elements are all parsed into the same ImageInvoker, so
                        // their handlers are appended to one list.
                        this.OndisplayActions.PrintNode(reader);
                        return true;
                    }
                    if (name == VectorLoader.DisconnectStore(19241)) {
                        string evt = reader.GetAttribute(VectorLoader.DisconnectStore(1228));
                        ImageInvoker actInvoker = new ImageInvoker();
                        actInvoker.PrintNode(reader);
                        // The indexer overwrites, so a later element with the same event name
                        // replaces the earlier one; a missing name attribute gives a null key and
                        // throws ArgumentNullException.
                        this.EventActions[evt] = actInvoker;
                        return true;
                    }

                    return false;
                }));
            }
            else {
                throw new InvalidOperationException(VectorLoader.DisconnectStore(557) + currentReader);
            }
        }

        private static string CloseControl(string xName) {
            int pos = xName.LastIndexOf(VectorLoader.DisconnectStore(656), StringComparison.OrdinalIgnoreCase);
            return xName.Substring(pos + 1);
        }
    }
}
