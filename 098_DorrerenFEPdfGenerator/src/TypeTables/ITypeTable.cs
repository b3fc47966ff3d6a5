/*
 * A code generator that also exposes its type-table info, covariant in the info type.
 */
using Norvatec.Nessy.CodeGen.PdfCore;

namespace Dorreren.FE.PdfGenerator.TypeTables
{
  public interface ITypeTable<out TTypeTableInfo> : ICodeGen where TTypeTableInfo : TypeTableInfo
  {
    TTypeTableInfo Info { get; }
  }
}
