/*
 * Produces the whole XSL-FO document text for the PDF: page masters, a title-page sequence, a
 * contents sequence and a chapter sequence. Only the title-page values come from this class's
 * properties. Header, footer, contents and chapters come from handlers of the four events. Each
 * handler is called mid-template with the same StringBuilder that Write appends to, so its text
 * lands exactly at that point. Generate runs TransformText once and appends the result to the
 * caller's builder.
 */
#pragma warning disable 1591

namespace Norvatec.Nessy.CodeGen.PdfCore.Document {
    using System;
    using System.Linq;
    using System.Text;
    using System.Reflection;
    using Norvatec.Nessy.CodeGen.PdfCore.Common;
    using System.Globalization;
    using log4net;
    using Norvatec.Nessy.CodeGen.PdfCore;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class PdfFile : PdfFileBase, IT4CodeGen, ICodeGen {
        
        public ToStringInstanceHelper ToStringHelper {
            get {
                return this.toStringHelperField;
            }
        }
        
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText() {
            // Resets the output buffer before writing, so the returned text starts with the XML
            // declaration.
            this.GenerationEnvironment = null;
            // Defines a portrait and a landscape A4 master, but every page sequence below
            // references only the landscape one. The first sequence is the title page and has no
            // header or footer.
            this.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<fo:root xmlns:fo=\"http://www.w3.org/1999/XSL/Format\">\r\n  <fo:layout-master-set>\r\n    <fo:simple-page-master master-name=\"standardPortrait\" page-height=\"29.7cm\" page-width=\"21cm\" margin-left=\"12mm\" margin-right=\"8mm\" margin-top=\"5mm\" margin-bottom=\"5mm\">\r\n      <fo:region-body margin-top=\"12mm\" margin-bottom=\"10mm\"/>\r\n      <fo:region-before region-name=\"Header\" extent=\"12mm\"/>\r\n      <fo:region-after region-name=\"Footer\" extent=\"12mm\" padding-before=\"2mm\"/>\r\n    </fo:simple-page-master>\r\n    <fo:simple-page-master master-name=\"standardLandscape\" page-height=\"21cm\" page-width=\"29.7cm\" margin-left=\"12mm\" margin-right=\"8mm\" margin-top=\"15mm\" margin-bottom=\"5mm\">\r\n      <fo:region-body margin-top=\"12mm\" margin-bottom=\"12mm\"/>\r\n      <fo:region-before region-name=\"Header\" extent=\"12mm\"/>\r\n      <fo:region-after region-name=\"Footer\" extent=\"10mm\" padding-before=\"2mm\"/>\r\n    </fo:simple-page-master>\r\n  </fo:layout-master-set>\r\n  <fo:page-sequence master-reference=\"standardLandscape\">\r\n    <fo:flow flow-name=\"xsl-region-body\" font-family=\"Arial\">\r\n      <fo:block padding-after=\"0.5em\" font-size=\"18pt\" font-weight=\"700\" text-align=\"center\">");
            // Every inserted value passes through EscapeForXml first, which turns null into an
            // empty string. As a result ToStringWithCulture, which throws on null, never receives
            // null.
            this.Write(this.ToStringHelper.ToStringWithCulture(Norvatec.Nessy.CodeGen.PdfCore.Common.XmlGen.EscapeForXml(Title)));
            this.Write("</fo:block>\r\n      <fo:block padding-after=\"2em\" font-size=\"14pt\" font-weight=\"normal\" text-align=\"center\">\r\n        ");
            this.Write(this.ToStringHelper.ToStringWithCulture(Norvatec.Nessy.CodeGen.PdfCore.Common.XmlGen.EscapeForXml(SubTitle)));
            this.Write("\r\n      </fo:block>\r\n      <fo:block padding-after=\"2em\" font-size=\"60pt\" font-weight=\"700\" text-align=\"center\">Northwind Sensors</fo:block>\r\n      <fo:block padding-after=\"0.2em\" font-size=\"18pt\" font-weight=\"normal\" text-align=\"right\">\r\n        ");
            // SubTitle appears twice: centred under the title, and again right-aligned in the text
            // block below.
            this.Write(this.ToStringHelper.ToStringWithCulture(Norvatec.Nessy.CodeGen.PdfCore.Common.XmlGen.EscapeForXml(SubTitle)));
            this.Write("\r\n      </fo:block>\r\n      <fo:block padding-before=\"1pt\" padding-after=\"1pt\" font-size=\"14pt\" font-weight=\"normal\" text-align=\"right\">\r\n        ");
            this.Write(this.ToStringHelper.ToStringWithCulture(Norvatec.Nessy.CodeGen.PdfCore.Common.XmlGen.EscapeForXml(Description)));
            this.Write("\r\n      </fo:block>\r\n      <fo:block padding-after=\"0.2em\" font-size=\"14pt\" font-weight=\"normal\" text-align=\"right\">Northwind Sensors</fo:block>\r\n      <fo:block padding-before=\"1pt\" padding-after=\"1pt\" font-size=\"14pt\" font-weight=\"normal\" text-align=\"right\">Safety Systems</fo:block>\r\n      <fo:block padding-before=\"1pt\" padding-after=\"1pt\" font-size=\"14pt\" font-weight=\"normal\" text-align=\"right\">Musterstrasse 1</fo:block>\r\n      <fo:block padding-before=\"1pt\" padding-after=\"1pt\" font-size=\"14pt\" font-weight=\"normal\" text-align=\"right\">D-00000 Musterstadt</fo:block>\r\n      <fo:block padding-before=\"1pt\" padding-after=\"1pt\" font-size=\"14pt\" font-weight=\"normal\" text-align=\"right\">Export Date: ");
            // Holds the constructor's timestamp unless ExportDate is set again before
            // TransformText runs.
            this.Write(this.ToStringHelper.ToStringWithCulture(Norvatec.Nessy.CodeGen.PdfCore.Common.XmlGen.EscapeForXml(ExportDate)));
            this.Write("</fo:block>\r\n    </fo:flow>\r\n  </fo:page-sequence>\r\n  <fo:page-sequence master-reference=\"standardLandscape\">\r\n    ");
            // Header and footer are written before fo:flow, because XSL-FO requires static content
            // to come before the flow within a page sequence.
            this.WriteHeader();
            this.Write("    ");
            this.WriteFooter();
            this.Write("    <fo:flow flow-name=\"xsl-region-body\" font-family=\"Arial\">\r\n      <fo:block xmlns:axf=\"http://www.antennahouse.com/names/XSL/Extensions\" font-family=\"Arial\" font-size=\"15pt\" font-weight=\"700\" padding-after=\"13pt\" provisional-distance-between-starts=\"10mm\">\r\n        Contents\r\n      </fo:block>\r\n\t  ");
            // The contents handler appends its entries directly after the Contents heading block.
            this.WriteToc();
            this.Write("    </fo:flow>\r\n  </fo:page-sequence>\r\n  <fo:page-sequence master-reference=\"standardLandscape\">\r\n    ");
            // The header and footer handlers run a second time here, once for each page sequence,
            // so they must be able to produce their output more than once per document.
            this.WriteHeader();
            this.Write("    ");
            this.WriteFooter();
            // The break-before block starts the chapter text on a fresh page.
            this.Write("    <fo:flow flow-name=\"xsl-region-body\" font-family=\"Arial\">\r\n      <fo:block xmlns:axf=\"http://www.antennahouse.com/names/XSL/Extensions\" break-before=\"page\"/>\r\n      ");
            // Any method taking a StringBuilder fits this event, for example
            // ChapterContainer.Generate.
            this.WriteChapters();
            // This empty block gives the end of the chapter flow an id that other FO elements can
            // reference.
            this.Write("      <fo:block id=\"content_terminator\"/>\r\n    </fo:flow>\r\n  </fo:page-sequence>\r\n</fo:root>\r\n");
            return this.GenerationEnvironment.ToString();
        }

