/*
 * Checks the XSL-FO fragments the PDF generator writes, not a finished PDF. Each generator writes
 * into a StringBuilder, whose text is wrapped in one root that declares the fo prefix and is
 * parsed with LINQ to XML. The type tables and the config stream table must fill exactly
 * Table.ColCount columns in every row, with and without the protection column. Chapters must be
 * numbered in the order they are added, and every link must match a chapter id. Images must shrink
 * to a size limit but never grow.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Dorreren.FE.Interfaces;
using Dorreren.FE.PdfGenerator;
using Dorreren.FE.PdfGenerator.ConfigStream;
using Dorreren.FE.PdfGenerator.TypeTables;
using Dorreren.FE.Types;
using log4net;
using NessyFE.And;
using Norvatec.Nessy.CodeGen.PdfCore;
using Norvatec.Nessy.CodeGen.PdfCore.Document;
using Norvatec.Nessy.CodeGen.PdfCore.Tables;
using Norvatec.Nessy.CodeGen.PdfCore.Toc;
using Xunit;

namespace NessyFE.PdfGenerator.Tests
{
    public class TableAndTocTests
    {
        static readonly XNamespace Fo = "http://www.w3.org/1999/XSL/Format";

        static XElement Fragment(ICodeGen codeGen)
        {
            var sb = new StringBuilder();
            codeGen.Generate(sb);
            // Generators write bare fo: elements, so parsing needs this wrapper to declare the
            // prefix and to give the fragment a single root.
            return XElement.Parse("<r xmlns:fo=\"http://www.w3.org/1999/XSL/Format\">" + sb + "</r>");
        }

        /// <summary>
        /// A missing span attribute counts as 1, the XSL-FO default.
        /// </summary>
        static int Span(XElement cell, string attribute) => (int?)cell.Attribute(attribute) ?? 1;

        // Columns each row of a table covers: its own cells plus the cells of earlier rows that span down into it.
        static IEnumerable<int> RowWidths(XElement table)
        {
            var spanningDown = new List<int[]>(); // remaining rows, columns
            foreach (var row in table.Descendants(Fo + "table-row"))
            {
                var cells = row.Elements(Fo + "table-cell").ToList();
                // Width is the columns still held by cells from earlier rows plus this row's own
                // column spans; a cell with rows-spanned 3 and columns-spanned 2 adds 2 to each of
                // the next two rows.
                yield return spanningDown.Sum(s => s[1]) + cells.Sum(c => Span(c, "number-columns-spanned"));
                // Earlier entries lose one row and are dropped at zero; this row's cells that span
                // down are added with one row less, since the current row is already counted.
                spanningDown = spanningDown.Select(s => new[] { s[0] - 1, s[1] }).Where(s => s[0] > 0)
                    .Concat(cells.Where(c => Span(c, "number-rows-spanned") > 1)
                        .Select(c => new[] { Span(c, "number-rows-spanned") - 1, Span(c, "number-columns-spanned") }))
                    .ToList();
            }
        }

        [Fact]
        public void EveryRowOfTheTypeAndConfigStreamTables_FillsTheTableColumns_WithOrWithoutProtectionColumn()
        {
            var and = new NfandFE();
            var delay = new DelayFE();
            // A three-entry byte array supplies the array table; the delay FE is passed as its
            // owning FE.
            var buffer = FETypeFactory.FixedArray<FENumericType<byte>>(3, i => new FENumericType<byte>(0, 0, 0, 9, 8) { Name = "Entry", TypeId = new FETypeId(1) }, "Buffer");
            using (var context = new PdfContext(new IFEBase[] { and, delay }, "out.pdf"))
            {
                var tables = new List<ICodeGen> { new ConfigStreamTable { ConfigStream = context.ConfigStream, Links = context.Links } };
                // Every table kind is built both without and with the protection column, so both
                // layouts must reach the full column count.
                foreach (var protection in new[] { false, true })
                {
                    tables.Add(new SimpleTypeTable { Info = new NumericTypeInfo(delay.Time, context, delay) { ShowProtectionColumn = protection } });
                    tables.Add(new BitFieldTypeTable { Info = new BitFieldTypeInfo(and.Input, context, and) { ShowProtectionColumn = protection } });
                    tables.Add(new StructTypeTable { Info = new StructTypeInfo(delay.Edge, context, delay) { ShowProtectionColumn = protection } });
                    tables.Add(new ArrayTypeTable { Info = new ArrayTypeInfo(buffer, context, delay) { ShowProtectionColumn = protection } });
                }

                // Single fails if a generator wrote no table or more than one.
                foreach (var table in tables.Select(t => Fragment(t).Descendants(Fo + "table").Single()))
                {
                    Assert.Equal(Table.ColCount, table.Elements(Fo + "table-column").Count());
                    Assert.All(RowWidths(table), width => Assert.Equal(Table.ColCount, width));
                }
            }
        }

        [Fact]
        public void Chapters_AreNumberedInTreeOrder_AndEveryTocAndTableLinkFindsItsChapter()
        {
            var and = new NfandFE();
            using (var context = new PdfContext(new IFEBase[] { and, new DelayFE() }, "out.pdf"))
            {
                var bitmap = new Bitmap(40, 20);
                bitmap.SetResolution(96, 96);
                context.AddWiringDiagrams(new[] { new WiringDiagram(bitmap, "Page 1") });
                // The expected numbering 1, 2, 3 follows this call order: config stream, then
                // wiring diagrams, then one chapter per FE.
                var factory = new ChapterFactory(context);
                factory.AddConfigStreamChapter();
                factory.AddWiringDiagramsChapter();
                factory.AddFEChapters();

                var toc = Fragment(new PdfTableOfContents { Chapters = factory.Chapters, Logger = LogManager.GetLogger("test") });
                var chapters = Fragment(factory.Chapters);

                var tocEntries = toc.Descendants(Fo + "basic-link").Select(l => l.Value.Trim()).ToList();
                Assert.Equal(new[] { "1. Config Stream", "2. Wiring Diagrams", "2.1. Page 1", "3. Function Element 'And'", "3.1. Input 'In1'", "3.2. Input 'In2'" },
                    tocEntries.Take(6));
                // The Delay FE has no inputs, so two entries after its heading comes Edge, the
                // second parameter that GetParameters yields.
                Assert.Equal("4.2. Parameter 'Edge'", tocEntries[tocEntries.IndexOf("4. Function Element 'Delay'") + 2]);

                var ids = chapters.Descendants().Attributes("id").Select(a => a.Value).ToList();
                Assert.Equal(ids.Count, ids.Distinct().Count());
                var links = toc.Descendants().Concat(chapters.Descendants())
                    .SelectMany(e => e.Attributes("internal-destination").Concat(e.Attributes("ref-id"))).Select(a => a.Value).ToList();
                // Every internal-destination or ref-id used in the TOC or in the chapters must be
                // one of the ids the chapters define.
                Assert.Subset(new HashSet<string>(ids), new HashSet<string>(links));
                // The FE chapter's "Inputs:" row links to the input chapters.
                Assert.Contains(context.Links.ChapterId(and.Inputs.Last()), chapters.Descendants().Attributes("internal-destination").Select(a => a.Value));
            }
        }

        [Fact]
        public void PdfImage_IsShrunkToTheLimitKeepingItsAspect_ButNeverEnlarged()
        {
            var wide = new Bitmap(1134, 378); // 30 x 10 cm at 96 dpi
            wide.SetResolution(96, 96);
            var small = new Bitmap(189, 189); // 5 x 5 cm
            small.SetResolution(96, 96);
            using (var wideImage = new PdfImage(wide, LogManager.GetLogger("test")))
            using (var smallImage = new PdfImage(small, LogManager.GetLogger("test")))
            {
                // Limits are 24 cm wide and 17 cm high; the 30 by 10 cm image scales by 24/30 =
                // 0.8 to 24 by 8 cm, while the 5 by 5 cm image already fits and keeps its size.
                wideImage.SetMaxSize(24, 17);
                smallImage.SetMaxSize(24, 17);
                Assert.Equal(new[] { "24.00cm", "8.00cm" }, new[] { wideImage.ContentWidth, wideImage.ContentHeight });
                Assert.Equal(new[] { "5.00cm", "5.00cm" }, new[] { smallImage.ContentWidth, smallImage.ContentHeight });
            }
        }
    }
}
