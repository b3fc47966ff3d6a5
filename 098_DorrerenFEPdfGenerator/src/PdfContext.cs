/*
 * Holds the state shared by one PDF export: the function elements, config stream info, wiring
 * diagrams, output path, user-entered title and description, and an export timestamp. LinkManager
 * hands out one stable link id per object, so chapters and cross-references agree on it. The
 * context owns the wiring diagrams added to it and the lazily created protection icons, and it
 * releases them on Dispose.
 */
using System;
using System.Collections.Generic;

using Dorreren.FE.ConfigStream;
using Dorreren.FE.Interfaces;
using Dorreren.FE.PdfGenerator.Properties;
using Norvatec.Nessy.CodeGen.PdfCore.Document;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.FE.PdfGenerator
{
    /// <summary>
    /// Assigns each object one id on first request and returns that same id on every later request.
    /// </summary>
    public sealed class LinkManager
    {
        readonly Dictionary<object, string> _chapters = new Dictionary<object, string>();

        public const string ConfigStreamMainChapter = "lnkConfigStreamMainChapter";
        public const string WiringDiagramsMainChapter = "lnkWiringDiagramsMainChapter";

        public string ChapterId(IFEBase fe)
        {
            return LinkImpl(_chapters, fe, "lnkFEChapter");
        }

        public string ChapterId(IFETypedObject feTypedObject)
        {
            return LinkImpl(_chapters, feTypedObject, "lnkFETypedObject");
        }

        public string ChapterId(WiringDiagram wiringDiagram)
        {
            return LinkImpl(_chapters, wiringDiagram, "lnkWiringDiagram");
        }

        /// <summary>
        /// A null key yields null, with no id stored. Otherwise the first call for an object stores
        /// prefix, underscore and a new GUID, and later calls return the stored value. Because one
        /// dictionary serves all overloads, an object keeps the prefix of whichever overload first
        /// saw it.
        /// </summary>
        static string LinkImpl<TKey>(Dictionary<TKey, string> chapters, TKey key, string prefix) where TKey : class
        {
            if (key == null)
            {
                return null;
            }

            string chapterId;
            if (chapters.TryGetValue(key, out chapterId))
            {
                return chapterId;
            }

            chapterId = prefix + "_" + Guid.NewGuid();
            chapters[key] = chapterId;

            return chapterId;
        }
    }

    public sealed class PdfContext : IDisposable
    {

        PdfImage _protectedImage;
        PdfImage _unprotectedImage;

        public PdfContext(IList<IFEBase> fes, string outputFile)
        {
            FEs = fes;
            ConfigStream = new ConfigStreamInfo(fes, true);
            WiringDiagrams = new List<WiringDiagram>();
            OutputFile = outputFile;
            Links = new LinkManager();
            // The "g" format is the current culture's short date and time, fixed when the context
            // is built.
            ExportDate = DateTime.Now.ToString("g");
        }

        public string ExportDate { get; private set; }

        public string OutputFile { get; private set; }

        public List<WiringDiagram> WiringDiagrams { get; private set; }

        public IList<IFEBase> FEs { get; private set; }

        public LinkManager Links { get; private set; }

        public string Title { get; set; }
        public string SubTitle { get; set; }

        public string Description { get; set; }
        public ConfigStreamInfo ConfigStream { get; private set; }

        public void AddWiringDiagrams(IEnumerable<WiringDiagram> wiringDiagrams)
        {
            WiringDiagrams.AddRange(wiringDiagrams);
        }

        /// <summary>
        /// true returns the cached protected icon and false returns the cached unprotected icon;
        /// each is created on first use. null returns no image.
        /// </summary>
        public PdfImage GetProtectionImage(bool? isProtected)
        {
            if (isProtected == true)
            {
                if (_protectedImage == null)
                {
                    _protectedImage = new PdfImage(Resources.Protected, FEPdf.Logger);
                }
                return _protectedImage;
            }

            if (isProtected == false)
            {
                if (_unprotectedImage == null)
                {
                    _unprotectedImage = new PdfImage(Resources.Unprotected, FEPdf.Logger);
                }
                return _unprotectedImage;
            }

            return null;
        }

        public override string ToString()
        {
            return OutputFile;
        }

        #region IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        void Dispose(bool disposing)
        {
            // Disposes every diagram passed to AddWiringDiagrams, so callers must not use them
            // after the context is disposed. Clearing the list makes a second Dispose skip them.
            if (disposing)
            {
                foreach (var wd in WiringDiagrams)
                {
                    wd.Dispose();
                }
                WiringDiagrams.Clear();
                MemberDisposer.Dispose(ref _protectedImage);
                MemberDisposer.Dispose(ref _unprotectedImage);
            }
        }
        #endregion

    }
}
