#pragma warning disable 1591

namespace NessyFE.SafeStopV2.Parameters
{
    
    /// <summary>
    /// Ramp deceleration -  Integer and fraction part
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public partial class Nfssv2StopRampStepWidthType : Dorreren.FE.Types.FEArrayType<Dorreren.FE.Types.FENumericType<int>>
    {
        public Nfssv2StopRampStepWidthType() : 
                base(4, CreateElement, false)
        {
            this.Name = "StopRampStepWidth";
            this.Description = "Ramp deceleration -  Integer and fraction part";
            this.TypeId = TypeIdValue;
        }

        public static readonly new Dorreren.FE.Interfaces.FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;

        private static Dorreren.FE.Types.FENumericType<int> CreateElement(uint index)
        {
            return new Dorreren.FE.Types.FENumericType<int>(0, 0, 0, 2147418112, 32) {
                    Name = "Entry",
                    Description = "",
                    TypeId = Dorreren.FE.Interfaces.FETypeId.SubType};
        }
    }
}
