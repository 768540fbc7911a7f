namespace Altaro.LmeCl.Core.Utils.Versionning
{
    using System;

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    public sealed class AssemblyBuildDate : Attribute
    {
        /// <summary>
        /// Creates an new Instance
        /// </summary>
        public AssemblyBuildDate(String date)
        {
            this.date = date;
        }

        /// <summary>
        /// Gets the date.
        /// </summary>
        public String date { get; private set; }
    }
}
