using System;

namespace Altaro.LmeCl.Core.Interfaces.PlatformSpecific
{
    /// <summary>
    /// Interface for the client context helper.
    /// </summary>
    public interface IClientContextHelper
    {

        /// <summary>
        /// Builds the customer information block.
        /// </summary>
        /// <returns>The customer information block.</returns>
        CustomerInformation BuildCustomerInformationBlock();

        /// <summary>
        /// Builds the device information block.
        /// </summary>
        /// <returns>The device information block.</returns>
        DeviceInformation BuildDeviceInformationBlock();

        /// <summary>
        /// Builds the time information block.
        /// </summary>
        /// <returns>The time information block.</returns>
        TimeInformation BuildTimeInformationBlock();

        /// <summary>
        /// Gets the application Id.
        /// </summary>
        /// <value>The application Id.</value>
        string ApplicationId { get; }

        /// <summary>
        /// Gets if the application is running in an emulator
        /// It might always return false.
        /// </summary>
        /// <returns>True if the application is running in an emulator; otherwise, false.</returns>
        bool IsEmulator();

        string SpecificViewType();
    }
}
