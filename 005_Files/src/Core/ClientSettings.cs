namespace Altaro.LmeCl.Core
{
	using System;
	using System.Xml;

	/// <summary>
	/// This class represents the client settings as retrieved from incoming transactions. 
	/// </summary>
	internal class ClientSettings : XmlFileConverter
	{
		/// <summary>
		/// Initializes a new instance of the ClientSettings class.
		/// </summary>
		internal ClientSettings()
		{
		}

		/// <summary>
		/// Gets or sets the max number of unread notifications prompts.
		/// </summary>
		/// <value>
		/// The max number of unread notifications prompts [mandatory].
		/// </value>
		internal int MaxNumberOfUnreadNotificationsPrompts { get; private set; }
		
		/// <summary>
		/// Gets or sets the interval for downloading messages since last check.
		/// </summary>
		/// <value>
		/// The interval in seconds for downloading messages since last check [mandatory].
		/// </value>
		internal long? MessagesDownloadInterval { get; private set; }
		
		/// <summary>
		/// Gets or sets the grace period.
		/// </summary>
		/// <value>
		/// The grace period to account when validating that a license is expired, null if no grace period should be taken into account [optional].
		/// </value>
		internal long? GracePeriod { get; private set; }
		
		/// <summary>
		/// Gets or sets the max offline time.
		/// </summary>
		/// <value>
		/// The maximum duration in seconds that a user should use the client in offline mode, null if no limit [optional].
		/// </value>
		internal long? MaxOfflineTime { get; private set; }
		
		/// <summary>
		/// Gets or sets the max communication failures.
		/// </summary>
		/// <value>
		/// The maximum number of times the client may fail to get a response from the server [mandatory].
		/// </value>
		internal int MaxCommunicationFailures { get; private set; }
		
		/// <summary>
		/// Gets or sets the interval for failing to download messages since last check.
		/// </summary>
		/// <value>
		/// The interval in seconds for downloading messages since last check on failure [mandatory].
		/// </value>
		internal long? MessagesDownloadIntervalOnFailure { get; private set; }
		
		/// <summary>
		/// Gets or sets the server time download probability.
		/// </summary>
		/// <value>
		/// The probability [0 - 1] that the client will determine the time by hitting the validation server instead of using its date service in case of trouble [mandatory].
		/// </value>
		internal double? ServerTimeDownloadProbability { get; private set; }
		
		/// <summary>
		/// Gets or sets the metrics interval.
		/// </summary>
		/// <value>
		/// The interval at which to sent metrics, null if no sending [mandatory].
		/// </value>
		internal long? MetricsInterval { get; private set; }

		/// <summary>
		/// Gets or sets the metrics memory.
		/// </summary>
		/// <value>
		/// The quantity of memory to use to store metrics, previous metrics will be forgotten once filled has been reached, null if infinite storage capacity [mandatory].
		/// </value>
		internal long? MetricsMemory { get; private set; }

		/// <summary>
		/// Gets or sets the locale update cooldown.
		/// </summary>
		/// <value>
		/// The minimum interval between two locale update requests [mandatory].
		/// </value>
		internal long? LocaleUpdateCooldown { get; private set; }

        void XmlFileConverter.PrintNode(XmlReader reader)
		{
			try
			{
                reader.MoveToContent();
                PluginCollection.FindMenuItem(reader, this, node =>
                {
                    var name = reader.Name;
                    if (name == null)
                    {
                        return false;
                    }

                    if (name == VectorLoader.DisconnectStore(20405))
                        this.MaxNumberOfUnreadNotificationsPrompts = reader.ReadElementContentAsInt(VectorLoader.DisconnectStore(20405), string.Empty);
                    else if (name == VectorLoader.DisconnectStore(20480))
                        this.MessagesDownloadInterval = reader.ReadElementContentAsLong(VectorLoader.DisconnectStore(20480), string.Empty);
                    else if (name == VectorLoader.DisconnectStore(20529))
                        this.MaxOfflineTime = reader.ReadElementContentAsLong(VectorLoader.DisconnectStore(20529), string.Empty);
                    else if (name == VectorLoader.DisconnectStore(20558))
                        this.MaxCommunicationFailures = reader.ReadElementContentAsInt(VectorLoader.DisconnectStore(20558), string.Empty);
                    else if (name == VectorLoader.DisconnectStore(20607))
                        this.MessagesDownloadIntervalOnFailure = reader.ReadElementContentAsLong(VectorLoader.DisconnectStore(20607), string.Empty);
                    else if (name == VectorLoader.DisconnectStore(20674))
                        this.ServerTimeDownloadProbability = reader.ReadElementContentAsDouble(VectorLoader.DisconnectStore(20674), string.Empty);
                    else if (name == VectorLoader.DisconnectStore(20733))
                        this.MetricsInterval = reader.ReadElementContentAsLong(VectorLoader.DisconnectStore(20733), string.Empty);
                    else if (name == VectorLoader.DisconnectStore(20764))
                        this.MetricsMemory = reader.ReadElementContentAsLong(VectorLoader.DisconnectStore(20764), string.Empty);
                    else if (name == VectorLoader.DisconnectStore(20791))
                        this.LocaleUpdateCooldown = reader.ReadElementContentAsLong(VectorLoader.DisconnectStore(20791), string.Empty);
                    else
                        return false;

                    return true;
                });
			}
            catch (Exception exception)
            {
                Logger.Error(this, VectorLoader.DisconnectStore(354), exception);
            }
		}
	}
}
