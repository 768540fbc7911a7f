/*
 * Keeps a registry that maps caller-visible file names to randomly named stored files, so values
 * can be serialized with DataContractSerializer, optionally encrypted with a salt, and written
 * through the file-manager helper. The registry is loaded lazily from an encrypted registry file
 * on first use and written back after each change. All registry access goes through one monitor,
 * which is re-entrant, so the nested calls between methods that each take the lock do not deadlock
 * on the same thread. Encryption and file I/O for content run outside the lock, and only lookup
 * and update happen inside it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Altaro.LmeCl.Core.CloudPackaging.Packager;
using Altaro.LmeCl.Core.Crypto;
using Altaro.LmeCl.Core.Interfaces.PlatformSpecific;
using Altaro.LmeCl.Core.Utils;

namespace Altaro.LmeCl.Core
{
    internal class TemplateHelper
    {
        private const string RegistryFileName = "file_registry";

        private const string DefaultSalt = "45HS9";

        /// <summary>
        /// Guards the registry and the registry file; every public path that touches the registry
        /// takes this lock, directly or through EnsureRegistryLoaded.
        /// </summary>
        private readonly object syncRoot = new object();

        /// <summary>
        /// Null until EnsureRegistryLoaded runs, and never null after it; keyed by the caller's
        /// file name, each value records the stored name, salt and encryption flag.
        /// </summary>
        private Dictionary<string, RegisteredFile> registry;
        private IFileManagerHelper fileManager;

        internal TemplateHelper(IFileManagerHelper fileManagerHelper)
        {
            fileManager = fileManagerHelper;
        }

        /// <summary>
        /// Deletes every registered stored file, then empties the registry and saves it. Walking
        /// from the last index down keeps i valid as entries drop out: with 3 entries, removing
        /// index 2 leaves Count 2 and i becomes 1. An entry whose file fails to delete stays in
        /// place and is still at a lower index.
        /// </summary>
        public virtual void DeployQueue()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                EnsureRegistryLoaded();
                for (int i = registry.Count - 1; i >= 0; i--)
                {
                    DeleteRegisteredFile(registry.ElementAt(i).Value);
                }
                // Clears entries whose stored file could not be deleted, so the saved registry
                // ends up empty in every case.
                registry.Clear();
                DisconnectDockingPane();
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(syncRoot);
            }
        }

        /// <summary>
        /// Serializes the value and hands it to QuoteOptions, so the result is false only when
        /// encryption or the write fails.
        /// </summary>
        public virtual bool LoadStub<T>(T value, string fileName, bool encrypt = true)
        {
            EnsureRegistryLoaded();
            byte[] aFileContent = Serialize(value);
            return QuoteOptions(aFileContent, fileName, encrypt);
        }

        /// <summary>
        /// Returns default(T) both when the name is not registered and when reading or
        /// deserializing fails, so callers cannot tell these cases apart.
        /// </summary>
        public virtual T OrderBookmark<T>(string fileName)
        {
            EnsureRegistryLoaded();
            byte[] aFileContent = EditDisk(fileName);
            if (aFileContent != null)
            {
                return this.Deserialize<T>(aFileContent);
            }
            return default(T);
        }

        /// <summary>
        /// Checks the raw path through the file manager and ignores the registry.
        /// </summary>
        public virtual bool JoinComponent(string fileName)
        {
            return fileManager.FileExists(fileName);
        }

        /// <summary>
        /// Returns true whether or not the name was registered and whether or not the stored file
        /// was actually deleted.
        /// </summary>
        public virtual bool SearchConfig(string fileName)
        {
            EnsureRegistryLoaded();
            if (registry == null)
            {
                throw new InvalidOperationException(VectorLoader.DisconnectStore(9070));
            }
            if (registry.ContainsKey(fileName))
            {
                DeleteRegisteredFile(registry[fileName]);
            }
            return true;
        }

        /// <summary>
        /// Deletes a raw path directly, outside the registry; a missing file counts as success.
        /// </summary>
        public virtual bool QuoteXmlFile(string fileName)
        {
            bool result = true;
            if (fileManager.FileExists(fileName))
            {
                result = fileManager.DeleteFile(fileName);
            }
            return result;
        }

        /// <summary>
        /// Writes content under a fresh unique name and only then points the registry entry at it
        /// and deletes the previously stored file. A failed encryption or write therefore returns
        /// false and leaves the old entry and its file untouched.
        /// </summary>
        public virtual bool QuoteOptions(byte[] content, string fileName, bool encrypt)
        {
            RegisteredFile xRegisteredFile;
            RegisteredFile previousFile = null;

            // Generated before the lock is taken, because it only probes the file system.
            string storedFileName = CreateUniqueFileName();
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);

                EnsureRegistryLoaded();

                bool alreadyRegistered = registry.ContainsKey(fileName);
                if (alreadyRegistered)
                {
                    previousFile = registry[fileName];
                }

                // create register with new salt
                xRegisteredFile = new RegisteredFile(fileName, storedFileName, GetSalt(), encrypt, true);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(syncRoot);
            }

            // encrypt file content
            if (encrypt)
            {
                // The salt is captured in the entry at this moment, so later reads decrypt with
                // the same salt even if GetSalt returns something different by then.
                content = Encrypt(content, xRegisteredFile.Salt);

                if (content == null)
                {
                    Logger.Error(this, VectorLoader.DisconnectStore(9133), null);
                    return false;
                }
            }

            if (!fileManager.WriteToFile(content, storedFileName))
            {
                Logger.Error(this, VectorLoader.DisconnectStore(9182) + storedFileName, null);
                return false;
            }

            lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                if (registry.ContainsKey(fileName))
                {
                    registry[fileName] = xRegisteredFile;
                }
                else
                {
                    registry.Add(fileName, xRegisteredFile);
                }
                // Saves the registry before the old stored file is removed, so the saved registry
                // never points at a file already deleted here.
                DisconnectDockingPane();
                if (previousFile != null)
                {
                    fileManager.DeleteFile(previousFile.StoredAsFileName);
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(syncRoot);
            }

            // at this stage we are sure that nothing wrong happened
            return true;
        }

        /// <summary>
        /// Raw write to the given path with no serialization, encryption or registry entry.
        /// </summary>
        public virtual bool HideTreeNode(byte[] content, string fileName)
        {
            return fileManager.WriteToFile(content, fileName);
        }

        /// <summary>
        /// Raw read of the given path, counterpart to HideTreeNode.
        /// </summary>
        public virtual byte[] AttachSymbol(string fileName)
        {
            return fileManager.GetFileContent(fileName);
        }

        /// <summary>
        /// Resolves the name under the lock, then reads and decrypts outside it. Returns null for
        /// an unregistered name or a failed read; unencrypted entries are returned exactly as
        /// stored.
        /// </summary>
        public virtual byte[] EditDisk(string fileName)
        {
            bool lockTaken = false;
            RegisteredFile xinRegisteredFile;

            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                EnsureRegistryLoaded();
                if (!registry.ContainsKey(fileName))
                {
                    Logger.Error(this, VectorLoader.DisconnectStore(9265) + fileName, null);
                    return null;
                }
                xinRegisteredFile = registry[fileName];
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(syncRoot);
            }

            byte[] aFileContent = fileManager.GetFileContent(xinRegisteredFile.StoredAsFileName);
            if ((aFileContent == null) || (!xinRegisteredFile.IsEncrypted))
            {
                return aFileContent;
            }

            return Decrypt(aFileContent, xinRegisteredFile.Salt);
        }

        /// <summary>
        /// Loads the registry from the registry file, decrypting it with the current salt. If the
        /// file is missing, the registry is left as it was. If the file exists but cannot be read,
        /// decrypted or deserialized, the error is logged and the registry stays null, so
        /// EnsureRegistryLoaded falls back to an empty one.
        /// </summary>
        public virtual void FormatDomain()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                if (JoinComponent(VectorLoader.DisconnectStore(9346)))
                {
                    byte[] aFileContent = fileManager.GetFileContent(VectorLoader.DisconnectStore(9346));
                    if (aFileContent != null)
                    {
                        byte[] aData = Decrypt(aFileContent, GetSalt());
                        if (aData != null)
                        {
                            registry = this.Deserialize<Dictionary<string, RegisteredFile>>(aData);
                        }
                    }
                    if (registry == null)
                    {
                        Logger.Error(this, VectorLoader.DisconnectStore(9373), null);
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(syncRoot);
            }
        }

        /// <summary>
        /// Persists the whole registry: serialize, encrypt with the current salt, write to the
        /// registry file. Exceptions are logged rather than thrown, and the write result is not
        /// checked, so callers continue even if saving failed.
        /// </summary>
        public virtual void DisconnectDockingPane()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                EnsureRegistryLoaded();
                try
                {
                    byte[] aFileContent = this.Serialize(registry);
                    if (aFileContent != null)
                    {
                        byte[] aData = Encrypt(aFileContent, GetSalt());
                        if (aData != null)
                        {
                            fileManager.WriteToFile(aData, VectorLoader.DisconnectStore(9346));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(this, VectorLoader.DisconnectStore(9432), ex);
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(syncRoot);
            }
        }

        /// <summary>
        /// The filtered result is a deferred LINQ query and the unfiltered one is the live Keys
        /// collection, so both are evaluated when the caller enumerates them. That happens outside
        /// this try block and outside the lock, and reflects the registry at that moment.
        /// </summary>
        public virtual IEnumerable<string> ProcessStub(string prefix)
        {
            try
            {
                EnsureRegistryLoaded();
                if (string.IsNullOrEmpty(prefix))
                {
                    return registry.Keys;
                }
                return from x in registry
                    where x.Key.StartsWith(prefix)
                    select x.Key;
            }
            catch (Exception ex)
            {
                Logger.Error(this,
                    string.Format(CultureInfo.InvariantCulture, VectorLoader.DisconnectStore(9521), prefix), ex);
            }
            // Reached only when loading or building the result throws; the empty list lets callers
            // iterate without a null check.
            return new List<string>();
        }

        /// <summary>
        /// Removes the entry and saves the registry only when the stored file was actually deleted,
        /// so a failed delete leaves the entry in place.
        /// </summary>
        private void DeleteRegisteredFile(RegisteredFile registeredFile)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                EnsureRegistryLoaded();
                if (registeredFile != null)
                {
                    bool deleted = fileManager.DeleteFile(registeredFile.StoredAsFileName);
                    if (deleted)
                    {
                        registry.Remove(registeredFile.OriginalFileName);
                        DisconnectDockingPane();
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(syncRoot);
            }
        }

        /// <summary>
        /// Repeats with a new Guid until the formatted name does not exist, so the stored file
        /// never overwrites an existing one.
        /// </summary>
        private string CreateUniqueFileName()
        {
            string fileName = string.Empty;
            bool exists;
            do
            {
                fileName = string.Format(CultureInfo.InvariantCulture, VectorLoader.DisconnectStore(9622), Guid.NewGuid());
                exists = JoinComponent(fileName);
            }
            while (exists);
            return fileName;
        }

        /// <summary>
        /// Uses the license salt when the whole chain to it is non-null, and the fixed fallback
        /// otherwise. The registry file is always encrypted and decrypted with this value at call
        /// time, while content entries keep the salt recorded when they were written.
        /// </summary>
        private string GetSalt()
        {
            string result = VectorLoader.DisconnectStore(9631);
            if (MenuConverter.FindMenuItem.DeployQueue != null && MenuConverter.FindMenuItem.DeployQueue.License != null && MenuConverter.FindMenuItem.DeployQueue.License.Salt != null)
            {
                result = MenuConverter.FindMenuItem.DeployQueue.License.Salt;
            }
            return result;
        }

        /// <summary>
        /// Re-entrant entry point used by every registry operation: the first call loads the file
        /// through FormatDomain, and any failure or missing file yields an empty dictionary.
        /// </summary>
        private void EnsureRegistryLoaded()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                if (registry == null)
                {
                    FormatDomain();
                    if (registry == null)
                    {
                        registry = new Dictionary<string, RegisteredFile>();
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(syncRoot);
            }
        }

        /// <summary>
        /// Key options are derived from the salt, so decryption only matches when given the same
        /// salt that Encrypt used.
        /// </summary>
        private byte[] Decrypt(byte[] data, string salt)
        {
            SymbolService keyOptions = new TreeNodeContext(salt).NavigateDirectory();
            return ToolbarLoader.FindMenuItem.ToggleMemory(data, keyOptions);
        }

        private byte[] Encrypt(byte[] data, string salt)
        {
            SymbolService keyOptions = new TreeNodeContext(salt).NavigateDirectory();
            return ToolbarLoader.FindMenuItem.DisconnectStore(data, keyOptions);
        }

        /// <summary>
        /// Logs and returns default(T) on any deserialization error, which is why FormatDomain
        /// checks the registry for null afterwards.
        /// </summary>
        private T Deserialize<T>(byte[] data)
        {
            try
            {
                DataContractSerializer dataContractSerializer = new DataContractSerializer(typeof (T));
                MemoryStream stream = new MemoryStream(data);
                return (T) dataContractSerializer.ReadObject(stream);
            }
            catch (Exception ex)
            {
                Logger.Error(this, VectorLoader.DisconnectStore(9642), ex);
            }
            return default(T);
        }

        /// <summary>
        /// Exceptions from WriteObject are not caught here; DisconnectDockingPane wraps its call,
        /// while LoadStub lets them reach its caller.
        /// </summary>
        private byte[] Serialize<T>(T value)
        {
            DataContractSerializer dataContractSerializer = new DataContractSerializer(typeof (T));
            MemoryStream memoryStream = new MemoryStream();
            dataContractSerializer.WriteObject(memoryStream, value);
            return memoryStream.ToArray();
        }
    }
}
