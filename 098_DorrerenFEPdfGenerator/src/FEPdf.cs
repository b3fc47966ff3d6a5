/*
 * Provides the entry points that turn function elements and optional wiring diagrams into a PDF
 * file. Both overloads validate arguments, build a PdfContext, add the diagrams and call Generate
 * inside a using block. The context, and the diagrams it now holds, are therefore disposed once
 * generation returns. The first overload asks the user for a title and description through a
 * dialog; the second takes them as arguments.
 */
using System.Collections.Generic;
using System.Linq;

using log4net;

using Dorreren.FE.Interfaces;
using Dorreren.FE.PdfGenerator.UI;

namespace Dorreren.FE.PdfGenerator
{
    /// <summary>
    /// The function element PDF generator
    /// </summary>
    public static partial class FEPdf
    {
        /// <summary>
        /// Returns false without generating when the dialog is not closed with OK. In that case the
        /// diagrams are never added to the context, so the context does not dispose them.
        /// </summary>
        public static bool CreatePdf(IEnumerable<IFEBase> fes, IEnumerable<WiringDiagram> wiringDiagrams,
            string outputFile)
        {
            if (fes == null)
            {
                throw new System.ArgumentNullException("fes");
            }

            if (string.IsNullOrEmpty(outputFile))
            {
                throw new System.ArgumentException("No output file specified.", "outputFile");
            }

            // fes is materialized once with ToList, so every later pass over the function elements
            // sees the same list.
            using (var context = new PdfContext(fes.ToList(), outputFile))
            {
                if (!FillPdfInfo(context))
                {
                    return false;
                }

                // A null diagram sequence is treated as empty, so the wiring diagrams chapter is
                // then skipped.
                context.AddWiringDiagrams(wiringDiagrams ?? Enumerable.Empty<WiringDiagram>());
                Generate(context);
            }

            return true;
        }

        private static bool FillPdfInfo(PdfContext context)
        {
            using (var dlg = new PdfInfoDialog(context))
            {
                return dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK;
            }
        }

        public static bool CreatePdf(IEnumerable<IFEBase> fes, IEnumerable<WiringDiagram> wiringDiagrams,
            string outputFile, string title, string description)
        {
            if (fes == null)
            {
                throw new System.ArgumentNullException("fes");
            }

            if (string.IsNullOrEmpty(outputFile))
            {
                throw new System.ArgumentException("No output file specified.", "outputFile");
            }

            var ctx = new PdfContext(fes.ToList(), outputFile)
            {
                Title = title,
                Description = description
            };
            using (var context = ctx)
            {
                context.AddWiringDiagrams(wiringDiagrams ?? Enumerable.Empty<WiringDiagram>());
                Generate(context);
            }
            return true;
        }


        internal static readonly ILog Logger = LogManager.GetLogger("FEPdfGenerator");
    }
}
