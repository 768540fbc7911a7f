namespace Altaro.LmeCl.Core
{
	using System;
	using System.Xml;
	using Altaro.LmeCl.Core.Data;

	/// <summary>
	/// This class represents a license. It does not include information about the product definition (minus the product definition's ID).
	/// </summary>
	internal class License : XmlFileConverter
	{
		/// <summary>
		/// Initializes a new instance of the License class.
		/// </summary>
		internal License()
		{
		}

		/// <summary>
		/// Gets the id.
		/// </summary>
		/// <value>
		/// The id which identifies this license [mandatory].
		/// </value>
		internal long? Id { get; set; }
		
		/// <summary>
		/// Gets the clone options.
		/// </summary>
		/// <value>
		/// The clone options.
		/// </value>
		internal string CloneOptions {
			get { return this.Id.ToString(); }
		}
		
		/// <summary>
		/// Gets the creation date.
		/// </summary>
		/// <value>
		/// The creation date [optional].
		/// </value>
		internal DateTime? CreationDate { get; private set; }
		
		/// <summary>
		/// Gets the expiration date.
		/// </summary>
		/// <value>
		/// The expiration date, no expiration date if null [optional].
		/// </value>
		internal DateTime? ExpirationDate { get; private set; }
		
		/// <summary>
		/// Gets the status.
		/// </summary>
		/// <value>
		/// The status [mandatory].
		/// </value>
		internal LicenseStatus Status { get; private set; }
		
		/// <summary>
		/// Gets the product definition.
		/// </summary>
		/// <value>
		/// The product definition [mandatory].
		/// </value>
		internal ProductDefinition ProductDefinition { get; private set; }
		
		/// <summary>
		/// Gets the customer.
		/// </summary>
		/// <value>
		/// The customer [optional].
		/// </value>
		internal Customer Customer { get; private set; }
		
		/// <summary>
		/// Gets the device.
		/// </summary>
		/// <value>
		/// The device [optional].
		/// </value>
		internal SmartPhone Device { get; private set; }
		
		/// <summary>
		/// Gets the last modification date.
		/// </summary>
		/// <value>
		/// The last modification date [optional].
		/// </value>
		internal DateTime? LastModificationDate { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance has product changes.
        /// </summary>
        /// <value>
        /// A value indicating whether this instance has product changes.
        /// </value>
        internal bool HasProductChanges { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance has upgrades
        /// </summary>
        /// <value>
        /// A value indicating whether this instance has upgrades.
        /// </value>
        internal bool HasUpgrades { get; private set; } 
		
		/// <summary>
		/// Gets the salt.
		/// </summary>
		/// <value>
		/// The salt [optional].
		/// </value>
		internal string Salt { get; private set; }
		
		/// <summary>
		/// Gets the activation date.
		/// </summary>
		/// <value>
		/// The activation date, activated since the beginning of time if null [optional].
		/// </value>
		internal DateTime? ActivationDate { get; private set; }
		
		/// <summary>
		/// Gets the activation code.
		/// </summary>
		/// <value>
		/// The activation code [optional].
		/// </value>
		internal string ActivationCode { get; private set; }
		
		/// <summary>
		/// Gets the server id.
		/// </summary>
		/// <value>
		/// The server id, no validation server currently used if null [optional].
		/// </value>
		internal string ServerId { get; private set; }
		
		/// <summary>
		/// Determines whether this instance is expired at the specified time accounting for the specified grace period.
		/// </summary>
		/// <param name="referenceTime">
		/// The date and time from which to determine whether this instance is expired.
		/// </param>
		/// <param name="settings">
		/// The LME client settings [mandatory].
		/// </param>
		/// <returns>
		/// <c>true</c>, if expired given the parameters; otherwise, <c>false</c>.
		/// </returns>
		internal bool IsExpiredAt(DateTime referenceTime, ClientSettings settings)
        {
            if (this.Status == LicenseStatus.Expired)
            {
                return true;
            }

            if (this.ExpirationDate == null)
            {
                return false;
            }
            
            // If we have a grace period, tacking it with the expiration date
            if (settings.GracePeriod != null)
            {
                return referenceTime > this.ExpirationDate.Value.AddSeconds(settings.GracePeriod.Value);
            }

            // Otherwise, simply check the expiration date value 
            return (referenceTime > this.ExpirationDate);
        }
		
		/// <summary>
		/// Determines whether this instance is currently active (does not belong to any of the other states).
		/// </summary>
		/// <param name="referenceTime">
		/// The date and time from which to determine whether this instance is currently active.
		/// </param>
		/// <param name="settings">
		/// The LME client settings [mandatory].
		/// </param>
		/// <returns>
		/// The license status.
		/// </returns>
		internal LicenseStatus ObtainLicenseStatus(DateTime referenceTime, ClientSettings settings)
        {
            // If the license is active but expired
            if (this.Status == LicenseStatus.Active && this.IsExpiredAt(referenceTime, settings))
            {
                return LicenseStatus.Expired;
            }

            // Otherwise, return its current status as is
            return (this.Status);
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
                    else if (name == VectorLoader.DisconnectStore(20103))
                    {
                        this.ProductDefinition = new ProductDefinition();
                        ((XmlFileConverter)this.ProductDefinition).PrintNode(reader);
                    }
                    else if (name == VectorLoader.DisconnectStore(20138))
                    {
                        this.Customer = new Customer();
                        ((XmlFileConverter)this.Customer).PrintNode(reader);
                    }
                    else if (name == VectorLoader.DisconnectStore(20155))
                    {
                        this.Device = new SmartPhone();
                        ((XmlFileConverter)this.Device).PrintNode(reader);
                    }
                    else if (name == VectorLoader.DisconnectStore(20033))
                        this.Status = (LicenseStatus)Enum.Parse(typeof(LicenseStatus), reader.ReadElementContentAsString(), true);
                    else if (name == VectorLoader.DisconnectStore(20168))
                        this.ExpirationDate = PluginCollection.NavigateDirectory(reader.ReadElementContentAsString());
                    else if (name == VectorLoader.DisconnectStore(20197))
                        this.ActivationDate = PluginCollection.NavigateDirectory(reader.ReadElementContentAsString());
                    else if (name == VectorLoader.DisconnectStore(20226))
                        this.CreationDate = PluginCollection.NavigateDirectory(reader.ReadElementContentAsString());
                    else if (name == VectorLoader.DisconnectStore(20251))
                        this.LastModificationDate = PluginCollection.NavigateDirectory(reader.ReadElementContentAsString());
                    else if (name == VectorLoader.DisconnectStore(20292))
                        this.HasProductChanges = reader.ReadElementContentAsBoolean();
                    else if (name == VectorLoader.DisconnectStore(20327))
                        this.HasUpgrades = reader.ReadElementContentAsBoolean();
                    else if (name == VectorLoader.DisconnectStore(20350))
                        this.Salt = reader.ReadElementContentAsString();
                    else if (name == VectorLoader.DisconnectStore(20359))
                        this.ActivationCode = reader.ReadElementContentAsString();
                    else if (name == VectorLoader.DisconnectStore(20388))
                        this.ServerId = reader.ReadElementContentAsString();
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
