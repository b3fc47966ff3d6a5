using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System.CodeDom.Compiler;


namespace NessyFETypes.DMonUISlopesType {
    /// <summary>
    /// Structure with 8 bytes
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUI_SlopesSlopesEntryType : FEStructType {


        public   GlbUI_SlopesSlopesEntryType() : base(GetMembers())
        {
            Name = "Entry";
            Description = "";
            TypeId = TypeIdValue;
        }


        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FENumericType<uint>(1, 1, 0, uint.MaxValue, 32) { Name = "NormalizedSpeed", Description = "Normalized Speed", TypeId = FETypeId.SubType }; 
            yield return new FENumericType<uint>(1000, 1000, 0, uint.MaxValue, 32) { Name = "TimeValue", Description = "Time Value", TypeId = FETypeId.SubType }; 
        }


            public FENumericType<uint> NormalizedSpeed
            {
                get { return Get<FENumericType<uint>>("NormalizedSpeed"); }
            }
            
            public FENumericType<uint> TimeValue
            {
                get { return Get<FENumericType<uint>>("TimeValue"); }
            }
            
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }
}
