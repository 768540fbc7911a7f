using System;
using Altaro.LmeCl.Core.Data;
using Altaro.LmeCl.Core.Utils;

namespace Altaro.LmeCl.Core.Managers
{
    public class EnforcementManager
    {
        private const int DefaultFeatureId = 0;
        private const string OfflineGracePeriodStartKey = "offline_grace_period_start";

        private long offlineGracePeriod;
        private static EnforcementManager instance;

        private EnforcementManager()
        {
        }

        public static EnforcementManager Instance
        {
            get
            {
                return instance ?? (instance = new EnforcementManager());
            }
        }

        public bool HasLicense()
        {
            UpdateState();
            return MenuConverter.FindMenuItem.NavigateDirectory;
        }

        public void PurchaseLicense(Action<Exception> conversationEndedCallback)
        {
            StreamHelper.DeployQueue.LoadStub(VectorLoader.DisconnectStore(8389), delegate(TemplateInvoker result)
            {
                if (conversationEndedCallback != null)
                {
                    conversationEndedCallback(result.queryHeader);
                }
            }, null);
        }

        internal void NavigateDirectory()
        {
        }

        internal void HidePartition(long gracePeriod)
        {
            offlineGracePeriod = gracePeriod;
        }

        internal bool DeployQueue()
        {
            if (this.HasLicense())
            {
                ProductDefinitionType? license_Product_DefinitionType = GetProductDefinitionType();
                if (license_Product_DefinitionType.HasValue)
                    return license_Product_DefinitionType.Value == ProductDefinitionType.Trial;
                return false;
            }
            return true;
        }

        internal DateTimeOffset LoadStub
        {
            get
            {
                DateTimeOffset result = DateTimeOffset.MaxValue;
                if (MenuConverter.FindMenuItem.DeployQueue != null && MenuConverter.FindMenuItem.DeployQueue.License != null)
                {
                    DateTime? expirationDate;
                    expirationDate = MenuConverter.FindMenuItem.DeployQueue.License.ExpirationDate;
                    if (expirationDate.HasValue)
                    {
                        result = (DateTimeOffset) TimeZoneInfo.ConvertTime(MenuConverter.FindMenuItem.DeployQueue.License.ExpirationDate.Value, TimeZoneInfo.Local);
                    }
                }
                return result;
            }
        }

        internal bool OrderBookmark()
        {
            return this.CheckFeature(0).Type == SymbolList.namesLength;
        }

        internal void JoinComponent(Action<Exception> callback)
        {
            if (!HasLicense())
            {
                StreamHelper.DeployQueue.LoadStub(VectorLoader.DisconnectStore(8389), delegate(TemplateInvoker result)
                {
                    if (callback != null)
                    {
                        callback(result.queryHeader);
                    }
                }, null);
                return;
            }
            if (callback != null)
            {
                callback(null);
            }
        }

        internal long SearchConfig()
        {
            if (offlineGracePeriod <= 0L)
            {
                return 0L;
            }
            if (!HasGracePeriodStart())
            {
                return offlineGracePeriod;
            }
            long remaining = offlineGracePeriod - GetElapsedGracePeriod();
            if (remaining <= 0L)
            {
                return 0L;
            }
            return remaining;
        }

        private long GetElapsedGracePeriod()
        {
            long? storedStart = ClientLibrary.Instance.QuoteOptions.OrderBookmark<long?>(VectorLoader.DisconnectStore(8402));
            if (storedStart != null)
            {
                long now = CurrentTimeMillis();
                if (storedStart.Value > now)
                {
                    if (Logger.IsDebug)
                    {
                        Logger.Debug(this, VectorLoader.DisconnectStore(8455) + storedStart.Value + VectorLoader.DisconnectStore(8572), null);
                    }
                    if (StoreGracePeriodStart(now))
                    {
                        storedStart = now;
                    }
                }
                return now - storedStart.Value;
            }
            Logger.Warning(this, VectorLoader.DisconnectStore(8575), null);
            return offlineGracePeriod;
        }

        private void UpdateState()
        {
        }

