using System.Collections.Generic;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using System.CodeDom.Compiler;
namespace NessyFE.Edm.Parameters
{
    /// <summary>
    /// BitField type for edmMode
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfedmEdmModeType : FEBitFieldType
    {
        /// <summary>
        /// The constructor
        /// </summary>
        public NfedmEdmModeType()
            :base(GetMembers())
        {
            Name = "EdmMode";
            Description = "Operation mode of the EDM function block";
             TypeId = TypeIdValue; 
        }

        /// <summary>
        /// The purpose of this methode is to support linqs yield return so one can easier iterate
        /// on the different elements.
        /// </summary>
        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<NfedmEdmModeModeValues>(2) {DefaultValue = NfedmEdmModeModeValues.TurnOn, Value = NfedmEdmModeModeValues.TurnOn, Name="Mode", Description="Choices for parameter EdmMode" } ;
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 6) {Name="Reserved01", Description="Reserved01" } ;
        }
        /// <summary>
        /// The member Mode of this BitField type
        /// </summary>
        public FEEnumType<NfedmEdmModeModeValues> Mode
        {
            get
            {
                 return base.Get<FEEnumType<NfedmEdmModeModeValues>>("Mode");
            }
        }
        /// <summary>
        /// The member Reserved01 of this BitField type
        /// </summary>
        public FENumericType<ulong> Reserved01
        {
            get
            {
                 return base.Get<FENumericType<ulong>>("Reserved01");
            }
        }

        /// <summary>
        /// The TypeIdValue of this Type
        /// </summary>
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }
}
