namespace Dorreren.FE.PdfGenerator.HeaderFooter
{
    using System.Text;
    using Norvatec.Nessy.CodeGen.PdfCore;
    using Norvatec.Nessy.CodeGen.PdfCore.Common;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class Footer : FooterBase, IT4CodeGen
    {
        public virtual string TransformText()
        {
            Write("    <fo:static-content flow-name=\"Footer\" font-family=\"Arial\">\r\n      <fo:table width=\"100%\" font-family=\"Arial\" font-size=\"10pt\" font-weight=\"400\">\r\n        <fo:table-column column-number=\"1\" column-width=\"160mm\"/>\r\n        <fo:table-column column-number=\"2\" column-width=\"117mm\"/>\r\n        <fo:table-body border-top=\"solid black 0.5mm\" font-size=\"9pt\" font-weight=\"normal\" text-align=\"left\">\r\n          <fo:table-row>\r\n            <fo:table-cell>\r\n              <fo:block padding-before=\"1pt\" padding-after=\"1pt\" start-indent=\"1mm\" end-indent=\"1mm\" font-size=\"8pt\" font-weight=\"700\" text-align=\"right\">\r\n                VERTRAULICH - CONFIDENTIAL\r\n              </fo:block>\r\n            </fo:table-cell>\r\n            <fo:table-cell>\r\n              <fo:block padding-before=\"1pt\" padding-after=\"1pt\" font-size=\"8pt\" font-weight=\"normal\" text-align=\"right\">\r\n                ");
            Write(ToStringHelper.ToStringWithCulture(XmlGen.EscapeForXml(Context.OutputFile)));
            Write(" -\r\n                Page <fo:page-number/> of <fo:page-number-citation ref-id=\"content_terminator\"/>\r\n              </fo:block>\r\n            </fo:table-cell>\r\n          </fo:table-row>\r\n        </fo:table-body>\r\n      </fo:table>\r\n    </fo:static-content>");
            return GenerationEnvironment.ToString();
        }

        internal PdfContext Context { get; set; }

        public void Generate(StringBuilder sb)
        {
            FEPdf.Logger.InfoFormat("Generating footer.");
            string output = TransformText();
            sb.AppendLine(output);
        }
    }
}
