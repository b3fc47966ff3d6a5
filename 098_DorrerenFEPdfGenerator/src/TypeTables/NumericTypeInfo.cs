/*
 * Wraps a numeric type in the shared table info without adding fields; its ToString calls it a
 * primitive type, showing name and value.
 */
namespace Dorreren.FE.PdfGenerator.TypeTables
{
    using Dorreren.FE.PdfGenerator;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;

    public sealed class NumericTypeInfo : TypeTableInfo
    {
        public NumericTypeInfo(FENumericType feType, PdfContext context, IFEBase fe)
            : base(feType, context, fe)
        {
        }

        public override string ToString()
        {
            return string.Format("Primitive type '{0}' = {1}", Name, Value);
        }
    }
}
