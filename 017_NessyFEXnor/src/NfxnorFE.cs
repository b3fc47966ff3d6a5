using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using NessyFE.Xnor.Inputs;
using NessyFE.Xnor.Outputs;
using NessyFE.Xnor;
using NessyFETypes.Bool8Type;
using Dorreren.FE.Data;

namespace NessyFE.Xnor
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfxnorFE : FEBase
    {
        public static readonly FEInfo Info =
            new FEInfo("Xnor", 5, new FEVersion(1, 1, 0), true, false);
        
        public NfxnorFE() : base(Info)
        {
            Description = "XNOR function block";
            Init();
        }

        /// <summary>Returns the input Input1.</summary>
        public NfxnorInput1Input Input1 => (NfxnorInput1Input)Inputs.ByName("Input1");

        /// <summary>Returns the input Input2.</summary>
        public NfxnorInput2Input Input2 => (NfxnorInput2Input)Inputs.ByName("Input2");

        /// <summary>Returns the output Output.</summary>
        public NfxnorOutputOutput Output => (NfxnorOutputOutput)Outputs.ByName("Output");

        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new NfxnorInput1Input();
            yield return new NfxnorInput2Input();
        }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new NfxnorOutputOutput();
        }

        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield break;
        }

        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield break;
        }

        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea((IFEInput)Input1);
            yield return new FEInputProtectionArea((IFEInput)Input2);
        }

        protected override IFEDiagspace GetDiagspace()
        {
                  return null;
        }

        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
                    if (feVersionInStream < new FEVersion(1, 0, 2))
        {
            reader.ReadIntoDeprecated(new IFEUIParameter[] { NameUIParam });
            return;
        }
            base.ReadUIConfigFromCore(reader, feVersionInStream);
        }
    }
}
