namespace Altaro.LmeCl.Core
{
    using System.Net;

    /// <summary>
    /// Http request failed delegate.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="exception">Web exception.</param>
    public delegate void HttpRequestFailedDelegate(GenericHttpClient sender, WebException exception);
}
