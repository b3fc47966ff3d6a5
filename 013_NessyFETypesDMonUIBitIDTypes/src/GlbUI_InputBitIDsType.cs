using System.CodeDom.Compiler;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace NessyFETypes.DMonUIBitIDTypes
{
    [GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUI_InputBitIDsType : FEArrayType<FENumericType<int>>
    {
        public static readonly FETypeId TypeIdValue = new FETypeId(20003);

        public GlbUI_InputBitIDsType() : base(16, CreateElement, false)
        {
            Name = "UI_InputBitIDs";
            Description = "Stores the IDs of the CPU PI bits. The offset of the array corresponds to the offset in the OutCfgN-parameter of the Sbus Local Inputs FE.";
            TypeId = TypeIdValue;
        }
        
        private static FENumericType<int> CreateElement(uint index)
        {
            return new FENumericType<int>(-1, -1, int.MinValue, int.MaxValue, 32) 
            {
                Name = "Entry",
                Description = "",
                TypeId = FETypeId.SubType
            };
        }
    }
}
