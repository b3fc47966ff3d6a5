#pragma warning disable 1591

namespace Norvatec.Nessy.CodeGen.PdfCore.Document {
    using System;
    using System.Collections.Generic;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class Chapter : ChapterBase, IT4CodeGen, ICodeGen {
        
        public ToStringInstanceHelper ToStringHelper {
            get {
                return this.toStringHelperField;
            }
        }
        
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText() {
            this.GenerationEnvironment = null;

			if (Level == 1) {
            this.Write("\t<fo:list-block xmlns:axf=\"http://www.antennahouse.com/names/XSL/Extensions\" font-family=\"Arial\" font-size=\"15pt\" font-weight=\"700\" padding-after=\"13pt\" provisional-distance-between-starts=\"10mm\">\r\n\t\t<fo:list-item>\r\n\t\t\t<fo:list-item-label end-indent=\"label-end()\">\r\n\t\t\t\t<fo:block id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Norvatec.Nessy.CodeGen.PdfCore.Common.XmlGen.EscapeForXml(LinkId)));
            this.Write("\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Norvatec.Nessy.CodeGen.PdfCore.Common.XmlGen.EscapeForXml(Number)));
            this.Write("</fo:block>\r\n\t\t\t</fo:list-item-label>\r\n\t\t\t<fo:list-item-body start-indent=\"body-start()\">\r\n\t\t\t\t<fo:block axf:outline-level=\"1\" axf:outline-expand=\"True\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Norvatec.Nessy.CodeGen.PdfCore.Common.XmlGen.EscapeForXml(Title)));
            this.Write("</fo:block>\r\n\t\t\t</fo:list-item-body>\r\n\t\t</fo:list-item>\r\n\t</fo:list-block>\r\n\t");
            this.WriteContent();
} else if (Level == 2) {
            this.Write("\t<fo:list-block xmlns:axf=\"http://www.antennahouse.com/names/XSL/Extensions\" font-family=\"Arial\" font-size=\"13pt\" font-weight=\"600\" padding-after=\"12pt\" provisional-distance-between-starts=\"15mm\">\r\n\t\t<fo:list-item>\r\n\t\t\t<fo:list-item-label end-indent=\"label-end()\">\r\n\t\t\t\t<fo:block id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Norvatec.Nessy.CodeGen.PdfCore.Common.XmlGen.EscapeForXml(LinkId)));
            this.Write("\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Norvatec.Nessy.CodeGen.PdfCore.Common.XmlGen.EscapeForXml(Number)));
            this.Write("</fo:block>\r\n\t\t\t</fo:list-item-label>\r\n\t\t\t<fo:list-item-body start-indent=\"body-start()\">\r\n\t\t\t\t<fo:block axf:outline-level=\"2\" axf:outline-expand=\"False\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Norvatec.Nessy.CodeGen.PdfCore.Common.XmlGen.EscapeForXml(Title)));
            this.Write("</fo:block>\r\n\t\t\t</fo:list-item-body>\r\n\t\t</fo:list-item>\r\n\t</fo:list-block>\r\n\t");
            this.WriteContent();
}
else {
    throw new System.InvalidOperationException("Unsupported chapter level.");
}

            return this.GenerationEnvironment.ToString();
        }

        private ToStringInstanceHelper toStringHelperField = new ToStringInstanceHelper();

		public Chapter() {
            SubChapters = new List<Chapter>();
        }

		internal List<Chapter> SubChapters { get; private set; }

		public ILog Logger { get; set; }

		public string Title { get; set; }

		public string LinkId { get; set; }

		public string Number { get; internal set; }

		public int Level { get; internal set; }

		public void Generate(StringBuilder sb) {
			Logger.InfoFormat("Generating chapter '{0}'.", this);

			var content = TransformText();
			sb.AppendLine(content);
		}

		private void WriteContent() {
			if (OutNeedContent != null)
				OutNeedContent(GenerationEnvironment);
		}

		public event Action<StringBuilder> OutNeedContent;

		public override string ToString() {
			return string.Format("{0} {1}", Number, Title);
		}
        
        /// <summary>
        /// This class is used to convert an object to string according to current culture
        /// </summary>
        public class ToStringInstanceHelper {
            
            private System.IFormatProvider formatProviderField  = System.Globalization.CultureInfo.InvariantCulture;
            
            /// <summary>
            /// Gets or sets format provider to be used by ToStringWithCulture method.
            /// </summary>
            public System.IFormatProvider FormatProvider {
                get {
                    return this.formatProviderField ;
                }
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
                System.Reflection.MethodInfo method = t.GetMethod("ToString", new System.Type[] {
                            typeof(System.IFormatProvider)});
                if ((method == null)) {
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
