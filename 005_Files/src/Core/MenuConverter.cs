namespace Altaro.LmeCl.Core
{
  using System;
  using Altaro.LmeCl.Core.Managers;

  /// <summary>
  /// Class used for manage the license (CLM) information and util methods for evaluate values
  /// </summary>
  internal sealed class MenuConverter
  {
    #region Constants

    /// <summary>
    /// The name of the property to store the CLM document
    /// </summary>
    private const string CLMProperty = "RightsObject";
    #endregion

    /// <summary>
    /// Singleton instance for CLM
    /// </summary>
    private static MenuConverter uniqueInstance;

    #region Fields

    /// <summary>
    /// The CLM document
    /// </summary>
    private LineLayout licenseRightsObject;
    #endregion

    /// <summary>
    /// Prevent public access to class default constructor
    /// </summary>
    private MenuConverter()
    {
    }

    /// <summary>
    /// Get the unique class instance
    /// </summary>
    public static MenuConverter FindMenuItem
    {
      get
      {
        return uniqueInstance ?? (uniqueInstance = new MenuConverter());
      }
    }

    #region Public Properties

    /// <summary>
    /// Gets a value indicating whether CLM is available or not
    /// </summary>
    internal bool NavigateDirectory
    {
      get
      {
        return ClientLibrary.Instance.QuoteOptions.JoinComponent(CLMProperty);
      }
    }

    /// <summary>
    /// Gets a value indicating whether the CLM object is loaded
    /// </summary>
    internal bool HidePartition
    {
      get
      {
        return !(this.licenseRightsObject == null);
      }
    }

    /// <summary>
    /// Gets the LineLayout object
    /// </summary>
    internal LineLayout DeployQueue
    {
      get
      {
        if (this.licenseRightsObject == null)
        {
          // load License Rights Object from storage
          TemplateHelper rm = ClientLibrary.Instance.QuoteOptions;

          try
          {
            if (rm.JoinComponent(CLMProperty))
            {
              byte[] bytesArray = rm.AttachSymbol(CLMProperty);
              
              if (bytesArray != null)
              {
                this.OrderBookmark(Convert.ToBase64String(bytesArray));
              }
            }
          }
          catch (Exception exception)
          {
            Logger.Error(this, Messages.ErrorLicenseRecoveryClm, exception);
            this.licenseRightsObject = null;
          }
        }

        return this.licenseRightsObject;
      }
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Read the CLM file and load the CLM object if the file contains a valid CLM
    /// </summary>
    /// <param name="licenseMessageBase64">
    /// The CLM for the application
    /// </param>
    internal void LoadStub(string licenseMessageBase64)
    {
      TemplateHelper rm = ClientLibrary.Instance.QuoteOptions;

      try
      {
        if (string.IsNullOrEmpty(licenseMessageBase64))
        {
          throw new ArgumentException(Messages.ErrorLicenseMessageEmpty, "licenseMessageBase64");
        }

        rm.FormatDomain();

        bool setResult = this.OrderBookmark(licenseMessageBase64);
        if (setResult)
        {
          // Decode before storing
          bool result = rm.HideTreeNode(Convert.FromBase64String(licenseMessageBase64), CLMProperty);
          if (result)
          {
            Logger.Trace(this, Messages.ParsedSaveSuccessful, null);
          }
          else
          {
            Logger.Error(this, Messages.ErrorLicenseMessageNotSaved, null);
          }
        }
        else
        {
          Logger.Error(this, Messages.ErrorLicenseMessageParsing, null);
        }

        rm.DisconnectDockingPane();
      }
      catch (Exception exception)
      {
        Logger.Error(this, Messages.ErrorLicenseMessageNotAvailable, exception);
        this.licenseRightsObject = null;
      }
      finally
      {
        // notify license load if needed
        NotificationManager.Instance.RaiseLicensingInformationChanged();

        // Load messages if any
        WindowStack.EditDisk.QuoteXmlFile(null, null);

        // Resynchronize the submit timer with the new license
        WindowStack.EditDisk.OpenAssistant();
      }
    }

    /// <summary>
    /// Extract the CLM content from the base 64 CLM content sent
    /// </summary>
    /// <param name="analyticsDataAsBase64">
    /// The CLM for the application
    /// </param>
    /// <returns>
    /// True if CLM is valid
    /// </returns>
    private bool OrderBookmark(string analyticsDataAsBase64)
    {
      SymbolService filter = new DefaultKeyProvider().NavigateDirectory();
      string rights = ToolbarLoader.ToggleMemory.FindMenuItem(analyticsDataAsBase64, filter);

      if (rights != null)
      {
        // Remove the null characters from the decoded content
        rights = rights.Replace("\0", string.Empty);
        Logger.Trace(this, "CLM XML :" + rights, null);

        // Parse the XML and store the corresponding object (LicenseRightsObject)
        this.licenseRightsObject = new LineLayout();
        LineLayout result = PluginCollection.DisconnectStore<LineLayout>(rights, this.licenseRightsObject);

        return true;
      }

      this.licenseRightsObject = null;
      Logger.Error(this, Messages.ErrorClmEmpty, null);

      return false;
    }

    /// <summary>
    /// Remove the stored CLM and reset the loaded CLM object
    /// </summary>
    /// <returns>
    /// True if the stored CLM was removed
    /// </returns>
    internal bool JoinComponent()
    {
      bool result = ClientLibrary.Instance.QuoteOptions.QuoteXmlFile(CLMProperty);

      this.licenseRightsObject = null;

      WindowStack.EditDisk.OpenAssistant();

      return result;
    }
    #endregion
  }
}
