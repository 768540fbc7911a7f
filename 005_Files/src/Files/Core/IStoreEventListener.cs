using System;
using Altaro.LmeCl.Core.Data;

namespace Altaro.LmeCl.Core
{
    internal interface IStoreEventListener
    {
        void OnMessage(string message);
        void OnStatus(string text, bool flag, bool secondFlag);
        void OnError(Exception exception);
        void OnCartCompleted(ItemPurchaseCart cart);
        void OnResult(bool success, string first, string second, string third);
        void OnRequest(string first, string second, bool flag, bool secondFlag);
    }
}
