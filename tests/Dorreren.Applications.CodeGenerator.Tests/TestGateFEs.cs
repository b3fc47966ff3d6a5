using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;

namespace NessyFE.TestGates
{
    // Small FEs declared the way the FE plug-ins declare theirs (static Info, the code generator's
    // GeneratedCode tool name); TestAndFE and TestOrFE stand for the And and Or FEs until those parts are built.
    public abstract class TestGateFE : FEBase
    {
        protected TestGateFE(FEInfo info) : base(info) { Init(); }

        protected override IEnumerable<IFEInput> GetInputs() { yield break; }
        protected override IEnumerable<IFEOutput> GetOutputs() { yield break; }
        protected override IEnumerable<IFEParameter> GetParameters() { yield break; }
        protected override IEnumerable<IFEUIParameter> GetUIParameters() { yield break; }
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas() { yield break; }
        protected override IFEDiagspace GetDiagspace() => null;
    }

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class TestAndFE : TestGateFE
    {
        public static readonly FEInfo Info = new FEInfo("TestAnd", 4711, new FEVersion(1, 3, 0), true, false);
        public TestAndFE() : base(Info) { }
    }

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class TestOrFE : TestGateFE
    {
        public static readonly FEInfo Info = new FEInfo("TestOr", 4712, new FEVersion(1, 1, 0), true, false);
        public TestOrFE() : base(Info) { }
    }

    // An FE whose attribute carries a drifted vendor word, and a hand-made subclass of a generated FE.
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class DriftedFE : TestGateFE
    {
        public DriftedFE() : base(new FEInfo("Drifted", 4713, new FEVersion(1, 0, 0), true, false)) { }
    }

    public class CustomAndFE : TestAndFE { }
}
