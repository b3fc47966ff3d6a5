using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.SbusLocalOutputs.Diagspace;

namespace NessyFE.SbusLocalOutputs.Diagspace
{
    [System.CodeDom.Compiler.GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsloDiagspaceType : FEStructType
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public NfsloDiagspaceType()
            : base(GetMembers())
        {
            this.Name = "Diagspace";
            this.Description = "";
            TypeId = TypeIdValue;
        }



        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new NfsloDiagspaceNfInValType()
            {
                Name = "NfInVal",
                Description = "NF input values FromExtPdoX --> DiagOutX",
            };
        }
        public NfsloDiagspaceNfInValType NfInVal
        {
            get { return Get<NfsloDiagspaceNfInValType>("NfInVal"); }
        }
    }
}
