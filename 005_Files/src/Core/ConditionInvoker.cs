namespace Altaro.LmeCl.Core
{
    using System;
    using System.Threading;

    /// <summary>
    /// Class providing the current culture on all platforms.
    /// </summary>
    internal class ConditionInvoker
    {
        /// <summary>
        /// Instance of singleton.
        /// </summary>
        private static ConditionInvoker instance = null;

        /// <summary>
        /// Builds a new instance of <see cref="ConditionInvoker"/>.
        /// </summary>
        public ConditionInvoker()
        {

        }

        /// <summary>
        /// Gets the singleton version of localize.
        /// </summary>
        /// <value>The singleton instance.</value>
        public static ConditionInvoker ToggleMemory
        {
            get
            {
                return instance ?? (instance = new ConditionInvoker());
            }
        }

        /// <summary>
        /// Returns the current iso.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/>
        /// </returns>
        public virtual string DisconnectStore()
        {
            return Thread.CurrentThread.CurrentCulture.Name;
        }
    }
}
