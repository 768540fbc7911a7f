namespace Altaro.LmeCl.Store
{
    using System;
    using Altaro.LmeCl.Core;
    using Altaro.LmeCl.Core.Data;
    using Altaro.LmeCl.Core.Interfaces.Store;

    /// <summary>
    /// Represents a product license.
    /// </summary>
    public sealed class ProductLicense : PageEditor
    {
        private Item item;

        private ItemPurchase purchase;

        internal ProductLicense(Item item, ItemPurchase purchase)
        {
            if (item == null)
            {
                throw new ArgumentNullException(VectorLoader.DisconnectStore(18717), VectorLoader.DisconnectStore(18740));
            }

            this.item = item;
            this.purchase = purchase;
        }

        /// <summary>
        /// The date on which the license will expire.
        /// </summary>
        /// <value>The expiration date.</value>
        public DateTimeOffset ExpirationDate
        {
            get
            {
                if (this.IsPurchased())
                {
                    ItemProperty expiration = null;

                    if (this.item.Properties.ContainsKey(VectorLoader.DisconnectStore(18688)))
                    {
                        expiration = this.item.Properties[VectorLoader.DisconnectStore(18688)];
                    }

                    // If there was a local property indicating how long this product license is supposed to last,
                    // return the date on which it will have expired. Otherwise, return the maximum value for
                    // a date object.
                    if (expiration != null)
                    {
                        DateTime purchaseDate = this.purchase.PurchaseDate ?? DateTime.UtcNow;
                        var dueInDays = Convert.ToDouble(expiration.Contents);
                        return new DateTimeOffset(purchaseDate).AddDays(dueInDays);
                    }

                    return DateTimeOffset.MaxValue;
                }

                return DateTimeOffset.MinValue;
            }
        }

        /// <summary>
        /// Whether or not the license is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
        public bool IsActive
        {
            get
            {
                return (DateTimeOffset)DateTime.UtcNow < this.ExpirationDate;
            }
        }

        /// <summary>
        /// Gets the product identifier.
        /// </summary>
        /// <value>The product identifier.</value>
        public string ProductId
        {
            get
            {
                return this.item.Sku;
            }
        }

        private Boolean IsPurchased()
        {
            return this.purchase != null ? this.purchase.Quantity > 0 : false;
        }
    }
}
