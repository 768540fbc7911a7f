namespace Altaro.LmeCl.Core
{
    using System.Xml;

    /// <summary>
    /// Represents an object data value.
    /// </summary>
    internal interface BookmarkDesigner
    {
        /// <summary>
        /// Write the XML representation of this value into the specified writer.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        void DeleteDirectory(XmlWriter writer);
    }
}
