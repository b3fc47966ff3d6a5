/*
 * Extends the shared table info with a bitfield's total width and one BitFieldMemberInfo per
 * member, kept in the order Members yields them.
 */
namespace Dorreren.FE.PdfGenerator.TypeTables
{
    using System.Collections.Generic;
    using System.Linq;
    using Dorreren.FE;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;

    public sealed class BitFieldTypeInfo : TypeTableInfo
    {
        public BitFieldTypeInfo(FEBitFieldType feType, PdfContext context, IFEBase fe)
            : base(feType, context, fe)
        {
            BitWidth = string.Format("{0} Bit", feType.TotalSizeInBits);
            var members = feType.Members.Select(member => new BitFieldMemberInfo(feType, member));
            // ToList runs the projection once, so each member's value is read here rather than on
            // every enumeration of the list.
            Members = members.ToList();
        }

        public string BitWidth { get; private set; }
        public IList<BitFieldMemberInfo> Members { get; private set; }

        public override string ToString()
        {
            return string.Format("Bitfield '{0}'", Name);
        }
    }
}
