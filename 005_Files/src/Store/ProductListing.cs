using System;
using Altaro.LmeCl.Core;
using Altaro.LmeCl.Core.Data;

namespace Altaro.LmeCl.Store
{
    /// <summary>
    /// Represents a product listing on the store.
    /// </summary>
    public sealed class ProductListing : TemplateEventArgs
    {
        private readonly Item item;

        internal ProductListing(Item item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(VectorLoader.DisconnectStore(18717), VectorLoader.DisconnectStore(18808));
            }

            this.item = item;
        }

        public string FormattedPrice
        {
            get
            {
                double amount = this.item.Price.Amount;
                return amount.ToString(System.Globalization.CultureInfo.CurrentUICulture) + VectorLoader.DisconnectStore(18805) + this.item.Price.CurrencyIsoCode;
            }
        }

        public string Name
        {
            get
            {
                return this.item.Name;
            }
        }

        public string ProductId
        {
            get
            {
                return this.item.Sku;
            }
        }
    }
}
