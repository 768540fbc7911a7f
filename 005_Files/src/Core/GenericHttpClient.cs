/*
 * Sends one HTTP request per instance asynchronously and reports the outcome through two events.
 * Start builds an HttpWebRequest from Url, Method, Headers, CookieContainer and Body, then chains
 * Begin/End callbacks: it uploads the body when Body is set, receives the response, copies its
 * headers, and loops over 1024-byte reads into an in-memory stream. When the stream ends, the
 * collected bytes become the response data and RequestSuccessful is raised; a WebException caught
 * anywhere in the chain raises RequestFailed instead. Both events go through
 * Utility.InvokeOnThread with the SynchronizationContext captured in Start. The callbacks share
 * the request, response and buffer fields, so one instance carries one request.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.Threading;
using System.Text;
using Altaro.LmeCl.Core.Managers;


namespace Altaro.LmeCl.Core
{

  /**
   * Used to issue HTTP requests
   */
  public class GenericHttpClient
  {

    /// <summary>
    /// Size of each asynchronous read; a 2500-byte body arrives as reads of 1024, 1024 and 452
    /// bytes, then a zero-length read ends it.
    /// </summary>
    private const int BufferSize = 1024;

    /// <summary>
    /// Guards the started check so two threads calling Start together cannot both pass it.
    /// </summary>
    private object syncRoot = new object();


    /// <summary>
    /// Reused by every BeginRead in the read loop; OnDataRead copies each chunk out before issuing
    /// the next read.
    /// </summary>
    private byte[] readBuffer;
    /// <summary>
    /// Accumulates the whole response body through responseWriter until CompleteResponse copies it
    /// into the response object.
    /// </summary>
    private MemoryStream responseData = new MemoryStream();
    private HttpWebRequest request;
    private BinaryWriter responseWriter;

    private GenericHttpResponse response;
    private Stream responseStream;
    /// <summary>
    /// Set once in Start and never cleared, so a second Start on the same instance throws.
    /// </summary>
    private bool started;

    private HttpWebResponse webResponse;

    private Dictionary<string, string> headers;
    /// <summary>
    /// Captured on the thread that called Start so event handlers are dispatched with that context
    /// rather than the callback thread's.
    /// </summary>
    private SynchronizationContext callerContext;
    private string body;
    private CookieContainer cookieContainer;
    private string method;
    private string url;

    public GenericHttpClient()
    {
      headers = new Dictionary<string, string>();
    }

    public string Body
    {
      get
      {
        return body;
      }
      set
      {
        body = value;
      }
    }




    public event HttpRequestFailedDelegate RequestFailed;


    /**
     * Used to subscribe a callback to a success event
     */
    public event HttpRequestCompletedDelegate RequestSuccessful;


    public CookieContainer CookieContainer
    {
      get
      {
        return cookieContainer;
      }
      set
      {
        cookieContainer = value;
      }
    }

    public Dictionary<string, string> Headers
    {
      get
      {
        return headers;
      }
    }


    public string Method
    {
      get
      {
        return method;
      }
      set
      {
        method = value;
      }
    }

    /**
     * Used to set the credentials that will be used in this HTTP request
     */
    public virtual void SetCredentials(string username, string password)
    {
      // Joins username and password with a separator string and Base64-encodes the UTF-8 bytes;
      // the value later replaces any earlier entry under the same header key.
      string b = Convert.ToBase64String(Encoding.UTF8.GetBytes(username + VectorLoader.DisconnectStore(656) + password));
      Headers[VectorLoader.DisconnectStore(5070)] = VectorLoader.DisconnectStore(5097) + b;
    }

    public string Url
    {
      get
      {
        return url;
      }
      set
      {
        url = value;
      }
    }

    public void Start()
    {
      lock (syncRoot)
      {
        if (this.started)
          throw new InvalidOperationException(VectorLoader.DisconnectStore(5110));
        this.started = true;
      }
      try
      {
        request = WebRequest.CreateHttp(Url);
        // Method is read here with no default, so it and Url must be set before Start.
        request.Method = Method.ToString();
        request.CookieContainer = CookieContainer;
        WebHeaderCollection requestHeaders = new WebHeaderCollection();
        string accept = null;
        string contentType = null;
        foreach (KeyValuePair<string, string> header in Headers)
        {
          // Two header keys are pulled out and assigned through the Accept and ContentType
          // properties; other entries are copied only when their value is non-empty, and key
          // matching is case-insensitive.
          if (0 == string.Compare(header.Key, VectorLoader.DisconnectStore(838), StringComparison.OrdinalIgnoreCase)) contentType = header.Value;
          else if (0 == string.Compare(header.Key, VectorLoader.DisconnectStore(794), StringComparison.OrdinalIgnoreCase)) accept = header.Value;
          else if (!string.IsNullOrEmpty(header.Value)) requestHeaders[header.Key] = header.Value;
        }
        // Replaces the request's header collection wholesale with the one built above.
        request.Headers = requestHeaders;
        request.Accept = accept;
        request.ContentType = contentType;
        response = new GenericHttpResponse();
        readBuffer = new byte[BufferSize];
        responseWriter = new BinaryWriter(responseData);
        if (Logger.IsTrace) TraceRequest();
        callerContext = SynchronizationContext.Current;
        // A null Body skips the request stream entirely, while an empty string still opens it and
        // writes zero bytes.
        if (Body != null)
        {
          request.BeginGetRequestStream(new AsyncCallback(OnRequestStreamReady), null);
        }
        else
        {
          request.BeginGetResponse(new AsyncCallback(OnResponseReceived), null);
        }
      }
      catch (WebException error)
      {
        OnFailure(error);
      }
    }

    private void CompleteResponse()
    {
      // The writes left the position at the end, so the stream is rewound before its bytes are
      // copied into an array of the same length.
      responseData.Flush();
      response.ResponseData = new byte[responseData.Length];
      responseData.Seek(0L, SeekOrigin.Begin);
      responseData.Read(response.ResponseData, 0, (int)responseData.Length);
      responseStream.Dispose();
      webResponse.Dispose();
      if (Logger.IsTrace) TraceResponse();
      OnSuccess(response);
    }

    private void OnFailure(WebException error)
    {
      if (Logger.IsDebug)
      {
        Logger.Warning(this, VectorLoader.DisconnectStore(5157) + Url, error);
      }
      else
      {
        Logger.Warning(this, VectorLoader.DisconnectStore(5210), error);
      }
      // Handlers are looked up inside the delegate, so the set subscribed when it runs is the one
      // that is invoked.
      Utility.InvokeOnThread(callerContext, delegate
      {
        if (RequestFailed != null)
          RequestFailed(this, error);
      });
    }

    private void OnSuccess(GenericHttpResponse result)
    {
      Utility.InvokeOnThread(callerContext, delegate
      {
        if (RequestSuccessful != null)
          RequestSuccessful(this, result);
      });
    }

    private void OnRequestStreamReady(IAsyncResult asyncResult)
    {
      try
      {
        // Body is encoded as UTF-8 and fully written, and the stream is closed before the response
        // is requested.
        byte[] b = Encoding.UTF8.GetBytes(Body);
        Stream c = request.EndGetRequestStream(asyncResult);
        c.Write(b, 0, b.Length);
        c.Dispose();
        request.BeginGetResponse(new AsyncCallback(OnResponseReceived), null);
      }
      catch (WebException error)
      {
        OnFailure(error);
      }
    }

    private void OnResponseReceived(IAsyncResult asyncResult)
    {
      try
      {
        webResponse = (HttpWebResponse)request.EndGetResponse(asyncResult);
        ReadResponse(response, webResponse);
      }
      catch (WebException b)
      {
        // A protocol error still carries a response; when its status is below 400 it is read like
        // a normal response, so a 304 reaches RequestSuccessful while a 404 or 500 raises
        // RequestFailed.
        if (b.Status == WebExceptionStatus.ProtocolError)
        {
          if (b.Response != null)
          {
            this.webResponse = (HttpWebResponse)b.Response;
            if ((int)this.webResponse.StatusCode < 400)
            {
              ReadResponse(this.response, this.webResponse);
              return;
            }
          }
        }
        OnFailure(b);
      }
    }

    private void ReadResponse(GenericHttpResponse target, HttpWebResponse source)
    {
      try
      {
        // Copies each response header into the result by name; a repeated name keeps the last
        // value assigned.
        foreach (string name in source.Headers)
        {
          target.Headers[name] = source.Headers[name];
        }
        target.StatusCode = (int)source.StatusCode;
        responseStream = source.GetResponseStream();
        responseStream.BeginRead(readBuffer, 0, BufferSize, new AsyncCallback(OnDataRead), null);
      }
      catch (WebException error)
      {
        OnFailure(error);
      }
    }

    private void OnDataRead(IAsyncResult asyncResult)
    {
      try
      {
        // A positive count appends that many bytes and schedules the next read; zero marks the end
        // of the stream and completes the response.
        int b = responseStream.EndRead(asyncResult);
        if (b > 0)
        {
          responseWriter.Write(readBuffer, 0, b);
          responseStream.BeginRead(readBuffer, 0, BufferSize, new AsyncCallback(OnDataRead), null);
          return;
        }
        CompleteResponse();
      }
      catch (WebException error)
      {
        OnFailure(error);
      }
      catch (IOException error)
      {
        // Wraps I/O errors in a WebException so RequestFailed subscribers receive a single
        // exception type.
        OnFailure(new WebException(error.Message, error));
      }
    }

    private void TraceRequest()
    {
      Logger.Trace(this, Method + VectorLoader.DisconnectStore(5253) + Url);
      string h = Utility.JoinCollection<KeyValuePair<string, string>>(Headers, VectorLoader.DisconnectStore(5268), delegate(KeyValuePair<string, string> header)
      {
        // The value of the header that SetCredentials writes is masked in the trace output.
        if (0 == string.Compare(header.Key, VectorLoader.DisconnectStore(5070), StringComparison.OrdinalIgnoreCase))
          return header.Key + VectorLoader.DisconnectStore(5334) + "****";
        return header.Key + VectorLoader.DisconnectStore(5334) + header.Value;
      });
      Logger.Trace(this, VectorLoader.DisconnectStore(5273) + h + VectorLoader.DisconnectStore(5294));
      if (CookieContainer != null)
      {
        string i = Utility.JoinCollection<Cookie>(CookieContainer.GetCookies(request.RequestUri), VectorLoader.DisconnectStore(5268), delegate(Cookie cookie)
        {
          return cookie.ToString();
        });
        Logger.Trace(this, VectorLoader.DisconnectStore(5297) + i + VectorLoader.DisconnectStore(5294));
      }
      Logger.Trace(this, VectorLoader.DisconnectStore(5318) + Body);
    }

    // Method to trace the response received from the server
    private void TraceResponse()
    {
      string b = VectorLoader.DisconnectStore(5331);
      // Tracks the first entry so the separator is placed only between headers, never before the
      // first one.
      bool c = true;
      foreach (KeyValuePair<string, string> d in response.Headers)
      {
        if (!c) b += VectorLoader.DisconnectStore(5268);
        c = false;
        b += d.Key + VectorLoader.DisconnectStore(5334) + d.Value;
      }
      Logger.Trace(this, VectorLoader.DisconnectStore(5339) + response.StatusCode + VectorLoader.DisconnectStore(5370) + Url);
      Logger.Trace(this, VectorLoader.DisconnectStore(5381) + b + VectorLoader.DisconnectStore(5294));
      Logger.Trace(this, VectorLoader.DisconnectStore(5418) + global::Altaro.LmeCl.Core.Managers.HttpClientService.Instance.GetResponseText(response));
    }
  }
}
