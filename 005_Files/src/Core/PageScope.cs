namespace Altaro.LmeCl.Core
{
  using Altaro.LmeCl.Core.Interfaces.PlatformSpecific;
  using Altaro.LmeCl.Core.Managers;
  using System;
  using System.IO;
  using System.Text;
  using System.Xml;
  using Altaro.LmeCl.Core.Data;

  /// <summary>
  /// Class in charge of serializing the receipts for the application and its products
  /// </summary>
  internal class PageScope
  {
    #region Constants
    /// <summary>
    /// The the serialized event node name for Receipt event
    /// </summary>
    private const string ReceiptNodeName = "Receipt";

    /// <summary>
    /// The Version attribute name
    /// </summary>
    private const string VersionAttributeName = "Version";

    /// <summary>
    /// The "1.0" value
    /// </summary>
    private const string VersionAttributeValue = "1.0";

    /// <summary>
    /// The "ReceiptDate" attribute name
    /// </summary>
    private const string ReceiptTimestampAttributeName = "ReceiptDate";

    /// <summary>
    /// The "CertificateId" attribute name
    /// </summary>
    private const string CertIdAttributeName = "CertificateId";

    /// <summary>
    /// The "ReceiptDeviceId" attribute name
    /// </summary>
    private const string DeviceIdAttributeName = "ReceiptDeviceId";

    /// <summary>
    /// The "AppReceipt" node name
    /// </summary>
    private const string ApplicationReceiptAttributeName = "AppReceipt";

    /// <summary>
    /// The "ProductReceipt" node name
    /// </summary>
    private const string ProductReceiptAttributeName = "ProductReceipt";

    /// <summary>
    /// The "Id" attribute name
    /// </summary>
    private const string ProductIdAttributeName = "Id";

    /// <summary>
    /// The "AppId" attribute name
    /// </summary>
    private const string ApplicationIdAttributeName = "AppId";

    /// <summary>
    /// The "PurchaseDate" attribute name
    /// </summary>
    private const string PurchaseDateAttributeName = "PurchaseDate";

    /// <summary>
    /// The "LicenseType" attribute name
    /// </summary>
    private const string LicenseTypeAttributeName = "LicenseType";

    /// <summary>
    /// The "Trial" value
    /// </summary>
    private const string LicenseTypeTrialValue = "Trial";

    /// <summary>
    /// The "Full" license type attribute value
    /// </summary>
    private const string LicenseTypeFullValue = "Full";

    /// <summary>
    /// The "ExpirationDate" attribute name
    /// </summary>
    private const string LicenseExpirationDateAttributeName = "ExpirationDate";

    #endregion

    /// <summary>
    /// Uniq instance needed to implement singleton pattern
    /// </summary>
    private static PageScope uniqueInstance;

    /// <summary>
    /// Prevent public access to class default constructor
    /// </summary>
    private PageScope()
    {
    }

    /// <summary>
    /// Get the unique class instance
    /// </summary>
    public static PageScope EditDisk
    {
      get
      {
        return uniqueInstance ?? (uniqueInstance = new PageScope());
      }
    }

    #region Private Methods
private string FormatDomain()
        {
            MemoryStream stream = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding();

            XmlWriter writer = XmlWriter.Create(stream, settings);
            BuildLogEventsXml(writer);
            writer.Flush();
            
            
            return Encoding.UTF8.GetString(stream.ToArray(), 0, (int)stream.Length);
        }

        /// <summary>
        /// Generate the XML receipt for the first purchase of the cart
        /// </summary>
        /// <returns>
        /// The XML receipt, or an empty string when it cannot be generated
        /// </returns>
        private string DisconnectDockingPane(ItemPurchaseCart purchaseCart)
        {
            if (purchaseCart == null)
            {
                return string.Empty;
            }

            try
            {
                MemoryStream stream = new MemoryStream();
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = new UTF8Encoding();

                XmlWriter writer = XmlWriter.Create(stream, settings);
                
                BuildAvailableReceiptsXml(writer, purchaseCart.CartId, purchaseCart.Purchases[0]);
                writer.Flush();

                return Encoding.UTF8.GetString(stream.ToArray(), 0, (int)stream.Length);
            }
            catch (Exception)
            {
                Logger.Error(this, Messages.ErrorEventsSerialization, null);
                return string.Empty;
            }
        }

        private static void BuildLogEventsXml(XmlWriter writer)
        {
            //<Receipt Version="1.0" ReceiptDate="...UTC timestamp...">

            writer.WriteStartElement(ReceiptNodeName);
            writer.WriteAttributeString(VersionAttributeName, VersionAttributeValue);

            // LME Server should take the UTC from datagram to avoiding the relative time problems
            writer.WriteAttributeString(ReceiptTimestampAttributeName, DateTime.UtcNow.ToString());
            writer.WriteAttributeString(CertIdAttributeName, string.Empty);

            IClientContextHelper helper = ClientLibrary.Instance.QuoteXmlFile.ClientContextHelper();
            DeviceInformation deviceInfo = helper.BuildDeviceInformationBlock();
            writer.WriteAttributeString(DeviceIdAttributeName, deviceInfo.AshwidId);

            writer.WriteStartElement(ApplicationReceiptAttributeName);
            
            string licenseType = SerializeLicenseId();
            writer.WriteAttributeString(ProductIdAttributeName, licenseType);
            writer.WriteAttributeString(ApplicationIdAttributeName, helper.ApplicationId);
            writer.WriteAttributeString(PurchaseDateAttributeName, SerializeLicenseCreationDate());

            string currentLicenseType = SerializeLicenseType();
            writer.WriteAttributeString(LicenseTypeAttributeName, currentLicenseType);

            if (currentLicenseType == LicenseTypeTrialValue)
            {
                writer.WriteAttributeString(LicenseExpirationDateAttributeName, SerializeTrialExpirationDate());
            }

            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// Create the receipt with the "ProductReceipt" node for a purchased product
        /// </summary>
        /// <param name="writer">
        /// The instance of XmlWriter where is generating the XML representation of the
        /// receipt
        /// </param>
        /// <param name="productID">
        /// The id of the purchased product
        /// </param>
        /// <param name="subscription">
        /// The purchase of the product
        /// </param>
        private static void BuildAvailableReceiptsXml(XmlWriter writer, string productID, ItemPurchase subscription)
        {
            //<Receipt Version="1.0" ReceiptDate="...UTC timestamp...">
            writer.WriteStartElement(ReceiptNodeName);
            writer.WriteAttributeString(VersionAttributeName, VersionAttributeValue);

            // LME Server should take the UTC from datagram to avoiding the relative time problems
            writer.WriteAttributeString(ReceiptTimestampAttributeName, DateTime.UtcNow.ToString());
            writer.WriteAttributeString(CertIdAttributeName, string.Empty);

            IClientContextHelper helper = ClientLibrary.Instance.QuoteXmlFile.ClientContextHelper();
            DeviceInformation deviceInfo = helper.BuildDeviceInformationBlock();
            writer.WriteAttributeString(DeviceIdAttributeName, deviceInfo.AshwidId);

            writer.WriteStartElement(ProductReceiptAttributeName);
            writer.WriteAttributeString(ProductIdAttributeName, productID);
            writer.WriteAttributeString(ApplicationIdAttributeName, helper.ApplicationId);

            writer.WriteAttributeString(PurchaseDateAttributeName, subscription.PurchaseDate.ToString());

            string currentLicenseType = SerializeLicenseType();
            writer.WriteAttributeString(LicenseTypeAttributeName, currentLicenseType);
            if (currentLicenseType == LicenseTypeTrialValue)
            {
                writer.WriteAttributeString(LicenseExpirationDateAttributeName, SerializeTrialExpirationDate());
            }

            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Return the available features expiration date
        /// </summary>
        /// <returns>
        /// The available feature expiration date
        /// </returns>
        private static string SerializeTrialExpirationDate()
        {
            DateTime? expirationDate = null;

            if (MenuConverter.FindMenuItem.DeployQueue != null)
            {
                if (MenuConverter.FindMenuItem.DeployQueue.License != null)
                {
                    if (MenuConverter.FindMenuItem.DeployQueue.License.ExpirationDate != null)
                    {
                        expirationDate = MenuConverter.FindMenuItem.DeployQueue.License.ExpirationDate.Value;
                    }
                }
            }

            if (expirationDate == null)
            {
                return string.Empty;
            }

            return expirationDate.Value.ToString();
        }

        /// <summary>
        /// Return the license mode for the available features
        /// </summary>
        /// <returns>
        /// The license mode for the available features
        /// </returns>
        private static string SerializeLicenseType()
        {
            if (!EnforcementManager.Instance.DeployQueue())
            {
                return LicenseTypeFullValue;
            }
            
            return LicenseTypeTrialValue;
        }

        /// <summary>
        /// Return the receipt date for to the available features
        /// </summary>
        /// <returns>
        /// The receipt date for to the available features
        /// </returns>
        private static string SerializeLicenseCreationDate()
        {
            DateTime? creationDate = null;

            if (MenuConverter.FindMenuItem.DeployQueue != null)
            {
                if (MenuConverter.FindMenuItem.DeployQueue.License != null)
                {
                    if (MenuConverter.FindMenuItem.DeployQueue.License.CreationDate != null)
                    {
                        creationDate = MenuConverter.FindMenuItem.DeployQueue.License.CreationDate.Value;
                    }
                }
            }

            if (creationDate == null)
            {
                return string.Empty;
            }

            return creationDate.Value.ToString();
        }

        /// <summary>
        /// Return the license id for the available features
        /// </summary>
        /// <returns>
        /// The license id for the available features
        /// </returns>
        private static string SerializeLicenseId()
        {
            long? id = null;

            if (MenuConverter.FindMenuItem.DeployQueue != null)
            {
                if (MenuConverter.FindMenuItem.DeployQueue.License != null)
                {
                    if (MenuConverter.FindMenuItem.DeployQueue.License.Id != null)
                    {
                        id = MenuConverter.FindMenuItem.DeployQueue.License.Id.Value;
                    }
                }
            }

            if (id == null)
            {
                return string.Empty;
            }

            return id.Value.ToString();
        }
        #endregion
    }
}
