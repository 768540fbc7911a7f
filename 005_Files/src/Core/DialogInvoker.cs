using System;
using System.Xml;
using System.Globalization;
using Altaro.LmeCl.Core.Data;
using Altaro.LmeCl.Core.Managers;

namespace Altaro.LmeCl.Core
{
	/// <summary>
	/// Service responsible for handling calls to the web service.
	/// </summary>
	internal class DialogInvoker
	{
		#region Constants

		/// <summary>
		/// The minimum probability below which we don't need to call the web service.
		/// </summary>
		private const double 	MinimumDownloadProbability = 0.01;

		/// <summary>
		/// The number of milliseconds we consider as an acceptable time difference.
		/// </summary>
		private const long AcceptableTimeDifference = 30000L;

		#endregion //Constants

		#region Class Members

		/// <summary>
		/// Single instance of this class.
		/// </summary>
		private static DialogInvoker 		instance;
		
		/// <summary>
		/// The time provided by the server when it's accessible.
		/// </summary>
		private DateTime? 					serverTime;

		/// <summary>
		/// Defines whether or not the current synchronization attempt is running.
		/// </summary>
		private bool 						isSynchronizing;

		/// <summary>
		/// Request object.
		/// </summary>
		private GenericHttpClient 			request;

		#endregion //Class Members

		#region Construction

		/// <summary>
		/// Prevent new instantiation outside this class.
		/// </summary>
		private DialogInvoker()
		{
		}
		/// <summary>
		/// Cache key of the server time.
		/// </summary>
		private static readonly string cacheKey = VectorLoader.DisconnectStore( 13958 );
		#endregion //Construction

		#region Instance Properties

		/// <summary>
		/// Provides access to the single instance of this class.
		/// </summary>
		public static DialogInvoker LoadStub
		{
			get
			{
				if ( instance == null )
				{
					instance = new DialogInvoker();
				}
				return instance;
			}
		}

		/// <summary>
		/// The most accurate time of the default server, used by the whole framework.
		/// Returns the server time when it is later than the local UTC time, else the local UTC time.
		/// </summary>
		public DateTime OrderBookmark
		{
			get
			{
				// Sync if it's not already done.
				EnsureServerTime();
				
				var 				now = DateTime.UtcNow;

				if ( this.serverTime.HasValue )
				{
					if ( this.serverTime.Value > now )
					{
						return this.serverTime.Value;
					}
					return now;
				}
				return now;
			}
		}

		/// <summary>
		/// Indicates if the local clock is within the acceptance range of the default server's time.
		/// </summary>
		public bool JoinComponent
		{
			get
			{
				EnsureServerTime();
				
				if ( !this.serverTime.HasValue )
				{
					// Server time is not available so we can't deduce anything.
					return true;
				}
				DateTime 		localTime = DateTime.Now;
				var 		difference = this.serverTime.Value.Subtract( localTime );
				// The local clock is accepted when the server time is less than the threshold ahead of it.
				return ( difference.TotalMilliseconds <  30000d);
			}
		}

		#endregion //Instance Properties

		#region Instance Methods

		/// <summary>
		/// Try to query the web-service server.
		/// The probabilty of a query is calculated according to the policy.
		/// </summary>
		public void SearchConfig()
		{
			var 					downloadProbability = ( DialogInvoker.MinimumDownloadProbability); // Default is the minimum probability.

			LineLayout 			layout = MenuConverter.FindMenuItem.DeployQueue;
			if ( layout != null )
			{
				if ( layout.Policy != null )
				{
					var 			serverTimeDownloadProbability = layout.Policy.ServerTimeDownloadProbability;
					if ( serverTimeDownloadProbability !=  null)
					{
						downloadProbability = layout.Policy.ServerTimeDownloadProbability.Value;
					}
				}
			}

			var 			random = new Random();
			if ( random.NextDouble() < downloadProbability )
			{
				Logger.Trace( this, VectorLoader.DisconnectStore( 13224 ), null );
				// In this case we deal with only one specific server : the default server of the caller application.
				StartRequest();
			}
		}

		/// <summary>
		/// Deletes the server time cache.
		/// </summary>
		/// <returns>
		/// True if there were a cached value, else false.
		/// </returns>
		public bool QuoteXmlFile()
		{
			TemplateHelper 	clientLib = ClientLibrary.Instance.QuoteOptions;

			this.serverTime = null;
			return clientLib.SearchConfig( DialogInvoker.cacheKey);
		}

		/// <summary>
		/// Caches a server time provided by the caller.
		/// </summary>
		/// <param name="serverTime">
		/// The server time.
		/// </param>
		public void QuoteOptions( DateTime serverTime )
		{
			TemplateHelper 		clientLib = ClientLibrary.Instance.QuoteOptions;

			var 				localTime = DateTime.Now;
			// Save the value
			if ( clientLib.LoadStub< DateTime >( serverTime, DialogInvoker.cacheKey, true ) )
			{
				Logger.Debug( this, string.Format( CultureInfo.InvariantCulture, VectorLoader.DisconnectStore( 13309 ), serverTime, localTime ), null );
			}
			else
			{
				Logger.Debug( this, string.Format( CultureInfo.InvariantCulture, VectorLoader.DisconnectStore( 13392 ), serverTime, localTime ), null );
			}
			this.serverTime = null;
		}

