using System;
using System.Linq;
using System.Globalization;
using Altaro.LmeCl.Core.Data;
using Altaro.LmeCl.Core.Managers;
using System.Collections.Generic;

namespace Altaro.LmeCl.Core
{
	/// <summary>
	/// Holds a list of false server.
	/// </summary>
	internal class MenuList
	{
		#region Constants

		/// <summary>
		/// Header of the query string for disabling servers.
		/// </summary>
		private const string 		ServiceInfoPrefix = "service_info_";

		/// <summary>
		/// Name of the basic server information.
		/// </summary>
		private const string 		BasicKey = "basic";

		/// <summary>
		/// Key of the version information.
		/// </summary>
		private const string 		VersionKey = "version";

		/// <summary>
		/// Key of the environment information.
		/// </summary>
		private const string 		EnvironmentKey = "environment";

		/// <summary>
		/// Key of the license code information.
		/// </summary>
		private const string 		LicenseCodeKey = "licence.code";

		/// <summary>
		/// Key of the license activation code information.
		/// </summary>
		private const string 		LicenseActivationCodeKey = "license.activationCode";

		/// <summary>
		/// Key of the license status information.
		/// </summary>
		private const string 		LicenseStatusKey = "license.status";

		/// <summary>
		/// Key of the license creation date information.
		/// </summary>
		private const string 		LicenseCreationDateKey = "license.creationDate";

		/// <summary>
		/// Key of the license expiration date information.
		/// </summary>
		private const string 		LicenseExpirationDateKey = "license.expirationDate";

		#endregion /Constants

		#region Class Members

		/// <summary>
		/// The only instance of this singleton.
		/// </summary>
		private static MenuList 					instance;

		/// <summary>
		/// The list of server objects.
		/// </summary>
		private readonly List< ServiceInformationGroup > 		servers;

		/// <summary>
		/// The offline server object.
		/// </summary>
		private readonly ServiceInformationGroup 					offlineServer;

		/// <summary>
		/// Defines whether the list of servers was initialized.
		/// </summary>
		private bool 					isInitialized;

		#endregion /Class Members

		#region Constructor

		/// <summary>
		/// Prevent new instantiation outside this class.
		/// </summary>
		private MenuList()
		{
			this.servers = new List< ServiceInformationGroup >();
		
			this.offlineServer = new ServiceInformationGroup( VectorLoader.DisconnectStore( 12701 ), 0 );
		}

		#endregion /Constructor

		#region Instance Property

		/// <summary>
		/// Gets the only instance of this singleton.
		/// </summary>
		public static MenuList HideTreeNode
		{
			get
			{
				if ( instance == null )
				{
					instance = new MenuList();
				}
				return instance;
			}
		}

		#endregion /Instance Property

		#region Instance methods

		/// <summary>
		/// Adds a server to the server list.
		/// </summary>
		/// <param name="server">The server definition.</param>
		/// <returns>
		/// True if successful.
		/// </returns>
		public bool AttachSymbol( ServiceInformationGroup server )
		{
			Initialize();
			string queryString = GetQueryString( server );

			try
			{
				if ( ClientLibrary.Instance.QuoteOptions.LoadStub< ServiceInformationGroup >( server, queryString, true  ) )
				{
					ServiceInformationGroup 	existingServer = this.servers.FirstOrDefault( ( ServiceInformationGroup existing ) => { return existing.Title == server.Title; } );

                    if (existingServer != null)
                    {
                        //remove previous server in the list
                        this.servers.Remove(existingServer);
                    }

                    this.servers.Add(server);
					Logger.Trace( this, string.Format( CultureInfo.InvariantCulture, VectorLoader.DisconnectStore( 12394 ), queryString ), null );
					// Updates the filter.

					StubResolver.Instance.Clear();
					return true;
				}
			}
			catch ( Exception exception )
			{
				Logger.Error( this, string.Format( CultureInfo.InvariantCulture, VectorLoader.DisconnectStore( 12501 ), queryString ), exception );
			}
			return false;
		}

		/// <summary>
		/// Removes a server to the server list.
		/// </summary>
		/// <param name="server">The name of the server to remove.</param>
		/// <returns>
		/// True if successful.
		/// </returns>
		public bool EditDisk( string server )
		{
			TemplateHelper clientLib = ClientLibrary.Instance.QuoteOptions;
			string 		queryString = string.Empty;

			try
			{
				Initialize();
				ServiceInformationGroup 	existingServer = this.servers.FirstOrDefault( ( ServiceInformationGroup existing ) => { return existing.Title == server; } );
	
				if ( existingServer == null )
				{
					return true;
				}
				queryString = GetQueryString( existingServer );
				if ( !clientLib.SearchConfig( queryString ) )
				{
					return false;
				}
				this.servers.Remove( existingServer );
				return true;
			}
			catch ( Exception exception )
			{
				Logger.Error( this, string.Format( CultureInfo.InvariantCulture, VectorLoader.DisconnectStore( 12606 ), queryString ), exception );
			}
			return false;
		}

