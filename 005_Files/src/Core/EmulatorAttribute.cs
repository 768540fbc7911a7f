namespace Altaro.LmeCl.Core
{
  using System;
  using System.Xml;

  /// <summary>
  /// Class that represents the response after call some of the support LME Server HTTP
  /// services like communication, purchase or receipt
  /// </summary>
  /// <typeparam name="T">
  /// An instance of a class that extends from XmlFileConverter
  /// </typeparam>
  internal class EmulatorAttribute<T> : XmlFileConverter
      where T : XmlFileConverter
  {
    #region Private Fields

    /// <summary>
    /// The value for ReturnCode value if most of the cases are the same for error
    /// </summary>
    private int currentColor;

    /// <summary>
    /// The value for Reason value if most of the time are the same for error
    /// </summary>
    private string idAvailable;

    /// <summary>
    /// The instance of the class to serialize from XML
    /// </summary>
    private T variableSet;
    #endregion

    /// <summary>
    /// Initializes a new instance of the Response class
    /// </summary>
    /// <param name="staticXmlPath">
    /// The string in XML format to parse and serialize to prepare it for further use
    /// </param>
    /// <param name="grids">
    /// The instance of the class to serialize from XML
    /// </param>
    public EmulatorAttribute(string staticXmlPath, T grids)
    {
      if (string.IsNullOrEmpty(staticXmlPath))
      {
        throw new ArgumentNullException("staticXmlPath", Messages.ErrorResponseMessageEmpty);
      }

      this.Data = grids;
      PluginCollection.DisconnectStore<EmulatorAttribute<T>>(staticXmlPath, this);
    }

    #region Public properties

    /// <summary>
    /// Gets the return code for the response from LME Server
    /// </summary>
    public int ReturnCode
    {
      get
      {
        return this.currentColor;
      }

      private set
      {
        this.currentColor = value;
      }
    }

    /// <summary>
    /// Gets the reason for the response from LME Server
    /// </summary>
    public string Reason
    {
      get
      {
        return this.idAvailable;
      }

      private set
      {
        this.idAvailable = value;
      }
    }

    /// <summary>
    /// Gets the instance of the class the response uses as model
    /// </summary>
    public T Data
    {
      get
      {
        return this.variableSet;
      }

      private set
      {
        this.variableSet = value;
      }
    }
    #endregion

    /// <summary>
    /// Convert the XML received from LME Server to the instance created on the constructor
    /// </summary>
    /// <param name="reader">
    /// The instance of the XmlReader to parse the XML from the LME Server
    /// </param>
    void XmlFileConverter.PrintNode(XmlReader reader)
    {
      // xml doc root node is not needed
      if (this.Data == null)
      {
        throw new InvalidOperationException(Messages.ErrorNullDataObject);
      }

      XmlNodeType nType = reader.MoveToContent();
      PluginCollection.FindMenuItem(reader, this, delegate(XmlReader nodeData)
      {
        switch (reader.Name)
        {
          case "ReturnCode":
            this.ReturnCode = reader.ReadElementContentAsInt();
            break;
          case "Reason":
            this.Reason = reader.ReadElementContentAsString();
            break;
          case "Context":
            nType = reader.MoveToContent();
            string sessionIdStr = reader.GetAttribute("Id");
            if (sessionIdStr != null)
            {
              long sessionId = PluginCollection.OrderBookmark(sessionIdStr);
              WindowStack.EditDisk.QuoteOptions(sessionId);
            }

            this.Data.PrintNode(reader);
            break;
          default:
            return false;
        }

        return true;
      });
    }
  }
}
