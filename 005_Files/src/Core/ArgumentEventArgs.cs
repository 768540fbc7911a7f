namespace Altaro.LmeCl.Core
{
	using System;
	using System.Collections.Generic;
	using Altaro.LmeCl.Core.Data;

	/// <summary>
	/// This class holds a restriction along with arguments passed in a generic manner "across" the services.
	/// </summary>
	internal class ArgumentEventArgs
    {
        /// <summary>
        /// The restriction these arguments belong to [mandatory]
        /// </summary>
        private readonly Restriction restriction;

        /// <summary>
        /// The list of the arguments [mandatory]
        /// </summary>
        private readonly Dictionary<string, object> arguments;

        /// <summary>
        /// Initializes a new instance of the <see cref="ArgumentEventArgs"/> class.
        /// </summary>
        /// <param name="restriction">The restriction these arguments belong to [mandatory].</param>
        internal ArgumentEventArgs(Restriction restriction)
        {
            if (restriction == null)
            {
                throw new ArgumentNullException(VectorLoader.DisconnectStore(8307), VectorLoader.DisconnectStore(8330));
            }

            this.restriction = restriction;
            this.arguments = new Dictionary<string, object>();
        }
        
        /// <summary>
        /// Gets the restriction id.
        /// </summary>
        /// <value>
        /// The restriction id [mandatory].
        /// </value>
        internal long RestrictionId
        {
            get
            {
                return this.restriction.Id;
            }
        }

        /// <summary>
        /// Gets the restriction action.
        /// </summary>
        /// <value>
        /// The restriction action [mandatory].
        /// </value>
        internal RestrictionType RestrictionAction
        {
            get
            {
                return this.restriction.Action;
            }
        }

        /// <summary>
        /// Gets or sets the argument with the specified key.
        /// </summary>
        /// <value>
        /// The <see cref="System.Object"/>.
        /// </value>
        /// <param name='key'>
        /// Key.
        /// </param>
        public object this[string key]
        {
            get { return this.Get(key); }
            set { this.Set(key, value); }
        }

        /// <summary>
        /// Gets the specified argument given its key.
        /// </summary>
        /// <param name="key">The argument key.</param>
        /// <returns>The generic object behind the argument with the specified key.</returns>
        public object Get(string key)
        {
            var result = this.arguments.ContainsKey(key) ? this.arguments[key] : null;
            return result;
        }

        /// <summary>
        /// Sets the argument with specified key.
        /// </summary>
        /// <param name="key">The argument key.</param>
        /// <param name="value">The generic object to put behind the argument with specified key.</param>
        public void Set(string key, object value)
        {
            if (value != null)
            {
                this.arguments[key] = value;
            }
        }
    }
}
