using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace Altaro.LmeCl.Core.Managers
{
  /**
   * Creates the HTTP clients of the library and reads their responses
   */
  internal class HttpClientService
  {
    private static HttpClientService instance;

    public static HttpClientService Instance
    {
      get
      {
        return instance ?? (instance = new HttpClientService());
      }
    }

    /**
     * A new client; with the distribution credentials (HTTP Basic) when includeCredentials is set
     */
    public GenericHttpClient DisconnectStore(bool includeCredentials)
    {
      var client = new GenericHttpClient();
      if (includeCredentials)
      {
        client.SetCredentials(ClientLibrary.Instance.DistributionBid, ClientLibrary.Instance.HideTreeNode());
      }
      return client;
    }

    /**
     * The default body parameters of a conversation: the client context
     */
    public Dictionary<string, string> FindMenuItem()
    {
      var result = new Dictionary<string, string>();
      result[ToolbarEventArgs.queryHeader] = PluginCollection.LoadDomain(PaneLayout.QuoteXmlFile.HideTreeNode());
      return result;
    }

    public string GetResponseText(GenericHttpResponse response, string encoding = null)
    {
      if (response == null || response.ResponseData == null)
      {
        return null;
      }
      Encoding enc = encoding != null ? Encoding.GetEncoding(encoding) : Encoding.UTF8;
      return enc.GetString(response.ResponseData, 0, response.ResponseData.Length);
    }

    /**
     * Appends the parameters to the body, form-url-encoded
     */
    public void PutAdditionalBodyParameters(GenericHttpClient client, Dictionary<string, string> parameters)
    {
      string body = string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));
      client.Body = string.IsNullOrEmpty(client.Body) ? body : client.Body + "&" + body;
    }

    public HttpStatusCode? GetStatusCodeForFailedRequest(WebException exception)
    {
      var response = exception.Response as HttpWebResponse;
      return response != null ? response.StatusCode : (HttpStatusCode?)null;
    }
  }
}

namespace Altaro.LmeCl.Core
{
  /**
   * Reads a JSON response body into the given object
   */
  internal class HttpResponseParser<T>
  {
    public HttpResponseParser(string body, T target)
    {
      JsonConvert.PopulateObject(body, target);
      this.Data = target;
    }

    public T Data { get; private set; }
  }

  internal static class ParserUtils
  {
    /**
     * Parses an HTTP date (RFC 1123), null when absent or malformed
     */
    public static DateTime? GetHttpDate(string value)
    {
      DateTime result;
      if (value != null && DateTime.TryParseExact(value, "r", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out result))
      {
        return result;
      }
      return null;
    }
  }
}
