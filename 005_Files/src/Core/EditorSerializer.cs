/*
 * Gives typed access to localized strings from the embedded resource
 * Altaro.LmeCl.Core.EditorSerializer in this assembly, and each property looks up its key through
 * the shared ResourceManager on every read.
 */
namespace Altaro.LmeCl.Core
{
    using System.Resources;

    /// <summary>
    /// The labels of the manage-license page (EditorSerializer.resx), and the license status names.
    /// </summary>
    internal static class EditorSerializer
    {
        /// <summary>
        /// GetString uses the current UI culture, falling back to neutral resources; it returns
        /// null for a missing key and throws MissingManifestResourceException when no resources
        /// with this base name exist.
        /// </summary>
        internal static readonly ResourceManager ResourceManager = new ResourceManager("Altaro.LmeCl.Core.EditorSerializer", typeof(EditorSerializer).Assembly);

        internal static string ManageLicenseVersion { get { return ResourceManager.GetString("ManageLicenseVersion"); } }
        internal static string ManageLicenseEnvironment { get { return ResourceManager.GetString("ManageLicenseEnvironment"); } }
        internal static string ManageLicenseLicenseCode { get { return ResourceManager.GetString("ManageLicenseLicenseCode"); } }
        internal static string ManageLicenseActivationCode { get { return ResourceManager.GetString("ManageLicenseActivationCode"); } }
        internal static string ManageLicenseState { get { return ResourceManager.GetString("ManageLicenseState"); } }
        internal static string ManageLicenseCreationDate { get { return ResourceManager.GetString("ManageLicenseCreationDate"); } }
        internal static string ManageLicenseActivationDate { get { return ResourceManager.GetString("ManageLicenseActivationDate"); } }
        internal static string ManageLicenseExpirationDate { get { return ResourceManager.GetString("ManageLicenseExpirationDate"); } }
    }
}
