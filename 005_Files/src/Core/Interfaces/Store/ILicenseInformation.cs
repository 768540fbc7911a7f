using Altaro.LmeCl.Store;
using System;
using System.Collections.Generic;

namespace Altaro.LmeCl.Core.Interfaces.Store
{
    /// <summary>
    /// Interface for the license information.
    /// </summary>
    public interface ILicenseInformation
    {

        /// <summary>
        /// Occurs when the license has been changed.
        /// </summary>
        event LicenseChangedEventHandler LicenseChanged;

        /// <summary>
        /// Gets a value indicating whether this <see cref="ILicenseInformation"/> is active.
        /// </summary>
        /// <value>True if active; otherwise, false.</value>
        Boolean IsActive { get; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="ILicenseInformation"/> is trial.
        /// </summary>
        /// <value>True if a trial; otherwise, false.</value>
        Boolean IsTrial { get; }

        /// <summary>
        /// Gets the dictionary of product licenses.
        /// </summary>
        /// <value>The product licenses.</value>
        IDictionary<String, ProductLicense> ProductLicenses { get; }

        /// <summary>
        /// Gets the expiration date.
        /// </summary>
        /// <value>The expiration date.</value>
        DateTimeOffset ExpirationDate { get; }
    }
}
