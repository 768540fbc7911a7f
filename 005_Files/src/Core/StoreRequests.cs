/*
 * Sends GET requests to the server's store and message routes and hands the reply or the transport
 * error to callbacks. The abstract base builds and configures one HTTP client per object. It
 * attaches both handlers in its constructor, so they are in place before any reply can arrive.
 * Each subclass fixes only the URL and the Accept type and exposes a public method that calls
 * Send; nothing goes out until that method runs. PartitionTable also turns the reply body into a
 * yes/no verification.
 */
using System;
using System.Globalization;
using System.Net;
using Altaro.LmeCl.Core.Managers;

namespace Altaro.LmeCl.Core
{
  /**
   * A GET request to the LME server's store. The paths are fixed together with the stand-in licence server.
   */
  internal abstract class StoreRequest
  {
    private readonly GenericHttpClient client;

    protected StoreRequest(string url, string accept, DateTime? ifModifiedSince, Action<GenericHttpResponse> onSuccess, Action<WebException> onError)
    {
      this.client = HttpClientService.Instance.DisconnectStore(true);
      this.client.Method = "GET";
      this.client.Url = url;
      this.client.Headers["Accept"] = accept;
      if (ifModifiedSince != null)
      {
        // The "r" pattern writes RFC 1123 text ending in GMT but does not convert the time, hence
        // ToUniversalTime first. A value of Unspecified kind is taken as local time.
        this.client.Headers["If-Modified-Since"] = ifModifiedSince.Value.ToUniversalTime().ToString("r", CultureInfo.InvariantCulture);
      }
      // onSuccess is called without a null check, so every request needs a non-null success
      // callback.
      this.client.RequestSuccessful += (sender, response) => onSuccess(response);
      this.client.RequestFailed += (sender, error) =>
      {
        // A null onError is allowed; the failure is then dropped and no callback runs.
        if (onError != null)
        {
          onError(error);
        }
      };
    }

    protected void Send()
    {
      this.client.Start();
    }
  }

  /**
   * Downloads the store catalog (JSON ItemCatalog)
   */
  internal class VectorSettings : StoreRequest
  {
    public VectorSettings(Action<GenericHttpResponse> onSuccess, Action<WebException> onError, DateTime? ifModifiedSince)
      : base(ClientLibrary.Instance.BuildUrlToServer("/rest/store/catalog"), "application/json", ifModifiedSince, onSuccess, onError)
    {
    }

    public void AddFrame()
    {
      Send();
    }
  }

  /**
   * Downloads the purchase history (JSON AssemblyContext)
   */
  internal class DiskSite : StoreRequest
  {
    /// <summary>
    /// The base accepts this Action&lt;Exception&gt; as an Action&lt;WebException&gt; because
    /// Action is contravariant. A query of "a=1" gives /rest/store/purchases?a=1, while a null or
    /// empty query adds nothing.
    /// </summary>
    public DiskSite(Action<GenericHttpResponse> onSuccess, Action<Exception> onError, string query, DateTime? ifModifiedSince)
      : base(ClientLibrary.Instance.BuildUrlToServer("/rest/store/purchases" + (string.IsNullOrEmpty(query) ? string.Empty : "?" + query)),
          "application/json", ifModifiedSince, onSuccess, onError)
    {
    }

    public void AddFrame()
    {
      Send();
    }
  }

  /**
   * Downloads the messages of the device session (XML actions)
   */
  internal class FormConverter : StoreRequest
  {
    /// <summary>
    /// A sessionId of 42 gives /rest/messages?sessionId=42, and null leaves the query off. These
    /// requests never send If-Modified-Since.
    /// </summary>
    public FormConverter(Action<GenericHttpResponse> onSuccess, Action<Exception> onError, long? sessionId)
      : base(ClientLibrary.Instance.BuildUrlToServer("/rest/messages" + (sessionId != null ? "?sessionId=" + sessionId : string.Empty)),
          "application/xml", null, onSuccess, onError)
    {
    }

    public void BuildBuilder()
    {
      Send();
    }
  }

  /**
   * Polls the payment URL; the body "true" means the payment is verified
   */
  internal class PartitionTable : StoreRequest
  {
    /// <summary>
    /// The body is trimmed and compared without regard to case, so " TRUE\n" counts as verified and
    /// "yes" or a null body does not. Any body other than true reaches onVerified as false and does
    /// not go to onError.
    /// </summary>
    public PartitionTable(Action<bool> onVerified, Action<Exception> onError, string pollingUrl)
      : base(pollingUrl, "text/plain", null,
          response => onVerified(string.Equals((HttpClientService.Instance.GetResponseText(response) ?? string.Empty).Trim(), "true", StringComparison.OrdinalIgnoreCase)),
          onError)
    {
    }

    public void BuildBuilder()
    {
      Send();
    }
  }
}
