namespace NessyFE.SpeedDirMonV2.Parameters
{
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfsdmv2SpeedLimitType : FEArrayType<FENumericType<ushort>>
    {
        
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        
        public Nfsdmv2SpeedLimitType() : 
                base(29u, CreateElement, true)
        {
            this.Name = "SpeedLimit";
            this.Description = "Speed Limit Level 2..30";
            this.TypeId = TypeIdValue;
        }
        
        private static FENumericType<ushort> CreateElement(uint index)
        {
            return new FENumericType<ushort>(((ushort)(0)), ((ushort)(0)), ((ushort)(0)), ((ushort)(32766)), 16) {
                Name = "Entry",
                Description = "",
                TypeId = FETypeId.SubType};
        }
    }
}
