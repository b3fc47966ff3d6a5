namespace Dorreren.FE.PdfGenerator.Tables
{
    using Norvatec.Nessy.CodeGen.PdfCore;
    using Norvatec.Nessy.CodeGen.PdfCore.Common;
    using Norvatec.Nessy.CodeGen.PdfCore.Tables;

    /// <summary>
    /// A vertical table cell whose content is rotated by 90 degrees.
    /// </summary>
    internal sealed class VerticalCell : BaseTableCell
    {
        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        /// <value>
        /// The content.
        /// </value>
        public string Content { get; set; }

        /// <summary>
        /// Gets or sets the reference link identifier.
        /// </summary>
        /// <value>
        /// The reference link identifier.
        /// </value>
        public string RefLinkId { get; set; }

        /// <inheritdoc/>
        public override void Render(IT4CodeGen table)
        {
            // Rotating the container by 90 degrees turns the text to run vertically, which suits a
            // narrow column spanning several rows.
            XmlGen.WriteOpenTag(table, "fo:block-container", Attr.ReferenceOrientation(90));
            // Content is a link when a reference id is set, otherwise plain text; the larger top
            // padding offsets the rotated text from the cell edge.
            XmlGen.WriteTag(table, "fo:block", XmlGen.LinkOrPlainText(Content, RefLinkId), Attr.PaddingAfter("1pt"), Attr.PaddingBefore("1.8mm"));
            XmlGen.WriteCloseTag(table, "fo:block-container");
        }
    }
}
