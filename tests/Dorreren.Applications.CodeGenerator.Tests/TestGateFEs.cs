using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;
using NessyFE.And;

namespace NessyFE.TestGates
{
    // What no real FE is: a class whose GeneratedCode attribute carries a drifted vendor word (the generator
    // must refuse it), and a hand-made subclass of a generated FE (the generator must find the tool name on
    // the base).
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class DriftedFE : FEBase
    {
        public DriftedFE() : base(new FEInfo("Drifted", 4713, new FEVersion(1, 0, 0), true, false)) { Init(); }

        protected override IEnumerable<IFEInput> GetInputs() { yield break; }
        protected override IEnumerable<IFEOutput> GetOutputs() { yield break; }
        protected override IEnumerable<IFEParameter> GetParameters() { yield break; }
        protected override IEnumerable<IFEUIParameter> GetUIParameters() { yield break; }
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas() { yield break; }
        protected override IFEDiagspace GetDiagspace() => null;
    }

    public class CustomAndFE : NfandFE { }
}
