/*
 * Turns one member of a bitfield into display strings, reading its bit width and current value
 * from the owning bitfield rather than from the member itself.
 */
namespace Dorreren.FE.PdfGenerator.TypeTables
{
    using Dorreren.FE;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;

    public sealed class BitFieldMemberInfo
    {
        public BitFieldMemberInfo(FEBitFieldType bitField, IFEType bitFieldMember)
        {
            // A member 3 bits wide yields "3 Bit".
            BitWidth = string.Format("{0} Bit", bitField.GetBitWidthOfMember(bitFieldMember));
            Name = bitFieldMember.Name;
            Description = bitFieldMember.Description;
            object value = bitField.GetValueOfMember(bitFieldMember);
            // A null value becomes "-", so the constructor never leaves Value null.
            Value = (value ?? "-").ToString();
        }

        public string BitWidth { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return string.Format("Bitfield member '{0}' = {1}", Name, Value);
        }
    }
}
