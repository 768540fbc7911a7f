/*
 * Process-wide singleton that holds the distribution credentials, endpoint URL and platform
 * provider, and builds the services other components reach through it. Initialize must run first:
 * it stores the inputs, creates the ToolbarFactory, TemplateHelper and WindowsStoreManager, and
 * then starts enforcement and the store's initial processes. Until then, QuoteXmlFile throws, and
 * QuoteOptions, WindowsStoreManager and DistributionPasswordService are null. Logger reads
 * EventHandler from the same instance.
 */
using System;
using System.Threading;

using Altaro.LmeCl.Core.Interfaces.PlatformSpecific;
using Altaro.LmeCl.Core.Managers;
using Altaro.LmeCl.Store;

namespace Altaro.LmeCl.Core
{
	public class ClientLibrary : AbstractClientLibrary
    {
        IPlatformSpecificComponentProvider provider;

		/// <summary>
		/// Created eagerly when the type is initialized, so every caller of Instance shares this
		/// one object.
		/// </summary>
		private static readonly ClientLibrary instance = new ClientLibrary();

		private ClientLibrary() { }

		public static ClientLibrary Instance
		{
			get
			{
				return instance;
			}
		}
		
		String distributionId;

        public override string DistributionBid
        {
            get
            {
                return distributionId;
            }
        }

	    private String distributionPassword;

        internal override string JoinComponent
        {
            get
            {
                return distributionPassword;
            }
        }

	    private String endpointUrl;

	    internal override string SearchConfig
	    {
	        get
	        {
	            return endpointUrl;
	        }
	    }

	    internal override IPlatformSpecificComponentProvider QuoteXmlFile
	    {
	        get
	        {
	            // Guards against use before Initialize, because the provider is only assigned
	            // there.
	            if (provider == null)
	            {
	                throw new InvalidOperationException("You must initialize the client library before using it");
	            }

	            return provider;
	        }
	    }
        
        public override String BuildUrlToServer(String contextPart)
		{
			if (!contextPart.StartsWith(@"/"))
			{
				contextPart = @"/" + contextPart;
			}
			return SearchConfig + contextPart;
		}

		private TemplateHelper optionHeaderHelper;

        internal override TemplateHelper QuoteOptions
        {
            get
            {
                return optionHeaderHelper;
            }
        }

		private WindowsStoreManager storeManager;

        public override WindowsStoreManager WindowsStoreManager
        {
            get
            {
                return storeManager;
            }
        }

        internal ToolbarFactory DistributionPasswordService { get; private set; }

        /// <summary>
        /// Passes the stored distribution password to DistributionPasswordService.FindMenuItem, so
        /// it needs CreateServices to have run.
        /// </summary>
        internal String HideTreeNode()
		{
			return DistributionPasswordService.FindMenuItem(JoinComponent);
		}

		public override void Initialize(IPlatformSpecificComponentProvider provider, String endpointUrl, String distributionId, String distributionPassword, Action<Exception> onFinished, long offlineGracePeriodMillis)
		{
			if (endpointUrl.EndsWith(@"/"))
			{
				endpointUrl = endpointUrl.Substring(0, endpointUrl.Length - 1);
			}
			
            // The provider must be stored before CreateServices, which reads
            // provider.FileManagerHelper.
            this.provider = provider;
            this.endpointUrl = endpointUrl;
            this.distributionId = distributionId;

			this.distributionPassword = distributionPassword;
			CreateServices();

            provider.SetTrustAllCertificates(false);
     
            // These calls come last because WindowsStoreManager returns the storeManager built in
            // CreateServices.
            EnforcementManager.Instance.HidePartition(offlineGracePeriodMillis);
            WindowsStoreManager.DoInitialProcessesIfNeeded(onFinished);
        }

        private IClientLibraryEventHandler eventHandler;

	    public IClientLibraryEventHandler EventHandler
	    {
	        get { return eventHandler; }
	        set { eventHandler = value; }
	    }

		private void CreateServices()
		{
            DistributionPasswordService = new ToolbarFactory();
            optionHeaderHelper = new TemplateHelper(provider.FileManagerHelper);

            storeManager = new WindowsStoreManager();
		    WindowStack.EditDisk.HideTreeNode();
		}

		/// <summary>
		/// Captures SynchronizationContext.Current, so call it on the thread whose context
		/// Utility.MainThread should hold.
		/// </summary>
		public void SetMainThread()
		{
			Utility.MainThread = SynchronizationContext.Current;
		}
	}
}
