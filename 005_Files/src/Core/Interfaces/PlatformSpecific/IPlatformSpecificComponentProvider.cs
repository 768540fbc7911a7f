namespace Altaro.LmeCl.Core.Interfaces.PlatformSpecific
{
    /// <summary>
    /// Interface for the platform specific component provider.
    /// </summary>
    public interface IPlatformSpecificComponentProvider
    {
        /// <summary>
        /// Gets the file manager helper.
        /// </summary>
        /// <returns>The file manager helper.</returns>
        IFileManagerHelper FileManagerHelper { get; }

        /// <summary>
        /// Creates a new client context helper.
        /// </summary>
        /// <returns>The client context helper.</returns>
        IClientContextHelper ClientContextHelper();

        /// <summary>
        /// Creates a new browser conversation controller.
        /// </summary>
        /// <returns>The browser controller.</returns>
        IConversationViewController NewConversationViewController();

        /// <summary>
        /// Sets a value indicating whether all certificates are trusted when using the Network object (only applies to android platform).
        /// </summary>
        /// <param name="state">if set to <c>true</c> then all certificates are trusted.</param>
        void SetTrustAllCertificates(bool state);
    }
}
