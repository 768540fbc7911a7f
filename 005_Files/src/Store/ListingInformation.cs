using System.Collections.Generic;
using Altaro.LmeCl.Store;
using Altaro.LmeCl.Core.Data;
using Altaro.LmeCl.Core;

namespace Altaro.LmeCl.Store
{
    /// <summary>
    /// ListingInformation provides information about an application's store listing.
    /// </summary>
    public sealed class ListingInformation : DomainManager
    {
        const string CompanyName = "Altaro";

        private readonly AppListing application = null;
        private IDictionary<string, ProductListing> productListings;

        internal ListingInformation(ItemCatalog catalog, AppListing file)
        {
            this.application = file;
            this.ProductListings = new Dictionary<string, ProductListing>();
            
            foreach (Item item in catalog.Items)
            {
                this.ProductListings.Add(item.Sku, new ProductListing(item));
            }
        }

        public uint AgeRating
        {
            get
            {
                return 3;
            }
        }

        public string CurrentMarket
        {
            get
            {
                return VectorLoader.DisconnectStore(18673);
            }
        }

        public string Description
        {
            get
            {
                return this.application.Description;
            }
        }

        public string FormattedPrice
        {
            get
            {
                return this.application.FormattedPrice;
            }
        }

        public string Name
        {
            get
            {
                return this.application.Name;
            }
        }

        public IDictionary<string, ProductListing> ProductListings
        {
            get
            {
                return this.productListings;
            }
            private set
            {
                this.productListings = value;
            }
        }
    }
}
