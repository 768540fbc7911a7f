namespace Altaro.LmeCl.Core.Utils.Versionning
{
    using System;

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    public sealed class AssemblyClientLibraryVersion : Attribute
    {
        /// <summary>
        /// Creates an new Instance
        /// </summary>
        public AssemblyClientLibraryVersion(String version)
        {
            this.Version = version;
        }

        /// <summary>
        /// Gets the version.
        /// </summary>
        public String Version { get; private set; }
    }
}