		public ILog Logger { get; set; }

		public string Title { get; set; }

		public string SubTitle { get; set; }

		public string Description { get; set; }

		public string ExportDate { get; set; }

        private ToStringInstanceHelper toStringHelperField = new ToStringInstanceHelper();

		public PdfFile() {
			// The "g" format gives the short date plus the short time in the current culture, so
			// the text depends on the culture active when the object is built.
			ExportDate = DateTime.Now.ToString("g");
		}
	
		public void Generate(StringBuilder sb) {
			Logger.InfoFormat("Generating PDF document '{0}'.", Title);

			var content = TransformText();
			sb.AppendLine(content);
		}

		/// <summary>
		/// Each of the four helpers invokes its event without a null check. Every event therefore
		/// needs a handler before TransformText runs, or a NullReferenceException is thrown.
		/// </summary>
		private void WriteChapters() {
			OutNeedChapters(GenerationEnvironment);
		}

		private void WriteHeader() {
			OutNeedHeader(GenerationEnvironment);
		}

		private void WriteFooter() {
			OutNeedFooter(GenerationEnvironment);
		}

		private void WriteToc() {
			OutNeedToc(GenerationEnvironment);
		}

		/// <summary>
		/// Handlers receive the live generation buffer and must append to it, not replace it,
		/// because the template keeps writing after they return.
		/// </summary>
		public event Action<StringBuilder> OutNeedChapters;

		public event Action<StringBuilder> OutNeedHeader;

		public event Action<StringBuilder> OutNeedFooter;

		public event Action<StringBuilder> OutNeedToc;
        
        /// <summary>
        /// This class is used to convert an object to string according to current culture
        /// </summary>
        public class ToStringInstanceHelper {
            
            /// <summary>
            /// Defaults to the invariant culture, so numbers and dates convert the same way on
            /// every machine.
            /// </summary>
            private System.IFormatProvider formatProviderField  = System.Globalization.CultureInfo.InvariantCulture;
            
            /// <summary>
            /// Gets or sets format provider to be used by ToStringWithCulture method.
            /// </summary>
            public System.IFormatProvider FormatProvider {
                get {
                    return this.formatProviderField ;
                }
                // A null provider is ignored, so the field is never null.
                set {
                    if ((value != null)) {
                        this.formatProviderField  = value;
                    }
                }
            }
            
            /// <summary>
            /// This is called from the compile/run appDomain to convert objects within an expression block to a string
            /// </summary>
            public string ToStringWithCulture(object objectToConvert) {
                if ((objectToConvert == null)) {
                    throw new System.ArgumentNullException("objectToConvert");
                }
                System.Type t = objectToConvert.GetType();
                // Looks for a public ToString(IFormatProvider) on the runtime type. String has
                // one, so escaped text comes back unchanged, while a double 1.5 becomes "1.5"
                // under the invariant culture.
                System.Reflection.MethodInfo method = t.GetMethod("ToString", new System.Type[] {
                            typeof(System.IFormatProvider)});
                if ((method == null)) {
                    // Types without that overload fall back to plain ToString.
                    return objectToConvert.ToString();
                }
                else {
                    return ((string)(method.Invoke(objectToConvert, new object[] {
                                this.formatProviderField })));
                }
            }
        }
    }
}

#pragma warning restore 1591
