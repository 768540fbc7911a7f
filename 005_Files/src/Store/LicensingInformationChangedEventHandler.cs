using System;

namespace Altaro.LmeCl.Store
{
    /// <summary>
    /// Delegate method for when the licensing information is changed.
    /// </summary>
    public delegate void LicensingInformationChangedEventHandler();
}
