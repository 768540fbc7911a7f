namespace Altaro.LmeCl.Core
{
	using System;
    using System.Collections.Generic;
	using System.Xml;
	using Altaro.LmeCl.Core.Data;

	/// <summary>
	/// This class represents a product definition, with its permissions and restrictions.
	/// </summary>
	internal class ProductDefinition : XmlFileConverter
	{
		/// <summary>
		/// Initializes a new instance of the ProductDefinition class.
		/// </summary>
        internal ProductDefinition()
        {
            this.Restrictions = new List<Restriction>();
        }
		
		/// <summary>
		/// Gets the id.
		/// </summary>
		/// <value>
		/// The id [mandatory].
		/// </value>
		internal long? Id { get; private set; }
		
		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>
		/// The name [mandatory].
		/// </value>
		internal string Name { get; private set; }
		
		/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value>
		/// The type [mandatory].
		/// </value>
		internal ProductDefinitionType Type { get; private set; }
		
		/// <summary>
		/// Gets the definition.
		/// </summary>
		/// <value>
		/// The definition [optional].
		/// </value>
		internal string Definition { get; private set; }
		
		/// <summary>
		/// Gets the permissions.
		/// </summary>
		/// <value>
		/// The permissions bitmask [mandatory].
		/// </value>
		internal int Permissions { get; private set; }
		
		/// <summary>
		/// Gets the restrictions.
		/// </summary>
		/// <value>
		/// The restrictions [mandatory].
		/// </value>
		internal IList<Restriction> Restrictions { get; private set; }
		
		/// <summary>
		/// Determines whether the permission at the given bit position is set.
		/// </summary>
		/// <param name="mask">
		/// The bit position of the product permission to test.
		/// </param>
		/// <returns>
		/// true, if the permission belongs to the permissions bitmask; otherwise, false.
		/// </returns>
		internal bool HasPermission(int mask)
        {
            return ((this.Permissions & (1 << mask)) != 0);
        }

        void XmlFileConverter.PrintNode(XmlReader reader)
		{
			try
			{
                reader.MoveToContent();
                PluginCollection.FindMenuItem(reader, this, node =>
                {
                    var name = reader.Name;
                    if (name == null)
                    {
                        return false;
                    }

                    if (name == VectorLoader.DisconnectStore(8302))
                        this.Id = reader.ReadElementContentAsLong(VectorLoader.DisconnectStore(8302), string.Empty);
                    else if (name == VectorLoader.DisconnectStore(1228))
                        this.Name = reader.ReadElementContentAsString(VectorLoader.DisconnectStore(1228), string.Empty);
                    else if (name == VectorLoader.DisconnectStore(437))
                        this.Type = (ProductDefinitionType)Enum.Parse(typeof(ProductDefinitionType), reader.ReadElementContentAsString(VectorLoader.DisconnectStore(437), string.Empty), true);
                    else if (name == VectorLoader.DisconnectStore(19851))
                        this.Definition = reader.ReadElementContentAsString(VectorLoader.DisconnectStore(19851), string.Empty);
                    else if (name == VectorLoader.DisconnectStore(20832))
                        this.Permissions = reader.ReadElementContentAsInt(VectorLoader.DisconnectStore(20832), string.Empty);
                    else if (name == VectorLoader.DisconnectStore(20855))
                    {
                        PluginCollection.FindMenuItem(reader, this, restrictionNode =>
                        {
                            // Retrieving the new type of restriction
                            var restrictionType = (RestrictionType)Enum.Parse(typeof(RestrictionType), reader.GetAttribute(VectorLoader.DisconnectStore(437), string.Empty), true);
                            Restriction restriction = null;

                            switch (restrictionType)
                            {
                                case RestrictionType.SameImsi:
                                    restriction = new SameImsi();
                                    break;

                                case RestrictionType.SameImei:
                                    restriction = new SameImei();
                                    break;
                            }

                            // If we have built a restriction from the resulted evaluation, adding the new content of
                            // the restriction
                            if (restriction != null)
                            {
                                ((XmlFileConverter)restriction).PrintNode(reader);
                                this.Restrictions.Add(restriction);
                                return true;
                            }

                            return false;
                        });
                    }
                    else
                        return false;

                    return true;
                });
			}
            catch (Exception exception)
            {
                Logger.Error(this, VectorLoader.DisconnectStore(354), exception);
            }
		}
	}
}
