/*
 * Abstract contract for the client library: the distribution credentials, endpoint, platform
 * provider, storage helper and store manager it exposes, plus initialization and URL building that
 * a concrete subclass such as ClientLibrary implements.
 */
using System;

using Altaro.LmeCl.Core.Interfaces.PlatformSpecific;
using Altaro.LmeCl.Core.Managers;
using Altaro.LmeCl.Store;

namespace Altaro.LmeCl.Core
{
	public abstract class AbstractClientLibrary
    {
        public abstract string DistributionBid { get; }
	    internal abstract string JoinComponent { get; }
	    internal abstract string SearchConfig { get; }

	    internal abstract IPlatformSpecificComponentProvider QuoteXmlFile { get; }
        internal abstract TemplateHelper QuoteOptions { get; }
        public abstract WindowsStoreManager WindowsStoreManager { get; }

        /// <summary>
        /// Implementations receive the provider, endpoint and distribution credentials here, and
        /// report completion or failure through onFinished.
        /// </summary>
        public abstract void Initialize(IPlatformSpecificComponentProvider provider, String endpointUrl, String distributionId, String distributionPassword, Action<Exception> onFinished, long offlineGracePeriodMillis);

        public abstract String BuildUrlToServer(String contextPart);
	}
}
