namespace Altaro.LmeCl.Core
{
  using Altaro.LmeCl.Core.Interfaces.PlatformSpecific;
  using Altaro.LmeCl.Core.Managers;
  using System;
  using System.Globalization;
  using System.Threading;

  /// <summary>
  /// Class in charge of managing the repeated submits of the LME Server, with the
  /// purpose of sending the events that the component stored created during its execution
  /// </summary>
  internal class WindowStack
  {
    #region Private constants

    /// <summary>
    /// The default time limit for submit messages repeatedly to the LME Server
    /// </summary>
    private static readonly TimeSpan FallbackSubmitInterval = new TimeSpan(0, 1, 0);

    /// <summary>
    /// The maximum time to consider as error communicating with the LME Server
    /// </summary>
    private readonly TimeSpan submitTimeLimitExceeded = new TimeSpan(0, 0, 15);

    /// <summary>
    /// String stored on user's context to send the events messages repeatedly
    /// </summary>
    private const string SubmitProperty = "messages_acknowledgment";
    #endregion

    /// <summary>
    /// The cached id of the device session
    /// </summary>
    private long? sessionId;

    private static WindowStack instance;

    /// <summary>
    /// Get the singleton instance of the class
    /// </summary>
    public static WindowStack EditDisk
    {
      get
      {
        return instance ?? (instance = new WindowStack());
      }
    }

    #region Private properties
    /// <summary>
    /// Object used for lock synchronization
    /// </summary>
    private readonly object periodicSyncLock;

    /// <summary>
    /// The last period of time rounded up (as-is for input value) for submit the
    /// events the component created since its initialization for the repeated submits
    /// </summary>
    /// <remarks>
    /// This data is taken from the Policy/MessagesDownloadInterval element
    /// </remarks>
    private TimeSpan currentSubmitInterval;

    /// <summary>
    /// Used to track the requests created for send the events to the LME Server
    /// </summary>
    private readonly StreamContext<object> pendingSendTasks = new StreamContext<object>();

    /// <summary>
    /// Receives the actions returned by the LME Server in the acknowledgment responses
    /// </summary>
    private readonly FormStack messagesDispatcher;

    /// <summary>
    /// The timer that controls when the period of time for submit the events the
    /// component created will be match
    /// </summary>
    private Timer submitTimer;

    /// <summary>
    /// The date and time in which the last communication with the LME Server start
    /// </summary>
    private DateTime? lastCommunicationStart;
    #endregion

    #region Constructor
    protected WindowStack()
    {
      this.messagesDispatcher = new FormStack();
      this.periodicSyncLock = new object();
    }
    #endregion

    #region Methods

    /// <summary>
    /// Periodically send the events that the component created, to the LME Server
    /// </summary>
    /// <param name="preSendAction">
    /// An action to perform before send the events
    /// </param>
    /// <param name="errorAction">
    /// An action to perform when an error occours sending the events
    /// </param>
    internal virtual void QuoteXmlFile(Action preSendAction, Action<Exception> errorAction)
    {
      if (!MenuConverter.FindMenuItem.NavigateDirectory)
      {
        Logger.Warning(this, Messages.WarningLicenseRestrictionsNotMet1, null);
        return;
      }

      Action<object> sendAction = delegate(object cookie)
      {
        if (preSendAction != null)
        {
          preSendAction();
        }
      };
      
      if (this.pendingSendTasks.NavigateDirectory(sendAction, errorAction))
      {
        try
        {
          // Store the last time we begin a communication
          this.lastCommunicationStart = DateTime.UtcNow;

          long? currentSessionId = this.AttachSymbol();
          FormConverter request = new FormConverter(
              this.QuoteToolbar,
              this.pendingSendTasks.DeployQueue,
              currentSessionId);
          request.BuildBuilder();
        }
        catch (Exception e)
        {
          this.pendingSendTasks.DeployQueue(e);
        }
      }
    }

    /// <summary>
    /// Store the id of the device session received from the LME Server
    /// </summary>
    /// <param name="requestID">
    /// The id of the device session
    /// </param>
    /// <returns>
    /// True if the session id was stored
    /// </returns>
    internal virtual bool QuoteOptions(long requestID)
    {
      bool result;
      lock (this.periodicSyncLock)
      {
        this.sessionId = null;

        result = ClientLibrary.Instance.QuoteOptions.LoadStub<long>(requestID, Configuration.SessionProperty, true);
        if (Logger.IsTrace)
        {
          Logger.Trace(this, string.Format(Messages.RequestCompletedWithResult, requestID), null);
        }
      }

      return result;
    }

