/*
 * Declares NetworkTree, a set of void callbacks that take a message, text with two flags, an
 * exception, an ItemPurchaseCart, a success flag with three strings, or two strings with two
 * flags.
 */
using System;
using Altaro.LmeCl.Core.Data;

namespace Altaro.LmeCl.Core
{
    internal interface NetworkTree
    {
        void UnregisterXmlFile(string message);
        void InsertForm(string text, bool flag, bool secondFlag);
        void JoinEditor(Exception exception);
        void ClosePackage(ItemPurchaseCart cart);
        void QuoteToolbar(bool success, string first, string second, string third);
        void AllocateProject(string first, string second, bool flag, bool secondFlag);
    }
}