        private Project CheckFeature(int featureId)
        {
            MenuConverter license_License = MenuConverter.FindMenuItem;
            UpdateState();
            if (!license_License.NavigateDirectory)
            {
                long now = CurrentTimeMillis();
                long gracePeriod = GetGracePeriod(featureId);
                if (Logger.IsDebug)
                {
                    Logger.Debug(this, VectorLoader.DisconnectStore(8676) + gracePeriod, null);
                }
                if (gracePeriod > 0L)
                {
                    if (HasGracePeriodStart() || StoreGracePeriodStart(now))
                    {
                        long remaining = gracePeriod - GetElapsedGracePeriod();
                        if (remaining > 0L)
                        {
                            if (Logger.IsDebug)
                            {
                                Logger.Debug(this, VectorLoader.DisconnectStore(8745) + featureId + VectorLoader.DisconnectStore(8804) + remaining + VectorLoader.DisconnectStore(8823), null);
                            }
                            return new Project(SymbolList.namesLength);
                        }
                    }
                }
                return new Project(SymbolList.childPropStore);
            }

            LineLayout deployComponent;
            try
            {
                deployComponent = license_License.DeployQueue;
            }
            catch (Exception)
            {
                return new Project(SymbolList.fontMap);
            }

            if (deployComponent != null)
            {
                if (deployComponent.License != null)
                {
                    switch (deployComponent.License.Status)
                    {
                        case LicenseStatus.Revoked:
                            return new Project(SymbolList.parentLog);
                        case LicenseStatus.Inactive:
                            return new Project(SymbolList.outputPosition);
                        case LicenseStatus.Expired:
                            return new Project(SymbolList.reasonCache);
                        default:
                        {
                            long now = CurrentTimeMillis();
                            if (deployComponent.License.IsExpiredAt(Utility.DateFromTimestamp(now), deployComponent.Policy))
                            {
                                if (Logger.IsDebug)
                                {
                                    Logger.Debug(this, VectorLoader.DisconnectStore(8872) + featureId + VectorLoader.DisconnectStore(8915) + deployComponent.License.ExpirationDate, null);
                                }
                                return new Project(SymbolList.reasonCache);
                            }
                            if (deployComponent.License.ProductDefinition == null || !deployComponent.License.ProductDefinition.HasPermission(featureId))
                            {
                                if (Logger.IsDebug)
                                {
                                    Logger.Debug(this, VectorLoader.DisconnectStore(8972) + featureId, null);
                                }
                                return new Project(SymbolList.currentOptions);
                            }
                            if (!IsServerMatching(deployComponent))
                            {
                                return new Project(SymbolList.currentOptions);
                            }
                            if (Logger.IsDebug)
                            {
                                Logger.Debug(this, VectorLoader.DisconnectStore(8745) + featureId, null);
                            }
                            return new Project(SymbolList.namesLength);
                        }
                    }
                }
            }

            return new Project(SymbolList.currentOptions);
        }

        private static long CurrentTimeMillis()
        {
            return Utility.MillisecondsSince1970(DialogInvoker.LoadStub.OrderBookmark);
        }

        private bool HasGracePeriodStart()
        {
            return ClientLibrary.Instance.QuoteOptions.OrderBookmark<long?>(VectorLoader.DisconnectStore(8402)) != null;
        }

        private ProductDefinitionType? GetProductDefinitionType()
        {
            LineLayout deployComponent = MenuConverter.FindMenuItem.DeployQueue;
            if (deployComponent != null && deployComponent.License != null)
            {
                if (deployComponent.License.ProductDefinition != null)
                    return deployComponent.License.ProductDefinition.Type;
            }
            return null;
        }

        private long GetGracePeriod(int featureId)
        {
            return offlineGracePeriod;
        }

        private bool StoreGracePeriodStart(long timestamp)
        {
            return ClientLibrary.Instance.QuoteOptions.LoadStub(timestamp, VectorLoader.DisconnectStore(8402), true);
        }

        private bool IsServerMatching(LineLayout layout)
        {
            return layout.License.ServerId.Equals(VectorLoader.DisconnectStore(9029));
        }
    }
}
