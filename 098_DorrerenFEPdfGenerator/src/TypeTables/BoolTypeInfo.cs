/*
 * Wraps a boolean type in the shared table info without adding fields; ToString labels it as a
 * bool type with its name and value.
 */
namespace Dorreren.FE.PdfGenerator.TypeTables
{
    using Dorreren.FE.PdfGenerator;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;

    public sealed class BoolTypeInfo : TypeTableInfo
    {
        public BoolTypeInfo(FEBoolType feType, PdfContext context, IFEBase fe)
            : base(feType, context, fe)
        {
        }

        public override string ToString()
        {
            return string.Format("Bool type '{0}' = {1}", Name, Value);
        }
    }
}