		/// <summary>
		/// Resets the list of false servers.
		/// </summary>
		/// <returns>
		/// True if successful.
		/// </returns>
		public bool FormatDomain()
		{
			TemplateHelper 				clientLib = ClientLibrary.Instance.QuoteOptions;
			Initialize();

			foreach ( ServiceInformationGroup 	server  in  this.servers )
			{
				if ( string.Compare( VectorLoader.DisconnectStore( 12701 ), server.Title, StringComparison.OrdinalIgnoreCase ) != 0)
				{
					var 		queryString = GetQueryString( server );
					if ( !clientLib.SearchConfig( queryString ) )
					{
						Logger.Error( this, string.Format( VectorLoader.DisconnectStore( 12712 ), queryString ), null );
						return false;
					}
				}
			}
			
			this.servers.RemoveAll( IsNotOffline );
			// Adds the false server definition if the list only contains official serveres.
			if ( this.servers.All( IsNotOffline ) )
			{
				this.servers.Add( this.offlineServer );
			}
			
			return true;
		}

		/// <summary>
		/// Initializes the list of server object from the available servers title.
		/// </summary>
		private void Initialize()
		{
			if ( !this.isInitialized )
			{
				// Loads the servers.
				LoadServers();
				// Fills the offline server information.
				InitializeOfflineServer();
				this.isInitialized = true;
			}
		}

		/// <summary>
		/// Loads the list of servers.
		/// </summary>
		private void LoadServers()
		{
			TemplateHelper 			clientLib = ClientLibrary.Instance.QuoteOptions;

			try
			{
				// Remove all servers
				this.servers.Clear();

				var 		offlineFound = false;
				// Gets all the available server names.
				foreach ( string 			serverName  in  clientLib.ProcessStub( VectorLoader.DisconnectStore( 12809 ) ) )
				{
					var 		server = clientLib.OrderBookmark< ServiceInformationGroup >( serverName );
					if ( server != null )
					{
						this.servers.Add( server );
						if ( string.Compare( VectorLoader.DisconnectStore( 12701 ), server.Title, StringComparison.OrdinalIgnoreCase ) == 0)
						{
							// The offline option was enabled by the user.
							offlineFound = true;
						}
					}
					else
					{
						Logger.Error( this, string.Format( VectorLoader.DisconnectStore( 12836 ), serverName ), null );
					}
				}
				if ( !offlineFound )
				{
					// If the offline option was not enabled by the user we add it anyway at the end of the list.
					this.servers.Add( this.offlineServer );
				}
			}
			catch( Exception exception )
			{
				Logger.Error( this, VectorLoader.DisconnectStore( 12907 ), exception );
			}
		}

		/// <summary>
		/// Fills the offline server with the version, environment and license information.
		/// </summary>
		private void InitializeOfflineServer()
		{
			IList< ServiceInformationItem > 	informations = this.offlineServer.Informations;

			// Clears the previous information.
			informations.Clear();

			// Add version and environment for system properties.
			ServiceInformationItem 		versionItem = new ServiceInformationItem(VectorLoader.DisconnectStore( 12986 ), EditorSerializer.ManageLicenseVersion, null, VectorLoader.DisconnectStore( 13001 ), 10);
			ServiceInformationItem 		environmentItem = new ServiceInformationItem(VectorLoader.DisconnectStore( 13016 ), EditorSerializer.ManageLicenseEnvironment, null, ClientLibrary.Instance.SearchConfig, 20);
			informations.Add( versionItem );
			informations.Add( environmentItem );

			if ( MenuConverter.FindMenuItem.NavigateDirectory )
			{
				if ( MenuConverter.FindMenuItem.DeployQueue != null )
				{
					var 		license = MenuConverter.FindMenuItem.DeployQueue.License;
					if ( license != null )
					{
						if ( license.ProductDefinition.Type == ProductDefinitionType.Managed )
						{
							return;
						}
					}

					// Add current license information.
					ServiceInformationItem 		codeItem = new ServiceInformationItem(VectorLoader.DisconnectStore( 13039 ),
					                         									EditorSerializer.ManageLicenseLicenseCode, null,
					                         									license.Id.HasValue ? license.Id.Value.ToString() : string.Empty,
					                         									30);
					ServiceInformationItem 		activationCodeItem = new ServiceInformationItem(VectorLoader.DisconnectStore( 13064 ),
					                         									EditorSerializer.ManageLicenseActivationCode, null,
					                         									license.ActivationCode,
					                         									35);
					var 		now = DialogInvoker.LoadStub.OrderBookmark;
					var 		status = license.ObtainLicenseStatus(now, MenuConverter.FindMenuItem.DeployQueue.Policy);
					string 		statusText = EditorSerializer.ResourceManager.GetString( status.ToString());
					ServiceInformationItem 		stateItem = new ServiceInformationItem(VectorLoader.DisconnectStore( 13109 ),
					                         									EditorSerializer.ManageLicenseState, null,
					                         									statusText,
					                         									40);
					ServiceInformationItem 		creationDateItem = new ServiceInformationItem(VectorLoader.DisconnectStore( 13138 ),
					                         									EditorSerializer.ManageLicenseCreationDate, VectorLoader.DisconnectStore( 6250 ),
					                         									license.CreationDate != null ? ( ( DateTime ) license.CreationDate ).ToString(): null,
					                         									50);
					ServiceInformationItem 		activationDateItem = new ServiceInformationItem(VectorLoader.DisconnectStore( 13138 ),
					                         									EditorSerializer.ManageLicenseActivationDate, VectorLoader.DisconnectStore( 6250 ),
					                         									license.ActivationDate != null ? ( ( DateTime ) license.ActivationDate ).ToString() : null,
					                         									60);
					ServiceInformationItem 		expirationDateItem = new ServiceInformationItem(VectorLoader.DisconnectStore( 13179 ),
					                         									EditorSerializer.ManageLicenseExpirationDate, VectorLoader.DisconnectStore( 6250 ),
					                         									license.ExpirationDate != null ? ( ( DateTime ) license.ExpirationDate ).ToString() : null,
					                         									70);

					informations.Add( codeItem );
					informations.Add( activationCodeItem );
					informations.Add( stateItem );
					informations.Add( creationDateItem );
					informations.Add( activationDateItem );
					informations.Add( expirationDateItem );
				}
				else
				{
					FillEmptyLicense( informations );
				}
			}
			else
			{
				FillEmptyLicense( informations );
			}
		}

