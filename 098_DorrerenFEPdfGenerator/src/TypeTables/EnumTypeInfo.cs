/*
 * Wraps an enum type in the shared table info without adding fields; ToString labels it with the
 * type's name and value.
 */
namespace Dorreren.FE.PdfGenerator.TypeTables
{
    using System;
    using Dorreren.FE;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    
    public sealed class EnumTypeInfo : TypeTableInfo
    {
        public EnumTypeInfo(FEEnumType feType, PdfContext context, IFEBase fe)
            : base(feType, context, fe)
        {
        }

        public override string ToString()
        {
            return string.Format("Enum '{0}' = {1}", Name, Value);
        }
    }
}
