namespace NessyFE.SpeedDirMonV2.Parameters
{
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfsdmv2SpeedRampStepWidthType : FEArrayType<FENumericType<uint>>
    {
        
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        
        public Nfsdmv2SpeedRampStepWidthType() : 
                base(4u, CreateElement, false)
        {
            this.Name = "SpeedRampStepWidth";
            this.Description = "Deceleration  Ramp - Integer and fraction part";
            this.TypeId = TypeIdValue;
        }
        
        private static FENumericType<uint> CreateElement(uint index)
        {
            return new FENumericType<uint>(0u, 0u, 0u, 2147483647u, 32) {
                Name = "Entry",
                Description = "",
                TypeId = FETypeId.SubType};
        }
    }
}
