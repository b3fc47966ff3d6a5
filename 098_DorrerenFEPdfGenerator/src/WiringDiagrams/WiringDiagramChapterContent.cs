using System.CodeDom.Compiler;
using System.Text;

using Dorreren.FE.PdfGenerator.WiringDiagrams;
using Norvatec.Nessy.CodeGen.PdfCore;
using Norvatec.Nessy.CodeGen.PdfCore.Common;

namespace Dorreren.FE.PdfGenerator.WiringDiagrams
{
    [GeneratedCode("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class WiringDiagramChapterContent : WiringDiagramChapterContentBase, IT4CodeGen, ICodeGen
    {
        public virtual string TransformText()
        {
            Write("  <fo:block padding-after=\"12pt\">\r\n"); 
            XmlGen.WriteTag(this, 
                    "fo:external-graphic", 
                    string.Empty, 
                    Attr.Src(XmlGen.EscapeForXml(WiringDiagram.PdfImage.FilePath)), 
                    Attr.ContentWidth(WiringDiagram.PdfImage.ContentWidth), 
                    Attr.ContentHeight( WiringDiagram.PdfImage.ContentHeight), 
                    Attr.Border("solid black 0.2mm")); 
            Write("  </fo:block>"); 
            return this.GenerationEnvironment.ToString();
        }

        internal WiringDiagram WiringDiagram { get; set; }

        public void Generate(StringBuilder sb)
        {
            FEPdf.Logger.InfoFormat("Generating wiring diagram '{0}'.", WiringDiagram);
            var generatedText = TransformText();
            sb.AppendLine(generatedText);
        }
    }
}
