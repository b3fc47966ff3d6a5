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
    
    #line 1 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\BitFieldTypeTable.tt"
    [GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class BitFieldTypeTable : BitFieldTypeTableBase, Norvatec.Nessy.CodeGen.PdfCore.IT4CodeGen, 
    Norvatec.Nessy.CodeGen.PdfCore.ICodeGen, ITypeTable<BitFieldTypeInfo>
    {
        public BitFieldTypeInfo Info { get; set; }

        public void Generate(StringBuilder sb)
        {
            FEPdf.Logger.InfoFormat("Generating table for bitfield type '{0}'.", Info.Name);
            var generatedCode = TransformText();
            sb.AppendLine(generatedCode);
        }

        void WriteTable()
        {
            var table = new Table();
            table.PushColSpans(ColSpans);
            table.AddRow(HeaderCells);
            table.AddRow(TypeRowCells);
            table.PushColSpans(BitFieldMemberColSpans);
            table.AddRow(BitFieldMemberHeaderCells);
            table.PushColSpans(BitFieldMemberColSpans.Skip(1));

            foreach (var memberInfo in Info.Members)
            {
                table.AddRow(BitFieldMemberCells(memberInfo));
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
                yield return 9;
                yield return 4;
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
                yield return "Value".HeaderCell();
                yield return "Bit Width".HeaderCell();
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
                yield return Info.Value.DefaultCell();
                yield return Info.BitWidth.NumericCell();
                yield return Info.FormattedConfigStreamOffset.NumericCell();
                yield return Info.Description.DefaultCell();
            }
        }

        IEnumerable<int> BitFieldMemberColSpans
        {
            get
            {
                // Bitfield Members
                /* | Bitfield Members                    | */
                /* | Name | Value | Bit Width | Description | */
                yield return 3;

                if (Info.ShowProtectionColumn)
                {
                    yield return 10;
                }
                else
                {
                    yield return 8;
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

        IEnumerable<BaseTableCell> BitFieldMemberHeaderCells
        {
            get
            {
                
                #line default
                #line hidden
                
                #line 126 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\BitFieldTypeTable.tt"

                var colSpan = Info.Members.Count + 1;

                
                #line default
                #line hidden
                
                #line 130 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\BitFieldTypeTable.tt"
 yield return "Bitfield Members".DefaultCell(rowSpan:colSpan); 
                
                #line default
                #line hidden
                
                #line 131 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\BitFieldTypeTable.tt"
 yield return "Name".HeaderCell(); 
                
                #line default
                #line hidden
                
                #line 132 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\BitFieldTypeTable.tt"
 yield return "Value".HeaderCell(); 
                
                #line default
                #line hidden
                
                #line 133 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\BitFieldTypeTable.tt"
 yield return "Bit Width".HeaderCell(); 
                
                #line default
                #line hidden
                
                #line 134 "D:\NessyEcoSys\fe\Source\NessyFE.PdfGenerator\TypeTables\BitFieldTypeTable.tt"
 yield return "Description".HeaderCell(); 
                
                #line default
                #line hidden
            }
        }

        static IEnumerable<BaseTableCell> BitFieldMemberCells(BitFieldMemberInfo memberInfo)
        {
            yield return memberInfo.Name.DefaultCell();
            yield return memberInfo.Value.DefaultCell();
            yield return memberInfo.BitWidth.NumericCell();
            yield return memberInfo.Description.DefaultCell();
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
