using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System.CodeDom.Compiler;


namespace NessyFETypes.DMonUISlopesType {
    /// <summary>
    /// Structure with 40 bytes (size variable)
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUI_SlopesType : FEStructType {


        public   GlbUI_SlopesType() : base(GetMembers())
        {
            Name = "UI_Slopes";
            Description = "";
            TypeId = TypeIdValue;
        }


        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FENumericType<byte>(1, 1, 0, 255, 8) { Name = "Count", Description = "Slope Count", TypeId = FETypeId.SubType }; 
            yield return new GlbUI_SlopesSlopesType() { Name = "Slopes", Description = "Slopes" }; 
        }


            public FENumericType<byte> Count
            {
                get { return Get<FENumericType<byte>>("Count"); }
            }
            
            public GlbUI_SlopesSlopesType Slopes
            {
                get { return Get<GlbUI_SlopesSlopesType>("Slopes"); }
            }
            
        public static readonly FETypeId TypeIdValue = new FETypeId(20001);
    }

}
