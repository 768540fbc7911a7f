/*
 * A lazily created single DatabaseProvider checks whether a stored server session is still usable
 * and requests a new one through a shared HTTP helper. DeployQueue first calls onSuccess when
 * LoadStub finds a stored, unexpired session, then goes through OrderBookmark into RequestSession,
 * whose callback reports success or the error carried in the result.
 */
using System;
using System.Collections.Generic;

namespace Altaro.LmeCl.Core
{
  internal class DatabaseProvider
  {
    public const string ConsumerCredentialsKey = "consumerCredentials";
    public const string SessionLoginKey = "server.session.login";

    /**
     * The name of the sharedPreferences to store the info for the server session
     */
    public const string SessionTokenKey = "server.session.token";

    public const string SessionExpiryDateKey = "server.session.expiryDate";

    private static DatabaseProvider instance;

    private DatabaseProvider()
    {
    }

    /// <summary>
    /// Creates the instance on first read and returns that same one afterwards.
    /// </summary>
    public static DatabaseProvider HidePartition
    {
      get
      {
        DatabaseProvider b = instance;
        if (b == null)
        {
          b = new DatabaseProvider();
          instance = b;
        }
        return b;
      }
    }
    public void DeployQueue(Action onSuccess, Action<Exception> onError)
    {
      if (LoadStub() && onSuccess != null) onSuccess();
      OrderBookmark(delegate(PcitureEditor editor)
      {
        RequestSession(editor, onSuccess, onError);
      }, onError);
    }

    /// <summary>
    /// True when the first stored value exists and the second is absent or parses to a later time
    /// than now, so a session with no expiry counts as valid while an unparsable expiry gives
    /// false.
    /// </summary>
    public bool LoadStub()
    {
      PaneLayout b = PaneLayout.QuoteXmlFile;
      string session = b.EditDisk(VectorLoader.DisconnectStore(5449));
      string expiry = b.EditDisk(VectorLoader.DisconnectStore(5490));
      if (session != null)
      {
        if (expiry != null)
        {
          try
          {
            DateTime expiryDate = PluginCollection.NavigateDirectory(expiry);
            DateTime now = DialogInvoker.LoadStub.OrderBookmark;
            return now < expiryDate;
          }
          catch (Exception)
          {
            return false;
          }
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// Calls onLoaded with a null editor, so RequestSession sends an empty parameter dictionary.
    /// </summary>
    public void OrderBookmark(Action<PcitureEditor> onLoaded, Action<Exception> onError)
    {
      if (onLoaded != null)
        onLoaded(null);
    }

    internal void JoinComponent()
    {
      // Lists three stored-value keys, two of them the ones LoadStub reads, and hands them
      // together to AttachSymbol.
      string[] b = new string[3] { VectorLoader.DisconnectStore(5541), VectorLoader.DisconnectStore(5449), VectorLoader.DisconnectStore(5490) };
      PaneLayout c = PaneLayout.QuoteXmlFile;
      c.AttachSymbol(b);
    }

    private void RequestSession(PcitureEditor editor, Action onSuccess, Action<Exception> onError)
    {
      var b = new Dictionary<string, string>();
      if (editor != null)
      {
        string c = PluginCollection.LoadDomain(editor);
        b[VectorLoader.DisconnectStore(5582)] = c;
      }
      // A null queryHeader on the result means success; otherwise it goes to onError.
      EditorList d = new EditorList(delegate(TemplateInvoker result)
      {
        if (result.queryHeader == null && onSuccess != null)
          onSuccess();
        if (result.queryHeader != null)
          if (onError != null)
            onError(result.queryHeader);
      });
      global::Altaro.LmeCl.Core.StreamHelper.DeployQueue.LoadStub(VectorLoader.DisconnectStore(5621), d, b);
    }
  }
}
