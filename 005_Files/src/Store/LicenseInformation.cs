namespace Altaro.LmeCl.Store
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using Altaro.LmeCl.Core;
    using Altaro.LmeCl.Core.Data;
    using Altaro.LmeCl.Core.Interfaces.Store;
    using Altaro.LmeCl.Core.Managers;

    /// <summary>
    /// Contains keep tracks of the current user's license.
    /// </summary>
    public class LicenseInformation : ILicenseInformation
    {
        /// <summary>
        /// All licenses.
        /// </summary>
        /// <value>All licenses.</value>
        private IDictionary<string, ProductLicense> productLicenses;

        /// <summary>
        /// Lock object for thread safety.
        /// </summary>
        private object syncRoot = new object();

        /// <summary>
        /// Open a new instance of <see cref="LicenseInformation"/>
        /// </summary>
        public LicenseInformation()
        {
            this.RefreshLicenses();
            NotificationManager.Instance.ProductInformationChanged += this.RefreshLicenses;
        }

        /// <summary>
        /// Returns the expiration date of the license.
        /// </summary>
        /// <value>The expiration date.</value>
        public DateTimeOffset ExpirationDate
        {
            get
            {
                if (!this.IsActive)
                {
                    return DateTimeOffset.MinValue;
                }

                return EnforcementManager.Instance.LoadStub;
            }
        }

        /// <summary>
        /// Returns true if the user has a valid license.
        /// </summary>
        /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
        public bool IsActive
        {
            get
            {
                return EnforcementManager.Instance.OrderBookmark();
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is trial.
        /// </summary>
        /// <value><c>true</c> if this instance is trial; otherwise, <c>false</c>.</value>
        public bool IsTrial
        {
            get
            {
                return EnforcementManager.Instance.DeployQueue();
            }
        }

        /// <summary>
        /// Gets all the product licenses.
        /// </summary>
        /// <value>The product licenses.</value>
        public IDictionary<string, ProductLicense> ProductLicenses
        {
            get
            {
                lock (this.syncRoot)
                {
                    return this.productLicenses;
                }
            }

            private set
            {
                lock (this.syncRoot)
                {
                    this.productLicenses = value;
                }
            }
        }

        /// <summary>
        /// Occurs when license changed.
        /// </summary>
        public event LicenseChangedEventHandler LicenseChanged
        {
            add
            {
                NotificationManager.Instance.LicenseChanged += value;
            }
            remove
            {
                NotificationManager.Instance.LicenseChanged -= value;
            }
        }

        /// <summary>
        /// Occurs when license information changed.
        /// </summary>
        public event LicensingInformationChangedEventHandler LicenseInformationChanged
        {
            add
            {
                NotificationManager.Instance.LocalInformationChanged += value;
            }
            remove
            {
                NotificationManager.Instance.LocalInformationChanged -= value;
            }
        }

        private static ItemPurchase FindPurchase(List<ItemPurchase> purchases, string sku)
        {
            foreach (ItemPurchase purchase in purchases)
            {
                if (purchase.Sku == sku)
                {
                    return purchase;
                }
            }

            return default(ItemPurchase);
        }

        /// <summary>
        /// Determines when licenses change.
        /// </summary>
        private void RefreshLicenses()
        {
            ItemCatalog catalog = ServerStack.Instance.Catalog;
            List<ItemPurchase> purchases = ServerStack.Instance.Purchases;
            IDictionary<string, ProductLicense> result = new Dictionary<string, ProductLicense>();

            Logger.Debug(this, VectorLoader.DisconnectStore(18608), null);
            if (catalog != null)
            {
                if (catalog.Items != null)
                {
                    foreach (Item item in catalog.Items)
                    {
                        var purchase = FindPurchase(purchases, item.Sku);
                        result.Add(item.Sku, new ProductLicense(item, purchase));
                    }
                }
            }

            this.ProductLicenses = result;
        }
    }
}
