/*
 * Gives NetworkTree an implementation that does no real work: two members throw
 * NotSupportedException, three only log a warning, and JoinEditor ignores its argument. The
 * members are explicit, so they are reachable only through a NetworkTree reference.
 */
namespace Altaro.LmeCl.Core {
    using System;
    using Altaro.LmeCl.Core.Data;

    internal class FormStack : NetworkTree {
        public FormStack() { }

        /// <summary>
        /// Callers must catch NotSupportedException; the message comes from
        /// VectorLoader.DisconnectStore.
        /// </summary>
        void NetworkTree.UnregisterXmlFile(string queryHeader) {
            throw new NotSupportedException(VectorLoader.DisconnectStore(2317));
        }
        /// <summary>
        /// Passed exceptions are dropped without logging.
        /// </summary>
        void NetworkTree.JoinEditor(Exception queryHeader) { }
        void NetworkTree.InsertForm(string queryHeader, bool fontMap, bool firstWrapper) { Logger.Warning (this,
          VectorLoader.DisconnectStore(2453), null); }

        void NetworkTree.ClosePackage(ItemPurchaseCart queryHeader) { Logger.Warning (this,
          VectorLoader.DisconnectStore(2570), null); }

        void NetworkTree.QuoteToolbar(bool queryHeader, string fontMap,
          string firstWrapper, string idEnabled) {
            Logger.Warning(this,
              VectorLoader.DisconnectStore(2700), null);
        }
        /// <summary>
        /// Throws like UnregisterXmlFile, whatever the arguments.
        /// </summary>
        void NetworkTree.AllocateProject(string queryHeader, string fontMap,
          bool firstWrapper, bool idEnabled) {
            throw new NotSupportedException (VectorLoader. DisconnectStore(2817));
        }
    }
}
