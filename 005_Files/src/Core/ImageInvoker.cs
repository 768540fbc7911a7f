/*
 * Parses a container element in which each child's name selects a ConditionHelper subclass. Each
 * child is parsed with the handler it selects, and the handlers are kept in document order.
 * ReplaceOptions writes a trace line with the count, then runs each stored handler's
 * ReplaceOptions against the same NetworkTree in that order. PrintNode therefore has to run first,
 * and calling it twice appends to the same list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using System.Xml;
using System.Xml.Serialization;

namespace Altaro.LmeCl.Core {
    internal class ImageInvoker : ConditionHelper {
        public const string RootElement = "actions";
        private string _Action = null;

        public string Action { get { return _Action; } private set { _Action = value; } }

        /// <summary>
        /// Filled only by PrintNode and never cleared, so handlers accumulate across repeated
        /// parses.
        /// </summary>
        private List<ConditionHelper> _OnActionsList = new List<ConditionHelper>();
        #region reader
        public override void PrintNode(XmlReader reader) {
            XmlNodeType nType = reader.MoveToContent();
            // Read while the reader is still positioned on the container element, before
            // FindMenuItem moves it into the child elements.
            this.Action = reader.GetAttribute(VectorLoader.DisconnectStore(1));
            PluginCollection.FindMenuItem(reader, this, new PluginCollection.ToolboxConverter(delegate(XmlReader rd) {
                ConditionHelper eh = null;
                string name = reader.Name;
                if (name == VectorLoader.DisconnectStore(18871))
                    eh = new AddinSettings();
                else if (name == VectorLoader.DisconnectStore(18912))
                    eh = new ConfigContext();
                else if (name == VectorLoader.DisconnectStore(18951))
                    eh = new StubTree();
                else if (name == VectorLoader.DisconnectStore(18976))
                    eh = new ToolboxTree();
                else if (name == VectorLoader.DisconnectStore(19025))
                    eh = new OutlineInvoker();
                else if (name == VectorLoader.DisconnectStore(19056))
                    eh = new RegistryDictionary();
                else if (name == VectorLoader.DisconnectStore(19097))
                    eh = new ToolbarProvider();
                else if (name == VectorLoader.DisconnectStore(19136))
                    eh = new OutlineEventArgs();
                else if (name == VectorLoader.DisconnectStore(19145))
                    eh = new OutlineTree();
                else if (name == VectorLoader.DisconnectStore(19200))
                    eh = new ClientDesigner();

                // A child whose name matches none of the cases leaves eh null and is reported as
                // not handled.
                if (eh != null) {
                    eh.PrintNode(reader);
                    this._OnActionsList.Add(eh);
                    return true;
                }

                return false;
            }));
        }
        #endregion reader

        #region actions handling
        public override void ReplaceOptions(NetworkTree reader) {
            Logger.Trace(this, VectorLoader.DisconnectStore(14) + this._OnActionsList.Count + VectorLoader.DisconnectStore(59));
            // A handler that throws ends the loop, so the handlers after it do not run.
            foreach (ConditionHelper action in this._OnActionsList) {
                action.ReplaceOptions(reader);
            }
        }
        #endregion actions handling
    }
}