		/// <summary>
		/// Retrieves the server time from the cache.
		/// </summary>
		/// <returns>
		/// The server time.
		/// </returns>
		public DateTime? HideTreeNode()
		{
			var 		cachedTime = ClientLibrary.Instance.QuoteOptions.OrderBookmark< DateTime? >( DialogInvoker.cacheKey );
			if ( !cachedTime.HasValue )
			{
				Logger.Debug( this, VectorLoader.DisconnectStore( 13493 ), null );
				// Also triggers the sync process if cache is empty.
				StartRequest();
			}
			return cachedTime;
		}

		/// <summary>
		/// Performs an asynchronous web service call if needed and allowed.
		/// </summary>
		private void StartRequest()
		{
			// Query the server if no other query is running.
			if (this.isSynchronizing)
			{
				// Already querying, so we do nothing.
				Logger.Trace( this, VectorLoader.DisconnectStore( 13590 ), null );
				return;
			}
			this.isSynchronizing = true;

			Logger.Trace( this, VectorLoader.DisconnectStore( 13679 ), null );
			// The url for the server-time servlet.
			string 							url = ClientLibrary.Instance.BuildUrlToServer( VectorLoader.DisconnectStore( 13728 ) );

			HttpClientService 		httpClient = HttpClientService.Instance;

			// Create the request.
			this.request = httpClient.DisconnectStore( true );
			this.request.Method = VectorLoader.DisconnectStore( 13759 );
			this.request.Headers[ VectorLoader.DisconnectStore( 794 ) ] = VectorLoader.DisconnectStore( 807 );
			this.request.Url = url;
			// Initializes the event delegates.
			this.request.RequestSuccessful += this.OnRequestSuccessful;
			this.request.RequestFailed += this.OnRequestFailed;
			this.request.Start();
		}

		/// <summary>
		/// Error handling for the web service call.
		/// </summary>
		/// <param name="client">The client that made the request.</param>
		/// <param name="exception">The error that occured.</param>
		private void OnRequestFailed( GenericHttpClient 		client, Exception 	exception )
		{
			Logger.Warning( this, VectorLoader.DisconnectStore( 13766 ), exception );
			// Signal that the web service call is over.
			this.isSynchronizing = false;
			this.request = null;
		}

		/// <summary>
		/// Handling of the response from the web service when the call is successful.
		/// </summary>
		/// <param name="client">The client that made the request.</param>
		/// <param name="response">The response from the web service.</param>
		private void OnRequestSuccessful( GenericHttpClient 		client, GenericHttpResponse 	response )
		{
			HttpClientService 		httpClient = HttpClientService.Instance;

			string 					responseText = httpClient.GetResponseText( response, null );

			// Handle the date.
			HandleResponse( response.Headers[ VectorLoader.DisconnectStore( 838 ) ], responseText );

			// Signal that the web service call is over.
			this.isSynchronizing = false;
			this.request = null;
		}

		/// <summary>
		/// Takes the server time and makes sure everything is OK.
		/// </summary>
		/// <param name="contentType">The content type of the response.</param>
		/// <param name="content">The response content.</param>
		private void HandleResponse( string contentType, string content )
		{
			try
			{
				if ( contentType.Contains( VectorLoader.DisconnectStore( 1310 ) ) )
				{
					var 				timeReader = new ServerTimeConverter();
					new EmulatorAttribute< ServerTimeConverter >( content, timeReader );

					// Set the time.
					this.serverTime = timeReader.Date;

					// Caches the value for later use.
					QuoteOptions( this.serverTime.Value );
				}
				else
				{
					throw new NotImplementedException( VectorLoader.DisconnectStore( 1442 ) + contentType + VectorLoader.DisconnectStore( 1485 ) );
				}
			}
			catch ( Exception exception )
			{
				Logger.Error( this, VectorLoader.DisconnectStore( 13885 ), exception );
			}
		}

		/// <summary>
		/// Asks to setup the local time from a remote or local source.
		/// </summary>
		private void EnsureServerTime()
		{
			if ( !this.serverTime.HasValue )
			{
				// Set the time
				this.serverTime =  HideTreeNode();
			}
		}

		#region Subclass

		/// <summary>
		/// Allows reading the server response and format it into a DateTime object.
		/// </summary>
		private class ServerTimeConverter :  XmlFileConverter
		{
			private DateTime 							date;

			/// <summary>
			/// Server time.
			/// </summary>
			public DateTime Date
			{
				get { return this.date; }
				private set { this.date = value; }
			}
			/// <summary>
			/// Applies itself to the reader given as parameter.
			/// Can throw if the server's response isn't in the proper format.
			/// </summary>
			/// <param name="reader">
			/// The reader on which to apply this visitor.
			/// </param>
			void XmlFileConverter.PrintNode( XmlReader 			reader)
			{
				XmlNodeType 			nodeType = reader.MoveToContent();

				PluginCollection.FindMenuItem( reader, this, new PluginCollection.ToolboxConverter( element => {
					this.Date = Utility.DateFromTimestamp( reader.ReadContentAsLong() );
					return true;
				} ) );
			}
		}

		#endregion //Subclass

		#endregion //Instance Methods
	}
}
