using Altaro.LmeCl.Core.Interfaces.Store;
using Altaro.LmeCl.Store;
using System;

namespace Altaro.LmeCl.Core.Data
{
    /// <summary>
    /// Type of restriction applied to the license.
    /// </summary>
    internal enum RestrictionType
    {
        /// <summary>
        /// Maximum allowed amount of usages.
        /// </summary>
        PermissionMaxUsage = 1,

        /// <summary>
        /// Unique SIM card ID (IMSI code).
        /// </summary>
        SameImsi = 2,

        /// <summary>
        /// Unique device ID (ESN or IMEI code).
        /// </summary>
        SameImei = 3
    }

    /// <summary>
    /// Internal status of the license.
    /// </summary>
    internal enum LicenseStatus
    {
        Unknown             = -1,

        /// <summary>
        /// Active (suspended or expired) license activated by an user.
        /// </summary>
        Active              = 1,

        /// <summary>
        /// Inactive license (unusable) sent to an unknown user.
        /// </summary>
        Inactive            = 2,

        /// <summary>
        /// Revoked (unusable) license.
        /// </summary>
        Revoked             = 3,

        /// <summary>
        /// Expired (unusable) license.
        /// </summary>
        Expired             = 4,
    }

    /// <summary>
    /// Type of a Fixed product definition.
    /// </summary>
    internal enum ProductDefinitionType
    {
        Unknown             = -1,

        /// <summary>
        /// Fixed license. The license has a complete set of product definition properties with concrete values. The rest is optional or, if required, other element needed missing element.
        /// </summary>
        Fixed               = 1,

        /// <summary>
        /// Managed license. The license allows to override some of its properties, but overriding values will be restricted and/or validated.
        /// </summary>
        Managed             = 2,

        /// <summary>
        /// Perpetual license. The license basic definition admits multiple levels and permissions while allowing to have multiple licenses installed, where the license with the greatest permissions will prevail.
        /// </summary>
        Perpetual           = 3,

        /// <summary>
        /// Trial license. Deprecated: use a Fixed license with inactive license status and an expiration date instead.
        /// </summary>
        Trial               = 4,
    }
}
