namespace Altaro.LmeCl.Core
{
    /// <summary>
    /// Http request completed delegate.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="response">Response.</param>
    public delegate void HttpRequestCompletedDelegate(GenericHttpClient sender, GenericHttpResponse response);
}
