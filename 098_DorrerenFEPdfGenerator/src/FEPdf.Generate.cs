using System.IO;
using System.Text;

using Dorreren.FE.PdfGenerator.HeaderFooter;
using Norvatec.Nessy.CodeGen.PdfCore.Document;
using Norvatec.Nessy.CodeGen.PdfCore.Toc;
using XfoDotNetCtl;

namespace Dorreren.FE.PdfGenerator
{
    public static partial class FEPdf
    {
        /// <summary>
        /// Builds the chapters of the context, writes the whole XSL-FO document to a temporary file and
        /// formats it into the context's output file.
        /// </summary>
        static void Generate(PdfContext context)
        {
            var factory = new ChapterFactory(context);
            factory.AddConfigStreamChapter();
            factory.AddWiringDiagramsChapter();
            factory.AddFEChapters();

            var pdfFile = new PdfFile
            {
                Logger = Logger,
                Title = context.Title,
                SubTitle = context.SubTitle,
                Description = context.Description,
                ExportDate = context.ExportDate
            };
            pdfFile.OutNeedToc += new PdfTableOfContents { Chapters = factory.Chapters, Logger = Logger }.Generate;
            pdfFile.OutNeedChapters += factory.Chapters.Generate;
            // Asked for once per page sequence; the templates append to their own buffer, so each time a new one.
            pdfFile.OutNeedHeader += sb => new Header { Context = context }.Generate(sb);
            pdfFile.OutNeedFooter += sb => new Footer { Context = context }.Generate(sb);

            var fo = new StringBuilder();
            pdfFile.Generate(fo);

            var foFile = Path.GetTempFileName();
            try
            {
                File.WriteAllText(foFile, fo.ToString());
                using (var formatter = new XfoObj { DocumentURI = foFile, OutputFilePath = context.OutputFile })
                {
                    formatter.Execute();
                }
            }
            finally
            {
                File.Delete(foFile);
            }
        }
    }
}
