namespace Dorreren.FE.PdfGenerator.HeaderFooter
{
    using System.Text;
    using Norvatec.Nessy.CodeGen.PdfCore;
    using Norvatec.Nessy.CodeGen.PdfCore.Common;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class Header : HeaderBase, IT4CodeGen
    {
        public virtual string TransformText()
        {
            Write("    <fo:static-content flow-name=\"Header\" font-family=\"Arial\">\r\n      <fo:table width=\"100%\" font-family=\"Arial\" font-size=\"10pt\" font-weight=\"400\">\r\n        <fo:table-column column-number=\"1\" column-width=\"75mm\"/>\r\n        <fo:table-column column-number=\"2\" column-width=\"65mm\"/>\r\n        <fo:table-column column-number=\"3\" column-width=\"60mm\"/>\r\n        <fo:table-body border-left=\"solid black 0.2mm\" border-right=\"solid black 0.2mm\" border-top=\"solid black 0.2mm\" border-bottom=\"solid black 0.2mm\" font-size=\"9pt\" font-weight=\"normal\" text-align=\"left\">\r\n          <fo:table-row>\r\n            <fo:table-cell>\r\n              <fo:block padding-before=\"1pt\" padding-after=\"1pt\" start-indent=\"1mm\" end-indent=\"1mm\">\r\n                Title: ");
            Write(ToStringHelper.ToStringWithCulture(XmlGen.EscapeForXml(Context.Title)));
            Write("\r\n              </fo:block>\r\n            </fo:table-cell>\r\n            <fo:table-cell>\r\n              <fo:block start-indent=\"1mm\" end-indent=\"1mm\" padding-before=\"1pt\" padding-after=\"1pt\" font-size=\"9pt\" font-weight=\"700\" text-align=\"left\">");
            Write(ToStringHelper.ToStringWithCulture(XmlGen.EscapeForXml(Context.SubTitle)));
            Write("</fo:block>\r\n            </fo:table-cell>\r\n            <fo:table-cell number-rows-spanned=\"2\">\r\n              <fo:block start-indent=\"1mm\" end-indent=\"1mm\" padding-before=\"1pt\" padding-after=\"1pt\" font-size=\"18pt\" font-weight=\"700\" text-align=\"right\">Example Corp</fo:block>\r\n            </fo:table-cell>\r\n          </fo:table-row>\r\n          <fo:table-row>\r\n            <fo:table-cell number-columns-spanned=\"2\">\r\n              <fo:block padding-before=\"1pt\" padding-after=\"1pt\" start-indent=\"1mm\" end-indent=\"1mm\">Export Date: ");
            Write(ToStringHelper.ToStringWithCulture(XmlGen.EscapeForXml(Context.ExportDate)));
            Write("</fo:block>\r\n            </fo:table-cell>\r\n          </fo:table-row>\r\n        </fo:table-body>\r\n      </fo:table>\r\n    </fo:static-content>");
            return GenerationEnvironment.ToString();
        }

        internal PdfContext Context { get; set; }

        public void Generate(StringBuilder sb)
        {
            FEPdf.Logger.InfoFormat("Generating header.");
            string output = TransformText();
            sb.AppendLine(output);
        }
    }
}