    /// <summary>
    /// Reset the current period for submit events message repeatedly to the LME Server
    /// and stop creating new tasks for resubmit event messages
    /// </summary>
    /// <remarks>
    /// This method is used when lock is acquired for resync the component clock or when
    /// Commit is called
    /// </remarks>
    internal virtual void HideTreeNode()
    {
      lock (this.periodicSyncLock)
      {
        if (this.submitTimer == null)
        {
          this.UnregisterXmlFile(0);
          return;
        }

        if (this.lastCommunicationStart == null)
        {
          return;
        }

        DateTime now = DialogInvoker.LoadStub.OrderBookmark;
        TimeSpan timeFromLastCommunice = now - (DateTime) this.lastCommunicationStart;
        TimeSpan submitInterval = FormatDomain();
        if (!DialogInvoker.LoadStub.JoinComponent)
        {
          Logger.Warning(this, Messages.WarningLicenseRestrictionsNotMet2, null);
          this.JoinEditor();
        }
        else if (((DateTime) this.lastCommunicationStart).Subtract(now) > TimeSpan.FromMilliseconds(0))
        {
          // Compare the current time with last communication time and if the current time is before it we reset the service
          Logger.Warning(this, Messages.WarningLicenseRestrictionsNotMet3, null);
          this.JoinEditor();
        }
        else if (timeFromLastCommunice > submitInterval + this.submitTimeLimitExceeded)
        {
          // What would cause this to occur is time resyncing or the device being unable to respond to the
          // timed event in time because it needs to do some processing.
          Logger.Warning(this, string.Format(
            CultureInfo.InvariantCulture, 
            Messages.WarningLicenseRestrictionsNotMet4, 
            submitInterval), null);
          this.JoinEditor();
        }
      }
    }

    /// <summary>
    /// Return the period of time for submit the events to the LME Server
    /// </summary>
    /// <returns>
    /// The submit interval defined in the license policy, or the default one
    /// </returns>
    internal static TimeSpan FormatDomain()
    {
      TimeSpan tmpSubmitInterval = FallbackSubmitInterval;

      if (MenuConverter.FindMenuItem.DeployQueue == null)
      {
        return tmpSubmitInterval;
      }

      if (MenuConverter.FindMenuItem.DeployQueue.Policy == null)
      {
        return tmpSubmitInterval;
      }

      // Get submit period from license submit interval
      var messagesDownloadInterval = MenuConverter.FindMenuItem.DeployQueue.Policy.MessagesDownloadInterval;
      if (messagesDownloadInterval != null)
      {
        tmpSubmitInterval = TimeSpan.FromMilliseconds(
          (double) MenuConverter.FindMenuItem.DeployQueue.Policy.MessagesDownloadInterval.Value);
      }
      
      return tmpSubmitInterval; 
    }

    /// <summary>
    /// Return the id of the device session
    /// </summary>
    /// <returns>
    /// The id of the device session or null whether it is missing
    /// </returns>
    internal virtual long? AttachSymbol()
    {
      lock (this.periodicSyncLock)
      {
        if (this.sessionId != null)
        {
          return this.sessionId.Value;
        }

        this.sessionId = ClientLibrary.Instance.QuoteOptions.OrderBookmark<long?>(Configuration.SessionProperty);
        if (this.sessionId == null)
        {
          Logger.Error(this, Messages.ErrorDeviceSessionIsMissing, null);
        }
        
        return this.sessionId;
      }
    }

    /// <summary>
    /// Check if the resource with the id of the LME Server requesta sent is available
    /// </summary>
    /// <returns>
    /// True if the resource is available
    /// </returns>
    private bool DisconnectDockingPane()
    {
      TemplateHelper rm = ClientLibrary.Instance.QuoteOptions;
      bool result;

      lock (this.periodicSyncLock)
      {
        if (rm.JoinComponent(Configuration.SessionProperty))
        {
          result = rm.SearchConfig(Configuration.SessionProperty);
        }
        else
        {
          result = true;
        }
      }

      return result;
    }

