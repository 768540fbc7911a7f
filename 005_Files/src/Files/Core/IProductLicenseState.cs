using System;

namespace Altaro.LmeCl.Core
{
    internal interface IProductLicenseState
    {
        DateTimeOffset ExpirationDate { get; }
        bool IsActive { get; }
        string ProductId { get; }
    }
}