		/// <summary>
		/// Fillups a server with an empty license if there is no license instance.
		/// </summary>
		/// <param name="informations">The offline server information.</param>
		private void FillEmptyLicense( IList< ServiceInformationItem > 	informations )
		{
			// code, activationcode, state, creationDate, activationDate, expirationDate
			// Add unitialized license version for system properties.
			ServiceInformationItem 		codeItem = new ServiceInformationItem(VectorLoader.DisconnectStore( 13039 ),
			                         									EditorSerializer.ManageLicenseLicenseCode, null,
			                         									null,
			                         									30);
			ServiceInformationItem 		activationCodeItem = new ServiceInformationItem(VectorLoader.DisconnectStore( 13064 ),
			                         									EditorSerializer.ManageLicenseActivationCode, null,
			                         									null,
			                         									35);
			ServiceInformationItem 		stateItem = new ServiceInformationItem(VectorLoader.DisconnectStore( 13109 ),
			                         									EditorSerializer.ManageLicenseState, null,
			                         									null,
			                         									40);
			ServiceInformationItem 		creationDateItem = new ServiceInformationItem(VectorLoader.DisconnectStore( 13138 ),
			                         									EditorSerializer.ManageLicenseCreationDate, VectorLoader.DisconnectStore( 6250 ),
			                         									null,
			                         									50);
			ServiceInformationItem 		activationDateItem = new ServiceInformationItem(VectorLoader.DisconnectStore( 13064 ),
			                         									EditorSerializer.ManageLicenseActivationDate, VectorLoader.DisconnectStore( 6250 ),
			                         									null,
			                         									60);
			ServiceInformationItem 		expirationDateItem = new ServiceInformationItem(VectorLoader.DisconnectStore( 13179 ),
			                         									EditorSerializer.ManageLicenseExpirationDate, VectorLoader.DisconnectStore( 6250 ),
			                         									null,
			                         									70);

			informations.Add( codeItem );
			informations.Add( activationCodeItem );
			informations.Add( stateItem );
			informations.Add( creationDateItem );
			informations.Add( activationDateItem );
			informations.Add( expirationDateItem );
		}

		/// <summary>
		/// Adds a query string to retrieve or save a server definition.
		/// </summary>
		/// <param name="server">The server definition for the query string.</param>
		/// <returns>
		/// The query string.
		/// </returns>
		private static string GetQueryString( ServiceInformationGroup server )
		{
			return String.Format( CultureInfo.InvariantCulture, VectorLoader.DisconnectStore( 4616 ), VectorLoader.DisconnectStore( 12809 ), server.Title );
		}

		/// <summary>
		/// Used to filter offline servers.
		/// </summary>
		private static bool IsNotOffline( ServiceInformationGroup server )
		{
			return !( string.Compare( server.Title, VectorLoader.DisconnectStore( 12701 ), StringComparison.OrdinalIgnoreCase ) == 0);
		}

		#endregion /Instance methods
	}
}
