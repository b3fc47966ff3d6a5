namespace Dorreren.FE.PdfGenerator.Tables
{
    using Norvatec.Nessy.CodeGen.PdfCore;
    using Norvatec.Nessy.CodeGen.PdfCore.Common;
    using Norvatec.Nessy.CodeGen.PdfCore.Document;
    using Norvatec.Nessy.CodeGen.PdfCore.Tables;

    /// <summary>
    /// A table cell that displays an image.
    /// </summary>
    internal sealed class ImageCell : BaseTableCell
    {
        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        /// <value>
        /// The image.
        /// </value>
        public PdfImage Image { get; set; }

        /// <inheritdoc/>
        public override void Render(IT4CodeGen table)
        {
            // The block is always written, so a missing image still leaves a valid, empty cell
            // rather than no content at all.
            XmlGen.WriteOpenTag(table, "fo:block");
            if (Image != null)
            {
                XmlGen.WriteTag(
                    table,
                    "fo:external-graphic",
                    string.Empty,
                    Attr.Src(XmlGen.EscapeForXml(Image.FilePath)),
                    Attr.ContentWidth(Image.ContentWidth),
                    Attr.ContentHeight(Image.ContentHeight));
            }

            XmlGen.WriteCloseTag(table, "fo:block");
        }
    }
}
