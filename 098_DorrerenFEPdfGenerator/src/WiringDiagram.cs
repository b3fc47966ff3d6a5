/*
 * Pairs a diagram image and its title with a PdfImage built from it for the wiring diagram
 * chapter. Disposing the diagram releases only that PdfImage, not the Image the caller passed in.
 */
using System;
using System.Drawing;

using Norvatec.Nessy.CodeGen.PdfCore.Document;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.FE.PdfGenerator
{
    public sealed class WiringDiagram : IDisposable
    {
        public WiringDiagram(Image diagram, string title)
        {
            Diagram = diagram;
            Title = title;
            PdfImage = new PdfImage(diagram, FEPdf.Logger);
            // Caps the rendered size of the diagram in the PDF.
            PdfImage.SetMaxSize(24, 17);
        }

        /// <summary>
        /// The diagram to add to the FE PDF.
        /// </summary>
        public Image Diagram { get; private set; }

        /// <summary>
        /// The title of the diagram.
        /// </summary>
        public string Title { get; private set; }

        internal PdfImage PdfImage { get; private set; }

        public override string ToString()
        {
            return Title;
        }

        #region IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        void Dispose(bool disposing)
        {
            // Setting PdfImage to null makes repeated Dispose calls a no-op. The chapter content
            // reads PdfImage.FilePath, so generation must finish before disposal; CreatePdf
            // disposes the context only after Generate returns.
            if (disposing && PdfImage != null)
            {
                PdfImage.Dispose();
                PdfImage = null;
            }
        }
        #endregion
    }
}
