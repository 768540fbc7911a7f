using System;

namespace Altaro.LmeCl.Store
{
    /// <summary>
    /// Delegate method for when the license is changed.
    /// </summary>
    public delegate void LicenseChangedEventHandler();
}
