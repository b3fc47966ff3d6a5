namespace NessyFE.Xor
{
    using Dorreren.FE.FE;
    using System.Collections.Generic;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Data;
    using NessyFE.Xor.Inputs;
    using NessyFE.Xor.Outputs;
    using NessyFE.Xor;
    using Dorreren.FE.FE.ProtectionAreas;

    /// <summary>
    /// XOR function block
    ///  This function element acts as a XOR.
    /// </summary>
    /// :description:XOR function block
    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfxorFE : FEBase
    {
        public NfxorFE()
            : base(Info)
        {
            Description = "XOR function block";
            Init();
        }

        public NfxorInput1Input Input1 { get => (NfxorInput1Input)Inputs.ByName(nameof(Input1)); }

        public NfxorInput2Input Input2 { get => (NfxorInput2Input)Inputs.ByName(nameof(Input2)); }

        public NfxorOutputOutput Output { get => (NfxorOutputOutput)Outputs.ByName(nameof(Output)); }

        public static readonly FEInfo Info = new FEInfo("Xor", 4, new FEVersion(1, 1, 0), true, false);

        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new NfxorInput1Input();
            yield return new NfxorInput2Input();
        }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new NfxorOutputOutput();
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
            yield return new FEInputProtectionArea(Input1);
            yield return new FEInputProtectionArea(Input2);
            yield break;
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
