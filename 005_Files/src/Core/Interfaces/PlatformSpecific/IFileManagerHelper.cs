namespace Altaro.LmeCl.Core.Interfaces.PlatformSpecific
{
    /// <summary>
    /// Interface for the file manager helper.
    /// </summary>
    public interface IFileManagerHelper
    {
        /// <summary>
        /// Gets the content of the file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>The file content.</returns>
        byte[] GetFileContent(string fileName);

        /// <summary>
        /// Deletes the file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns></returns>
        bool DeleteFile(string fileName);

        /// <summary>
        /// Writes the data to the file.
        /// </summary>
        /// <param name="dataToWrite">The data to write.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <returns></returns>
        bool WriteToFile(byte[] dataToWrite, string fileName);

        /// <summary>
        /// Indicates if the given file exists.
        /// </summary>
        /// <param name="fileName">The name of the file.</param>
        /// <returns></returns>
        bool FileExists(string fileName);
    }
}
