/*
 * Gives synchronous byte-array file access (read, write, delete, exists) over a folder in the
 * app's local storage, which the constructor opens or creates once and every later operation
 * reuses. Each interface method runs a private async helper on the thread pool and blocks until it
 * finishes, and both layers catch and log exceptions so callers get a fallback value instead of an
 * exception.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Altaro.LmeCl.Core;
using Altaro.LmeCl.Core.Interfaces.PlatformSpecific;
using Windows.Storage;

namespace Altaro.LmeCl.Metro
{
    internal class SolutionFactory : IFileManagerHelper
    {
        private const string FolderName = "LmeFilesR";
        /// <summary>
        /// Null if opening failed; every helper then throws on it, catches the exception, logs it
        /// and returns its fallback.
        /// </summary>
        private readonly StorageFolder filesFolder;

        public SolutionFactory()
        {
            filesFolder = OpenFolder(StringTable.GetString(1222));
        }

        byte[] IFileManagerHelper.GetFileContent(string fileName)
        {
            try
            {
                byte[] content = null;
                // StartNew runs the lambda on a thread-pool thread, so blocking on Result there
                // does not wait on a continuation that needs the caller's thread; Wait then blocks
                // the caller until the lambda finishes.
                Task.Factory.StartNew(() => content = ReadFileAsync(fileName).Result).Wait();
                // Null both when the file is absent and when reading failed, so callers cannot
                // tell the two apart.
                return content;
            }
            catch (Exception exception)
            {
                Logger.Error(this, StringTable.GetString(773) + fileName, exception);
                return null;
            }
        }

        bool IFileManagerHelper.DeleteFile(string fileName)
        {
            try
            {
                bool deleted = false;
                Task.Factory.StartNew(() => deleted = DeleteFileAsync(fileName).Result).Wait();
                // False also when the file did not exist, because GetFileAsync throws and
                // DeleteFileAsync returns false.
                return deleted;
            }
            catch (Exception exception)
            {
                Logger.Error(this, StringTable.GetString(852) + fileName, exception);
                return false;
            }
        }

        bool IFileManagerHelper.WriteToFile(byte[] content, string fileName)
        {
            try
            {
                // Locks on the fileName object itself, so only callers passing the same string
                // instance are made to write one at a time.
                lock (fileName)
                {
                    var written = false;
                    Task.Factory.StartNew(() => written = WriteFileAsync(content, fileName).Result).Wait();
                    return written;
                }
            }
            catch (Exception exception)
            {
                Logger.Error(this, StringTable.GetString(937) + fileName, exception);
                return false;
            }
        }

        bool IFileManagerHelper.FileExists(string fileName)
        {
            try
            {
                // Starts true, and the catch below also returns true, so a failure in this wrapper
                // reports the file as present; the helper returns false on its own errors.
                var exists = true;
                Task.Factory.StartNew(() => exists = FileExistsAsync(fileName).Result).Wait();
                return exists;
            }
            catch (Exception exception)
            {
                Logger.Error(this, StringTable.GetString(1020) + fileName, exception);
                return true;
            }
        }

        private StorageFolder OpenFolder(string folderName)
        {
            try
            {
                StorageFolder folder = null;
                Task.Factory.StartNew(() => folder = OpenFolderAsync(folderName).Result).Wait();
                return folder;
            }
            catch (Exception exception)
            {
                Logger.Error(this, StringTable.GetString(1129) + folderName, exception);
                return null;
            }
        }

        private async Task<StorageFolder> OpenFolderAsync(string folderName)
        {
            try
            {
                // OpenIfExists reuses the folder under LocalFolder when it exists and creates it
                // otherwise.
                return await ApplicationData.Current.LocalFolder.CreateFolderAsync(folderName, CreationCollisionOption.OpenIfExists);
            }
            catch (Exception exception)
            {
                Logger.Error(this, StringTable.GetString(3434) + folderName, exception);
                return null;
            }
        }

        private async Task<bool> FileExistsAsync(string fileName)
        {
            try
            {
                var files = await filesFolder.GetFilesAsync();
                // Lists the whole folder and compares names with ==, an ordinal and case-sensitive
                // match, so "a.bin" does not match "A.bin".
                return files.Any(file => file.Name == fileName);
            }
            catch (Exception exception)
            {
                Logger.Error(this, StringTable.GetString(3499) + fileName, exception);
                return false;
            }
        }

        private async Task<bool> WriteFileAsync(byte[] content, string fileName)
        {
            try
            {
                // ReplaceExisting overwrites any file with this name, so a write replaces the
                // whole previous content.
                var file = await filesFolder.CreateFileAsync(fileName, CreationCollisionOption.ReplaceExisting);
                await FileIO.WriteBytesAsync(file, content);
                return true;
            }
            catch (Exception exception)
            {
                Logger.Error(this, StringTable.GetString(3572) + fileName, exception);
                return false;
            }
        }

        private async Task<bool> DeleteFileAsync(string fileName)
        {
            try
            {
                var file = await filesFolder.GetFileAsync(fileName);
                // PermanentDelete removes the file outright instead of moving it to the recycle
                // bin.
                await file.DeleteAsync(StorageDeleteOption.PermanentDelete);
                return true;
            }
            catch (Exception exception)
            {
                Logger.Error(this, StringTable.GetString(3617) + fileName, exception);
                return false;
            }
        }

        private async Task<byte[]> ReadFileAsync(string fileName)
        {
            try
            {
                // Checks existence first so a missing file returns null without throwing.
                if (await FileExistsAsync(fileName))
                {
                    var file = await filesFolder.GetFileAsync(fileName);
                    var buffer = await FileIO.ReadBufferAsync(file);
                    // ToArray copies the WinRT buffer into a managed byte array.
                    return buffer.ToArray();
                }
                return null;
            }
            catch (Exception exception)
            {
                Logger.Error(this, StringTable.GetString(3664) + fileName, exception);
                return null;
            }
        }
    }
}
