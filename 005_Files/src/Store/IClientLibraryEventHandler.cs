using System;

namespace Altaro.LmeCl.Store
{
    /// <summary>
    /// Interface for the client library event handler.
    /// </summary>
    public interface IClientLibraryEventHandler
    {
        bool ShowNotification(String text);
        bool WriteLog(String severity, String description, String textBlock, Exception exception);
    }
}