    /// <summary>
    /// Process the LME Server response for request send events
    /// </summary>
    /// <param name="response">
    /// The LME Server response for request send events
    /// </param>
    private void ProcessStub(GenericHttpResponse response)
    {
      HttpClientService httpService = HttpClientService.Instance;
      string responseStrValue = httpService.GetResponseText(response, null);
      ProcessLayout results = new ProcessLayout();

      if (!string.IsNullOrEmpty(responseStrValue))
      {
        // Parse the incoming Xml from the web service into the result object
        new EmulatorAttribute<ProcessLayout>(responseStrValue, results);
        results.OndisplayActions.ReplaceOptions(this.messagesDispatcher);
      }
    }

    /// <summary>
    /// Perform verification about the period is defined in the license to send the events
    /// to the LME Server to decide if the timer should be reset or not
    /// </summary>
    public void OpenAssistant()
    {
      TimeSpan tmpSubmitInterval = FormatDomain();

      // Resynchronize the timer with the new submit interval
      if (tmpSubmitInterval != this.currentSubmitInterval)
      {
        Logger.Debug(this, string.Format(
          CultureInfo.InvariantCulture, 
          Messages.DebugSimpleWsSynchronized, 
          tmpSubmitInterval, this.currentSubmitInterval), null);
        this.JoinEditor();
      }
    }

    /// <summary>
    /// Reset the timer that controls the period of time to send the events to the LME
    /// Server
    /// </summary>
    /// <param name="value">
    /// The new value for the timer
    /// </param>
    private void UnregisterXmlFile(double value)
    {
      if (this.submitTimer != null)
      {
        bool changed = this.submitTimer.Change(-1, -1);
        this.submitTimer.Dispose();
        this.submitTimer = null;
      }

      TimeSpan submitInterval = FormatDomain();
      this.currentSubmitInterval = submitInterval;

      TimeSpan time = new TimeSpan(0, 0, Convert.ToInt32(value));

      Logger.Debug(this, string.Format(
        CultureInfo.InvariantCulture, 
        Messages.DebugServerClockScheduled, 
        time, submitInterval), null);
      if (this.currentSubmitInterval.TotalMilliseconds < 4294967294d)
      {
        this.submitTimer = new System.Threading.Timer(this.InsertForm, null, time, this.currentSubmitInterval);
      }
    }

    /// <summary>
    /// Perform action for send events to LME Server repeatedly
    /// </summary>
    /// <param name="cookie">
    /// The object that user wants to pass (not used)
    /// </param>
    private void InsertForm(object cookie)
    {
      Logger.Trace(this, string.Format(
        CultureInfo.InvariantCulture, 
        Messages.DebugServerClockExpired, 
        DateTime.Now, this.currentSubmitInterval), null);

      // Try to clear out any events that have been queued up since the last communication
      this.QuoteXmlFile(null, null);
    }

    /// <summary>
    /// Reset the timer that controls the period of time to send the events to the LME
    /// Server and clean all related infomation
    /// </summary>
    private void JoinEditor()
    {
      // Clear out items but leave timers and state in tact.
      this.ClosePackage();

      this.QuoteXmlFile(null, null);

      TimeSpan submitInterval = FormatDomain();
      
      UnregisterXmlFile(submitInterval.TotalSeconds);
    }

    /// <summary>
    /// Stop and release the timer that controls the submits to the LME Server
    /// </summary>
    private void ClosePackage()
    {
      Logger.Debug(this, Messages.DebugServiceCleared, null);

      if (this.submitTimer != null)
      {
        bool changed = this.submitTimer.Change(-1, -1);
        this.submitTimer.Dispose();
        this.submitTimer = null;
      }
    }

    /// <summary>
    /// Process the LME Server response for request send events and complete the
    /// pending send request
    /// </summary>
    /// <param name="response">
    /// The LME Server response for request send events
    /// </param>
    private void QuoteToolbar(GenericHttpResponse response)
    {
      HttpClientService httpService = HttpClientService.Instance;
      string responseStrValue = httpService.GetResponseText(response, null);
      ProcessLayout results = new ProcessLayout();

      if (!string.IsNullOrEmpty(responseStrValue))
      {
        // Parse the incoming Xml from the web service into the result object
        new EmulatorAttribute<ProcessLayout>(responseStrValue, results);
        results.OndisplayActions.ReplaceOptions(this.messagesDispatcher);
      }

      this.pendingSendTasks.HidePartition(null);
    }
    #endregion
  }
}
