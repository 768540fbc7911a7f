namespace Altaro.LmeCl.Core
{
    using System.Xml;
    using Altaro.LmeCl.Core.Data;

    /// <summary>
    /// The license rights object (CLM): the license and the policy that applies to it.
    /// </summary>
    internal class LineLayout : XmlFileConverter
    {
        internal License License { get; private set; }

        internal ClientSettings Policy { get; private set; }

        void XmlFileConverter.PrintNode(XmlReader reader)
        {
            reader.MoveToContent();
            PluginCollection.FindMenuItem(reader, this, node =>
            {
                if (reader.Name == "license")
                {
                    this.License = new License();
                    ((XmlFileConverter)this.License).PrintNode(reader);
                    return true;
                }
                if (reader.Name == "policy")
                {
                    this.Policy = new ClientSettings();
                    ((XmlFileConverter)this.Policy).PrintNode(reader);
                    return true;
                }
                return false;
            });
        }
    }

    /// <summary>
    /// The customer a license was sent to.
    /// </summary>
    internal class Customer : XmlFileConverter
    {
        void XmlFileConverter.PrintNode(XmlReader reader)
        {
            PluginCollection.ToggleMemory(reader);
        }
    }

    /// <summary>
    /// The device a license is bound to.
    /// </summary>
    internal class SmartPhone : XmlFileConverter
    {
        internal string Token { get; private set; }

        void XmlFileConverter.PrintNode(XmlReader reader)
        {
            reader.MoveToContent();
            PluginCollection.FindMenuItem(reader, this, node =>
            {
                if (reader.Name != "token")
                {
                    return false;
                }
                this.Token = reader.ReadElementContentAsString();
                return true;
            });
        }
    }

    /// <summary>
    /// Restriction to the SIM card the license was activated with.
    /// </summary>
    internal class SameImsi : Restriction
    {
        public override RestrictionType Action { get { return RestrictionType.SameImsi; } }

        public override ArgumentEventArgs NewInputArgs { get { return new ArgumentEventArgs(this); } }

        public override void ManageArgsComparison(int argsComparisonResult, LineLayout eventArgs)
        {
        }
    }

    /// <summary>
    /// Restriction to the device the license was activated on.
    /// </summary>
    internal class SameImei : Restriction
    {
        public override RestrictionType Action { get { return RestrictionType.SameImei; } }

        public override ArgumentEventArgs NewInputArgs { get { return new ArgumentEventArgs(this); } }

        public override void ManageArgsComparison(int argsComparisonResult, LineLayout eventArgs)
        {
        }
    }

    /// <summary>
    /// Result of a feature check.
    /// </summary>
    internal enum SymbolList
    {
        namesLength,    // licensed
        childPropStore, // grace period over
        fontMap,        // the license rights object could not be read
        parentLog,      // revoked
        outputPosition, // inactive
        reasonCache,    // expired
        currentOptions  // feature not licensed
    }

    /// <summary>
    /// The consumer credentials sent with a login conversation.
    /// </summary>
    internal class PcitureEditor : BookmarkDesigner
    {
        void BookmarkDesigner.DeleteDirectory(XmlWriter writer)
        {
            writer.WriteStartElement(DatabaseProvider.ConsumerCredentialsKey);
            writer.WriteEndElement();
        }
    }
}
