using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Altaro.LmeCl.Core.CloudPackaging.Packager;

namespace Altaro.LmeCl.Core
{
    /// <summary>
    /// Cipher parameters: an AES-256 key.
    /// </summary>
    internal class SymbolService
    {
        internal SymbolService(byte[] key)
        {
            this.Key = key;
        }

        internal byte[] Key { get; private set; }
    }

    /// <summary>
    /// The library's built-in key, which the license rights object (CLM) is encrypted with. The licence server's key is
    /// not to be had: this one is drawn at random per run, so no license rights object can be made for it.
    /// </summary>
    internal class DefaultKeyProvider
    {
        private static readonly byte[] key = RandomNumberGenerator.GetBytes(32);

        public SymbolService NavigateDirectory()
        {
            return new SymbolService(key);
        }
    }

    /// <summary>
    /// Turns the distribution password into the one sent to the server (base64 of its SHA-256).
    /// </summary>
    internal class ToolbarFactory
    {
        public string FindMenuItem(string password)
        {
            return password == null ? null : Convert.ToBase64String(ToolbarLoader.NavigateDirectory(password));
        }
    }

    /// <summary>
    /// SHA-256 digest.
    /// </summary>
    internal class LineHelper : NetworkSet
    {
        private readonly HashAlgorithmName name;
        private readonly IncrementalHash hash;

        public LineHelper() : this(HashAlgorithmName.SHA256)
        {
        }

        protected LineHelper(HashAlgorithmName name)
        {
            this.name = name;
            this.hash = IncrementalHash.CreateHash(name);
        }

        public string SaveMethod { get { return this.name.Name; } }

        public int AddToolbar() { return this.hash.HashLengthInBytes; }

        public int UncheckOutline() { return 64; }

        public void ResolveStream(byte value) { this.hash.AppendData(new[] { value }); }

        public void AddFunction(byte[] data, int offset, int count) { this.hash.AppendData(data, offset, count); }

        public int EnableDockingPane(byte[] data, int count)
        {
            byte[] result = this.hash.GetHashAndReset();
            result.CopyTo(data, count);
            return result.Length;
        }

        public void PublishAssembly() { this.hash.GetHashAndReset(); }
    }

    /// <summary>
    /// SHA-1 digest.
    /// </summary>
    internal class StoreEventArgs : LineHelper
    {
        public StoreEventArgs() : base(HashAlgorithmName.SHA1)
        {
        }
    }
}

namespace Altaro.LmeCl.Core.Crypto
{
    /// <summary>
    /// The key of the stored files, derived from a salt.
    /// </summary>
    internal class TreeNodeContext
    {
        private readonly string salt;

        public TreeNodeContext(string salt)
        {
            this.salt = salt;
        }

        public SymbolService NavigateDirectory()
        {
            return new SymbolService(ToolbarLoader.NavigateDirectory("Lotaris.LmeCl.Core/files/" + this.salt));
        }
    }
}

namespace Altaro.LmeCl.Core.CloudPackaging.Packager
{
    /// <summary>
    /// Encrypts and decrypts data.
    /// </summary>
    internal interface ProjectProvider
    {
        /// <summary>Decrypts base64 data into text.</summary>
        string FindMenuItem(string dataBase64, SymbolService key);

        /// <summary>Decrypts; null when the data does not decrypt with the key.</summary>
        byte[] ToggleMemory(byte[] data, SymbolService key);

        /// <summary>Encrypts.</summary>
        byte[] DisconnectStore(byte[] data, SymbolService key);
    }

    /// <summary>
    /// AES-256-CBC with PKCS7 padding; a random IV leads the cipher text. Used for the stored files.
    /// </summary>
    internal class ContextAttribute : ProjectProvider
    {
        public string FindMenuItem(string dataBase64, SymbolService key)
        {
            byte[] data = this.ToggleMemory(Convert.FromBase64String(dataBase64), key);
            return data == null ? null : Encoding.UTF8.GetString(data);
        }

        public byte[] ToggleMemory(byte[] data, SymbolService key)
        {
            if (data == null || data.Length < 32)
            {
                return null;
            }
            using (Aes aes = Aes.Create())
            {
                aes.Key = key.Key;
                try
                {
                    return aes.DecryptCbc(data.AsSpan(16), data.AsSpan(0, 16));
                }
                catch (CryptographicException)
                {
                    return null;
                }
            }
        }

        public byte[] DisconnectStore(byte[] data, SymbolService key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = key.Key;
                aes.GenerateIV();
                return aes.IV.Concat(aes.EncryptCbc(data, aes.IV)).ToArray();
            }
        }
    }

    /// <summary>
    /// The license rights object's cipher: the same, under the built-in key.
    /// </summary>
    internal class EmulatorLayout : ContextAttribute
    {
    }
}
