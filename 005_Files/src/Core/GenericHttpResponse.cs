/*
 * Holds an HTTP response's status code, headers and body bytes.
 */
using System;
using System.Collections.Generic;

namespace Altaro.LmeCl.Core
{
  /**
   * Holds the result of an HTTP request
   */
  public class GenericHttpResponse
  {

    public const int NotModifiedStatusCode = 304;

    /// <summary>
    /// Case-insensitive keys, so "Content-Type" and "content-type" share one entry.
    /// </summary>
    public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    public int StatusCode;
    public byte[] ResponseData;

  }
}
