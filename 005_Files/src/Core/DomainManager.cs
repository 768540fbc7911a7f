namespace Altaro.LmeCl.Core
{
    using System.Collections.Generic;
    using Altaro.LmeCl.Store;

    /// <summary>
    /// Provides information about an application's store listing.
    /// </summary>
    internal interface DomainManager
    {
        /// <summary>
        /// Return the age rating for the product
        /// </summary>
        uint AgeRating { get; }

        /// <summary>
        /// Gets the Current market that the application is available for purchase for
        /// </summary>
        string CurrentMarket { get; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description of the product.</value>
        string Description { get; }

        /// <summary>
        /// Gets the formatted price.
        /// </summary>
        /// <value>The formatted price of the product.</value>
        string FormattedPrice { get; }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name of the product.</value>
        string Name { get; }

        IDictionary<string, Altaro.LmeCl.Store.ProductListing> ProductListings { get; }

    }
}
