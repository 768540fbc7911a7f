/*
 * Data classes for the store: the catalog (items, prices, custom properties and the app's
 * listing), single purchases, the purchase history and the service-information groups shown for a
 * license. Most are DataContract types. ItemPurchaseCart instead reads and writes its own XML form
 * through two explicit interface methods. DirectoryEditor and AssemblyContext carry no
 * serialization attributes. An ItemPurchase keeps only the Sku of its Item, while a history entry
 * keeps the whole Item.
 */
namespace Altaro.LmeCl.Core.Data
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml;

    /// <summary>
    /// An item of the store catalog (JSON from the server, stored with the DataContractSerializer).
    /// </summary>
    [DataContract]
    internal class Item
    {
        [DataMember] public string Sku { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public Price Price { get; set; }
        /// <summary>
        /// The initializer runs only for objects created with new; DataContractSerializer does not
        /// run initializers for DataContract types, so a deserialized Item whose data lacks this
        /// member has Properties null.
        /// </summary>
        [DataMember] public IDictionary<string, ItemProperty> Properties { get; set; } = new Dictionary<string, ItemProperty>();
    }

    [DataContract]
    internal class Price
    {
        /// <summary>
        /// The amount does not say which currency it is in; it must be read together with
        /// CurrencyIsoCode.
        /// </summary>
        [DataMember] public double Amount { get; set; }
        [DataMember] public string CurrencyIsoCode { get; set; }
    }

    [DataContract]
    internal class ItemProperty
    {
        [DataMember] public string Contents { get; set; }
    }

    /// <summary>
    /// The store catalog: the items and the application's own listing.
    /// </summary>
    [DataContract]
    internal class ItemCatalog
    {
        /// <summary>
        /// Same caveat as Item.Properties: the empty list exists only for objects built with new.
        /// </summary>
        [DataMember] public List<Item> Items { get; set; } = new List<Item>();
        [DataMember] public AppListing App { get; set; }
        [DataMember] public DateTime? DownloadedDate { get; set; }
    }

    /// <summary>
    /// The application's own store listing.
    /// </summary>
    [DataContract]
    internal class AppListing
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string FormattedPrice { get; set; }
    }

    /// <summary>
    /// A purchase of an item.
    /// </summary>
    [DataContract]
    internal class ItemPurchase
    {
        /// <summary>
        /// Copies only item.Sku, so a null item throws NullReferenceException and the catalog Item
        /// itself is not kept.
        /// </summary>
        public ItemPurchase(Item item, int quantity, DateTime? purchaseDate)
        {
            this.Sku = item.Sku;
            this.Quantity = quantity;
            this.PurchaseDate = purchaseDate;
        }

        [DataMember] public string Sku { get; set; }
        [DataMember] public int Quantity { get; set; }
        [DataMember] public DateTime? PurchaseDate { get; set; }
    }

    /// <summary>
    /// The purchase history sent by the server.
    /// </summary>
    internal class AssemblyContext
    {
        public List<DirectoryEditor> PurchasedItems { get; set; } = new List<DirectoryEditor>();
    }

    /// <summary>
    /// An entry of the purchase history.
    /// </summary>
    internal class DirectoryEditor
    {
        /// <summary>
        /// Holds the whole catalog Item, unlike ItemPurchase, which keeps just the Sku.
        /// </summary>
        public Item Item { get; set; }
        public int Quantity { get; set; }
        public DateTime? PurchaseDate { get; set; }
    }

    /// <summary>
    /// The items bought in one purchase: &lt;itemPurchaseCart id=""&gt;&lt;purchase sku="" quantity="" purchaseDate="ms"/&gt;...
    /// </summary>
    public class ItemPurchaseCart : XmlFileConverter, BookmarkDesigner
    {
        internal string CartId { get; set; }

        /// <summary>
        /// The setter is private and the list starts empty, so writing a cart that was never read
        /// produces only the root element with its id.
        /// </summary>
        internal List<ItemPurchase> Purchases { get; private set; } = new List<ItemPurchase>();

        void XmlFileConverter.PrintNode(XmlReader reader)
        {
            reader.MoveToContent();
            // GetAttribute returns null when the id attribute is absent, which leaves CartId null.
            this.CartId = reader.GetAttribute("id");
            PluginCollection.FindMenuItem(reader, this, node =>
            {
                // Returning false leaves any other element to the caller of the callback; only
                // purchase elements become entries.
                if (reader.Name != "purchase")
                {
                    return false;
                }

                string date = reader.GetAttribute("purchaseDate");
                // Convert.ToInt32 turns a missing quantity (null) into 0 and throws
                // FormatException on non-numeric text; a missing purchaseDate gives a null date
                // without any conversion.
                this.Purchases.Add(new ItemPurchase(new Item { Sku = reader.GetAttribute("sku") }, Convert.ToInt32(reader.GetAttribute("quantity")),
                    date != null ? PluginCollection.NavigateDirectory(date) : (DateTime?)null));
                PluginCollection.ToggleMemory(reader);
                return true;
            });
        }

        void BookmarkDesigner.DeleteDirectory(XmlWriter writer)
        {
            writer.WriteStartElement("itemPurchaseCart");
            writer.WriteAttributeString("id", this.CartId);
            foreach (ItemPurchase purchase in this.Purchases)
            {
                writer.WriteStartElement("purchase");
                writer.WriteAttributeString("sku", purchase.Sku);
                writer.WriteAttributeString("quantity", purchase.Quantity.ToString());
                // A null date omits the attribute, which the read side turns back into a null
                // PurchaseDate.
                if (purchase.PurchaseDate != null)
                {
                    writer.WriteAttributeString("purchaseDate", PluginCollection.HidePartition(purchase.PurchaseDate.Value));
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// A group of service information, shown by the manage-license page.
    /// </summary>
    [DataContract]
    internal class ServiceInformationGroup
    {
        public ServiceInformationGroup(string title, int? position)
        {
            this.Title = title;
            this.Position = position;
            // Informations always starts as an empty list, so items can be added right after
            // construction.
            this.Informations = new List<ServiceInformationItem>();
        }

        [DataMember] public string Title { get; set; }
        [DataMember] public int? Position { get; set; }
        [DataMember] public IList<ServiceInformationItem> Informations { get; set; }
    }

    [DataContract]
    internal class ServiceInformationItem
    {
        public ServiceInformationItem(string name, string label, string dataType, string value, int? position)
        {
            this.Name = name;
            this.Label = label;
            this.DataType = dataType;
            this.Value = value;
            this.Position = position;
        }

        [DataMember] public string Name { get; set; }
        [DataMember] public string Label { get; set; }
        [DataMember] public string DataType { get; set; }
        [DataMember] public string Value { get; set; }
        [DataMember] public int? Position { get; set; }
    }
}
