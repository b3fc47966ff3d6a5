using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace NessyFE.RSFlipFlop.Parameters
{
    [GeneratedCode("Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfrsInputInvType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public NfrsInputInvType()
            : base(GetMembers())
        {
            Name = "InputInv";
            Description = "Control of all Input Inverter";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<NfrsInputInvSInvValues>(1) { DefaultValue = NfrsInputInvSInvValues.Inactive, Value = NfrsInputInvSInvValues.Inactive, Name = "SInv", Description = "Set-Input inversion" };
            yield return new FEEnumType<NfrsInputInvRInvValues>(1) { DefaultValue = NfrsInputInvRInvValues.Inactive, Value = NfrsInputInvRInvValues.Inactive, Name = "RInv", Description = "Reset-Input inversion" };
            yield return new FENumericType<ulong>(0ul, 0ul, 0ul, ulong.MaxValue, 6) { Name = "Reserved01", Description = "Reserved01" };
        }

        /// <summary>
        /// Set-Input inversion
        /// </summary>
        public FEEnumType<NfrsInputInvSInvValues> SInv => Get<FEEnumType<NfrsInputInvSInvValues>>("SInv");

        /// <summary>
        /// Reset-Input inversion
        /// </summary>
        public FEEnumType<NfrsInputInvRInvValues> RInv => Get<FEEnumType<NfrsInputInvRInvValues>>("RInv");

        /// <summary>
        /// Reserved01
        /// </summary>
        public FENumericType<ulong> Reserved01 => Get<FENumericType<ulong>>("Reserved01");
    }
}
