namespace Altaro.LmeCl.Core.Utils
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Determines the location and information of each file.
    /// </summary>
    [DataContract]
    internal class RegisteredFile
    {
        private string originalFileName;
        private string storedAsFileName;
        private string salt;
        private bool isEncrypted;
        private bool isRequired;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="originalFileName">The name this file had in the archive (default if omitted).</param>
        /// <param name="storedAsFileName">The containing file name (default if omitted).</param>
        /// <param name="salt">The salt of this file.</param>
        /// <param name="isEncrypted">Whether or not this file is encrypted (default if omitted).</param>
        /// <param name="isRequired">Whether or not this file is a required file (default if omitted).</param>
        public RegisteredFile(string originalFileName, string storedAsFileName, string salt, bool isEncrypted, bool isRequired)
        {
            OriginalFileName = originalFileName;
            StoredAsFileName = storedAsFileName;
            Salt = salt;
            IsEncrypted = isEncrypted;
            IsRequired = isRequired;
        }

        /// <summary>
        /// Gets the name this file had in the authoring system.
        /// </summary>
        [DataMember]
        public string OriginalFileName
        {
            get
            {
                return this.originalFileName;
            }
            internal set
            {
                this.originalFileName = value;
            }
        }

        /// <summary>
        /// Gets the name this file has in the archive.
        /// </summary>
        [DataMember]
        public string StoredAsFileName
        {
            get
            {
                return this.storedAsFileName;
            }
            internal set
            {
                this.storedAsFileName = value;
            }
        }

        /// <summary>
        /// Gets the base salt of this file.
        /// </summary>
        [DataMember]
        public string Salt
        {
            get
            {
                return this.salt;
            }
            internal set
            {
                this.salt = value;
            }
        }

        /// <summary>
        /// Whether or not this file is encrypted.
        /// </summary>
        [DataMember]
        public bool IsEncrypted
        {
            get
            {
                return this.isEncrypted;
            }
            internal set
            {
                this.isEncrypted = value;
            }
        }

        /// <summary>
        /// Whether or not this file is required.
        /// </summary>
        [DataMember]
        public bool IsRequired
        {
            get
            {
                return this.isRequired;
            }
            internal set
            {
                this.isRequired = value;
            }
        }
    }
}
