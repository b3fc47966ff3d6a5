namespace Dorreren.FE.PdfGenerator.Tables
{
    using System.Collections.Generic;
    using System.Drawing;
    using Dorreren.FE.Interfaces;
    using Norvatec.Nessy.CodeGen.PdfCore.Common;
    using Norvatec.Nessy.CodeGen.PdfCore.Document;
    using Norvatec.Nessy.CodeGen.PdfCore.Tables;

    /// <summary>
    /// Extension methods for <see cref="BaseTableCell"/>.
    /// </summary>
    internal static class TableCellExtensions
    {
        /// <summary>
        /// Converts <paramref name="content"/> to a <see cref="TableCellStyle.Header"/> table cell.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <returns>A <see cref="BaseTableCell"/>.</returns>
        public static BaseTableCell HeaderCell(this string content)
        {
            return content.Cell(TableCellStyle.Header);
        }

        /// <summary>
        /// Converts <paramref name="content"/> to a <see cref="TableCellStyle.Header"/> table cell that is left-aligned.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <returns>A <see cref="BaseTableCell"/>.</returns>
        public static BaseTableCell LeftAlignedHeaderCell(this string content)
        {
            var style = TableCellStyle.Header.Override(Attr.TextAlign(StringAlignment.Near));
            return content.Cell(style);
        }

        /// <summary>
        /// Converts <paramref name="content"/> to a <see cref="TableCellStyle.Numeric"/> table cell.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="alternation">The row alternation.</param>
        /// <returns>A <see cref="BaseTableCell"/>.</returns>
        public static BaseTableCell NumericCell(this string content, RowAlternation alternation = RowAlternation.NoAlternation)
        {
            // Numeric style is kept but its background is replaced by the row shading; with no
            // alternation the override attribute is null.
            var style = TableCellStyle.Numeric.Override(alternation.BackgroundColor());
            return content.Cell(style);
        }

        /// <summary>
        /// Converts <paramref name="content"/> to a <see cref="TableCellStyle.Default"/> table cell.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="alternation">The row alternation.</param>
        /// <param name="refLinkId">The optional reference link id.</param>
        /// <param name="rowSpan">The optional number of rows to span.</param>
        /// <returns>A <see cref="BaseTableCell"/>.</returns>
        public static BaseTableCell DefaultCell(this string content, RowAlternation alternation = RowAlternation.NoAlternation, string refLinkId = null, int rowSpan = 1)
        {
            // Same shading override as numeric cells, so every cell of one element's rows shares
            // its background.
            var style = TableCellStyle.Default.Override(alternation.BackgroundColor());
            return content.Cell(style, refLinkId, rowSpan);
        }

        /// <summary>
        /// Converts <paramref name="content"/> to a <see cref="TableCellStyle.Default"/> vertical table cell, where the text is rotated by 90 degrees.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="refLinkId">The reference link identifier.</param>
        /// <param name="alternation">The row alternation.</param>
        /// <param name="rowSpan">The optional number of rows to span.</param>
        /// <returns>A <see cref="BaseTableCell"/>.</returns>
        public static BaseTableCell VerticalCell(this string content, string refLinkId, RowAlternation alternation, int rowSpan = 1)
        {
            // Centers the rotated text across the rows it spans; the config stream table passes
            // the element's item count, so three items give a cell three rows high.
            var style = TableCellStyle.Default.Override(alternation.BackgroundColor(), Attr.DisplayAlign(StringAlignment.Center));
            return new VerticalCell { Style = style, Content = content, RefLinkId = refLinkId, RowSpan = rowSpan };
        }

        /// <summary>
        /// Converts <paramref name="image"/> to an image table cell.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns>A <see cref="BaseTableCell"/>.</returns>
        public static BaseTableCell ImageCell(this PdfImage image)
        {
            // Image cells get no row shading, only centered content.
            var style = TableCellStyle.Default.Override(Attr.TextAlign(StringAlignment.Center));
            return new ImageCell { Image = image, Style = style };
        }

        /// <summary>
        /// Converts <paramref name="content"/> to a <paramref name="style"/> table cell.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="style">The style.</param>
        /// <param name="refLinkId">The optional reference link id.</param>
        /// <param name="rowSpan">The optional number of rows to span.</param>
        /// <returns>A <see cref="BaseTableCell"/>.</returns>
        private static BaseTableCell Cell(this string content, TableCellStyle style, string refLinkId = null, int rowSpan = 1)
        {
            // Link id and row span default to no link and a single row, matching the public
            // helpers' defaults.
            return new TableCell(content) { Style = style, RefLinkId = refLinkId, RowSpan = rowSpan };
        }

        /// <summary>
        /// Gets a <see cref="Attr"/> for <paramref name="alternation"/> to set the background color.
        /// </summary>
        /// <param name="alternation">The row alternation.</param>
        /// <returns>A <see cref="Attr"/> for <paramref name="alternation"/> or <see langword="null"/> if <paramref name="alternation"/> is <see cref="RowAlternation.NoAlternation"/>.</returns>
        private static Attr BackgroundColor(this RowAlternation alternation)
        {
            // Odd rows are white and even rows light grey; the config stream table flips the kind
            // per element, not per item, so all rows of one element share a shade.
            if (alternation == RowAlternation.OddRow)
            {
                return Attr.BackgroundColor("white");
            }

            if (alternation == RowAlternation.EvenRow)
            {
                return Attr.BackgroundColor("#f0f0f0");
            }

            // Null means no background override, so the base style's own background stays in
            // effect.
            return null;
        }

        /// <summary>
        /// Converts <paramref name="typedObjects"/> to one cell of comma-separated links to their chapters, "-" if there are none.
        /// </summary>
        /// <param name="typedObjects">The typed objects.</param>
        /// <param name="links">The link manager that gives each object's chapter id.</param>
        /// <returns>A <see cref="BaseTableCell"/>.</returns>
        public static BaseTableCell TypedObjectLinksCell(this IEnumerable<IFETypedObject> typedObjects, LinkManager links)
        {
            var cell = new CommaSeparatedLinksCell { ContentIfNoLinksAdded = "-" };
            foreach (var typedObject in typedObjects)
            {
                cell.AddLink(typedObject.Name, links.ChapterId(typedObject));
            }

            return cell;
        }

        public static BaseTableCell SetTransparent(this BaseTableCell cell)
        {
            // Empty values clear the border and background the style would otherwise give; the
            // cell is changed in place and returned for chaining.
            var style = cell.Style.Override(Attr.Border(string.Empty), Attr.BackgroundColor(string.Empty));
            cell.Style = style;
            return cell;
        }
    }
}
