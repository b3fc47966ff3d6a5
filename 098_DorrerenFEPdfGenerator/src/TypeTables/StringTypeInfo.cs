/*
 * Holds table info for string types and adds nothing to the base data except a ToString that shows
 * the name and value.
 */
using Dorreren.FE.Types;

namespace Dorreren.FE.PdfGenerator.TypeTables
{
  public sealed class StringTypeInfo : TypeTableInfo
  {
    public StringTypeInfo(FEStringType feType, PdfContext context, Interfaces.IFEBase fe)
      : base(feType, context, fe)
    { }

    public override string ToString()
      => string.Format("String '{0}' = '{1}'", Name, Value);
  }
}
