namespace NessyFE.BoolToTimeCapture
{
    #region Using Directives

    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    using Dorreren.FE.FE;
    using Dorreren.FE.FE.ProtectionAreas;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;

    using NessyFE.BoolToTimeCapture.Inputs;
    using NessyFE.BoolToTimeCapture.Outputs;
    using NessyFE.BoolToTimeCapture.Parameters;

    #endregion Using Directives

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class B2TCFE : FEBase
    {
        #region Fields

        public static readonly FEInfo Info = new FEInfo(
            "BoolToTimeCapture",
            3012,
            new FEVersion(1, 0, 5),
            true,
            false);

        #endregion Fields

        #region Constructors

        public B2TCFE() : base(Info)
        {
            Description = "This function element can be used to connect a bool input to a time capture input, e.g. a digital safety input to Plausi-Pulse-Monitor function element.\n";
            Init();
        }

        #endregion Constructors

        #region Public Properties

        public B2TCInput1Input Input1 => (B2TCInput1Input)Inputs.ByName("Input1");

        public B2TCOutput1Output Output1 => (B2TCOutput1Output)Outputs.ByName("Output1");

        public B2TCSampleAgeOutputValueParam SampleAgeOutputValue => (B2TCSampleAgeOutputValueParam)Parameters.ByName("SampleAgeOutputValue");

        #endregion Public Properties

        #region Methods

        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new B2TCInput1Input();
        }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new B2TCOutput1Output();
        }

        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new B2TCSampleAgeOutputValueParam();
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
            yield return new FEParamProtectionArea(
                nameof(SampleAgeOutputValue),
                SampleAgeOutputValue,
                new GetTI(() => SampleAgeOutputValue));
        }

        protected override IFEDiagspace GetDiagspace()
        {
            return null;
        }

        #endregion Methods
    }
}
