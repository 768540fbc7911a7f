namespace Altaro.LmeCl.Core
{
    using System;
    using System.Xml;
    using Altaro.LmeCl.Core.Data;

    /// <summary>
    /// This class represents a restriction put on an element (brings together both the type and the content),
    /// which is associated with, <see cref="ProductDefinition"/> and so to a "license" in this context.
    /// </summary>
    internal abstract class Restriction : XmlFileConverter
    {
        /// <summary>
        /// Protected constructor preventing instantiation of this abstract class.
        /// </summary>
        protected Restriction()
        {
        }

        /// <summary>
        /// Gets the type of the action associated to this instance of a restriction.
        /// </summary>
        /// <value>
        /// The type of the action [mandatory].
        /// </value>
        public abstract RestrictionType Action { get; }

        /// <summary>
        /// Gets the event args used for while calling into the service structure.
        /// </summary>
        /// <returns>
        /// The new event args.
        /// </returns>
        public abstract ArgumentEventArgs NewInputArgs { get; }

        /// <summary>
        /// Gets the identifier of the restriction.
        /// </summary>
        /// <value>
        /// The identifier of the restriction [mandatory].
        /// </value>
        public long Id { get; protected set; }
        
        /// <summary>
        /// Handles the given comparison result.
        /// </summary>
        /// <param name="argsComparisonResult">
        /// The comparison result [mandatory].
        /// </param>
        /// <param name="eventArgs">
        /// The event args [mandatory].
        /// </param>
        public abstract void ManageArgsComparison(int argsComparisonResult, LineLayout eventArgs);

        public virtual void PrintNode(XmlReader reader)
        {
            try
            {
                reader.MoveToContent();

                this.Id = Convert.ToInt64(reader.GetAttribute(VectorLoader.DisconnectStore(8302), string.Empty));

                PluginCollection.ToggleMemory(reader);
            }
            catch (Exception exception)
            {
                Logger.Error(this, VectorLoader.DisconnectStore(354), exception);
            }
        }
    }
}
