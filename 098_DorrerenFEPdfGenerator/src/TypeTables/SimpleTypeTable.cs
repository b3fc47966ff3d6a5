namespace Dorreren.FE.PdfGenerator.TypeTables
{
    using Dorreren.FE.PdfGenerator.Tables;
    using Norvatec.Nessy.CodeGen.PdfCore.Tables;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Text;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\SimpleTypeTable.tt"
    [GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class SimpleTypeTable : SimpleTypeTableBase, Norvatec.Nessy.CodeGen.PdfCore.IT4CodeGen, 
    Norvatec.Nessy.CodeGen.PdfCore.ICodeGen, ITypeTable<TypeTableInfo>
    {
        public TypeTableInfo Info { get; set; }

        public void Generate(StringBuilder sb)
        {
            FEPdf.Logger.InfoFormat("Generating table for type '{0}'.", Info.Name);
            var generatedCode = TransformText();
            sb.AppendLine(generatedCode);
        }

        void WriteTable()
        {
            var table = new Table();
            var colDefs = ColSpans;
            table.PushColSpans(colDefs);
            table.AddRow(HeaderCells);
            table.AddRow(TypeRowCells);

            table.Generate(GenerationEnvironment);
        }

        IEnumerable<int> ColSpans
        {
            get
            {
                if (Info.ShowProtectionColumn)
                {
                    yield return 1;
                }
                yield return 2;
                yield return 10;
                yield return 4;
                yield return 1;
                if (Info.ShowProtectionColumn)
                {
                    yield return 10;
                }
                else
                {
                    yield return 11;
                }
            }
        }

        IEnumerable<BaseTableCell> HeaderCells
        {
            get
            {
                if (Info.ShowProtectionColumn)
                {
                    yield return "Prot.".HeaderCell();
                }
                yield return "Type ID".HeaderCell();
                yield return ".NET Type".HeaderCell();
                yield return "Value".HeaderCell();
                yield return "Cfg. Offset".HeaderCell();
                yield return "Description".HeaderCell();
            }
        }

        IEnumerable<BaseTableCell> TypeRowCells
        {
            get
            {
                if (Info.ShowProtectionColumn)
                {
                    yield return Info.ProtectionImage.ImageCell();
                }
                yield return Info.TypeId.NumericCell();
                yield return Info.DotNetType.DefaultCell();
                yield return Info.Value.NumericCell();
                yield return Info.FormattedConfigStreamOffset.NumericCell();
                yield return Info.Description.DefaultCell();
            }
        }

        public virtual string TransformText()
        {
            Write("  <fo:block padding-after=\"12pt\">\r\n    <fo:block border-bottom=\"solid black 0.5mm\">\r\n      ");
            WriteTable();
            Write("    </fo:block>\r\n  </fo:block>");
            return GenerationEnvironment.ToString();
        }
    }
    
    #line default
    #line hidden
}
