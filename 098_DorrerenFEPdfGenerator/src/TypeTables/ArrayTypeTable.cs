namespace Dorreren.FE.PdfGenerator.TypeTables
{
    using Dorreren.FE.PdfGenerator.Tables;
    using Norvatec.Nessy.CodeGen.PdfCore.Tables;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\ArrayTypeTable.tt"
    [GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class ArrayTypeTable : ArrayTypeTableBase, Norvatec.Nessy.CodeGen.PdfCore.IT4CodeGen, 
    Norvatec.Nessy.CodeGen.PdfCore.ICodeGen, ITypeTable<ArrayTypeInfo>
    {
        public ArrayTypeInfo Info { get; set; }

        public void Generate(StringBuilder sb)
        {
            FEPdf.Logger.InfoFormat("Generating table for array type '{0}'.", Info.Name);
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
            table.PushColSpans(ArrayElementColSpans);
            table.AddRow(ArrayElementsHeaderCells);
            table.PushColSpans(ArrayElementColSpans.Skip(1));

            foreach (var elemInfo in Info.ArrayElements)
            {
                table.AddRow(ArrayElementCells(elemInfo));
            }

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
                yield return 13;
                yield return 1;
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
                yield return "Len".HeaderCell();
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
                yield return Info.Length.NumericCell();
                yield return Info.FormattedConfigStreamOffset.NumericCell();
                yield return Info.Description.DefaultCell();
            }
        }

        IEnumerable<int> ArrayElementColSpans
        {
            get
            {
                // Array Elements
                /* | Array Elements                                                |   */
                /* | Prot. | Rel. Offset | Name | Value | Cfg. Offset | Description | */
                yield return 3;

                if (Info.ShowProtectionColumn)
                {
                    yield return 1;
                }
                yield return 1;
                if (Info.ShowProtectionColumn)
                {
                    yield return 8;
                }
                else
                {
                    yield return 7;
                }
                yield return 4;
                yield return 1;
                if (Info.ShowProtectionColumn)
                {
                    yield return 10;
                }
                else
                {
                    yield return 12;
                }
            }
        }

        IEnumerable<BaseTableCell> ArrayElementsHeaderCells
        {
            get
            {
                
                #line default
                #line hidden
                
                #line 159 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\ArrayTypeTable.tt"

                var colSpan = Info.ArrayElements.Count + 1;

                
                #line default
                #line hidden
                
                #line 163 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\ArrayTypeTable.tt"
 yield return "Array Elements".DefaultCell(rowSpan:colSpan); 
                
                #line default
                #line hidden
                
                #line 164 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\ArrayTypeTable.tt"
 if (Info.ShowProtectionColumn) { yield return "Prot.".HeaderCell(); }
                
                #line default
                #line hidden
                
                #line 165 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\ArrayTypeTable.tt"
 yield return "Rel. Offset".HeaderCell(); 
                
                #line default
                #line hidden
                
                #line 166 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\ArrayTypeTable.tt"
 yield return "Name".HeaderCell(); 
                
                #line default
                #line hidden
                
                #line 167 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\ArrayTypeTable.tt"
 yield return "Value".HeaderCell(); 
                
                #line default
                #line hidden
                
                #line 168 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\ArrayTypeTable.tt"
 yield return "Cfg. Offset".HeaderCell(); 
                
                #line default
                #line hidden
                
                #line 169 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\ArrayTypeTable.tt"
 yield return "Description".HeaderCell(); 
                
                #line default
                #line hidden
            }
        }

        IEnumerable<BaseTableCell> ArrayElementCells(ComposedTypeSubInfo memberInfo)
        {
            if (Info.ShowProtectionColumn)
            {
                yield return memberInfo.ProtectionImage.ImageCell();
            }
            yield return memberInfo.ByteOffset.NumericCell();
            yield return memberInfo.Name.DefaultCell();
            yield return memberInfo.Value.DefaultCell();
            yield return memberInfo.ConfigStreamOffset.NumericCell();
            yield return memberInfo.Description.DefaultCell();
        }

        public virtual string TransformText()
        {
            Write("  <fo:block padding-after=\"12pt\">\r\n    <fo:block border-bottom=\"solid black 0.5mm\">\r\n\t  ");
            WriteTable();
            Write("    </fo:block>\r\n  </fo:block>");
            return GenerationEnvironment.ToString();
        }
    }
    
    #line default
    #line hidden
}
