namespace Dorreren.FE.PdfGenerator.Tables
{
    using System.Collections.Generic;
    using System.Linq;
    using Norvatec.Nessy.CodeGen.PdfCore;
    using Norvatec.Nessy.CodeGen.PdfCore.Common;
    using Norvatec.Nessy.CodeGen.PdfCore.Tables;

    /// <summary>
    /// A table cell that renders links, separated by a comma.
    /// </summary>
    internal sealed class CommaSeparatedLinksCell : BaseTableCell
    {
        /// <summary>
        /// Gets or sets the content if no links were added.
        /// </summary>
        /// <value>
        /// The content if no links were added.
        /// </value>
        public string ContentIfNoLinksAdded { get; set; }

        /// <summary>
        /// The links
        /// </summary>
        private readonly IDictionary<string, string> _links = new Dictionary<string, string>();

        /// <summary>
        /// Adds a link whose content will be <paramref name="name"/> and that refers to <paramref name="refLinkId"/>.
        /// If <paramref name="refLinkId"/> is <see langword="null"/>, then <paramref name="name"/> will simply be inserted as plain text.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="refLinkId">The reference link identifier.</param>
        public void AddLink(string name, string refLinkId)
        {
            // Indexer assignment keeps one entry per name: adding the same name again replaces its
            // link id instead of adding a duplicate or throwing.
            _links[name] = refLinkId;
        }

        /// <inheritdoc/>
        public override void Render(IT4CodeGen table)
        {
            XmlGen.WriteOpenTag(table, "fo:block-container");
            {
                var innerContent = GetContent();
                XmlGen.WriteTag(table, "fo:block", innerContent, Attr.PaddingAfter("1pt"), Attr.PaddingBefore("1.2pt"));
            }

            XmlGen.WriteCloseTag(table, "fo:block-container");
        }

        private string GetContent()
        {
            // With no links the cell falls back to the configured text, escaped here because it is
            // written into the markup as is.
            if (_links.Count == 0)
            {
                return XmlGen.EscapeForXml(ContentIfNoLinksAdded);
            }

            // Order follows the dictionary's enumeration, which is not guaranteed to be insertion
            // order; each entry is a link, or plain text when its id is null.
            var links = _links.Select(kvp => XmlGen.LinkOrPlainText(kvp.Key, kvp.Value)).ToArray();
            return string.Join(", ", links);
        }
    }
}
