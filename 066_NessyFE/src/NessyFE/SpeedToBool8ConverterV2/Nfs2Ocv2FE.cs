using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using NessyFE.SpeedToBool8ConverterV2.Inputs;
using NessyFE.SpeedToBool8ConverterV2.Outputs;
using NessyFE.SpeedToBool8ConverterV2.Parameters;
using NessyFETypes.DMonUIExtendedMotionTypes;

namespace NessyFE.SpeedToBool8ConverterV2
{
    /// <summary>
    /// Speed to Bool8 converter V2 (S2OC, FE 3016): converts the speed of the extended motion input into up to 16
    /// speed outputs, with speed valid and speed reliability. Lost from the first commit; written after its
    /// sibling 101's Nfms2OV2FE with the pins and the parameter this part's files name (XMotionIn, Speed0..Speed15,
    /// the two flags the descriptions' Out17/Out18 texts follow, NumberOfSpeedOutputs).
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfs2Ocv2FE : FEBase
    {
        public static readonly FEInfo Info = new FEInfo("SpeedToBool8ConverterV2", 3016, new FEVersion(2, 0, 0), true, false);

        public Nfs2Ocv2FE() : base(Info)
        {
            Description = "This function element converts the Motion Speed to Bool8\n";
            Init();
        }

        public Nfs2Ocv2XMotionInInput XMotionIn => (Nfs2Ocv2XMotionInInput)Inputs.ByName("XMotionIn");

        public Nfs2Ocv2Speed15Output Speed15 => (Nfs2Ocv2Speed15Output)Outputs.ByName("Speed15");

        public Nfs2Ocv2NumberOfSpeedOutputsParam NumberOfSpeedOutputs => (Nfs2Ocv2NumberOfSpeedOutputsParam)Parameters.ByName("NumberOfSpeedOutputs");

        /// <summary>
        /// The motion UI parameter of the connected input, handed in by the description (PerformNewUiParameter);
        /// null until one has arrived.
        /// </summary>
        public GlbUI_XMotionType MotionUIParam { get; set; }

        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new Nfs2Ocv2XMotionInInput();
        }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new Nfs2Ocv2Speed0Output();
            yield return new Nfs2Ocv2Speed1Output();
            yield return new Nfs2Ocv2Speed2Output();
            yield return new Nfs2Ocv2Speed3Output();
            yield return new Nfs2Ocv2Speed4Output();
            yield return new Nfs2Ocv2Speed5Output();
            yield return new Nfs2Ocv2Speed6Output();
            yield return new Nfs2Ocv2Speed7Output();
            yield return new Nfs2Ocv2Speed8Output();
            yield return new Nfs2Ocv2Speed9Output();
            yield return new Nfs2Ocv2Speed10Output();
            yield return new Nfs2Ocv2Speed11Output();
            yield return new Nfs2Ocv2Speed12Output();
            yield return new Nfs2Ocv2Speed13Output();
            yield return new Nfs2Ocv2Speed14Output();
            yield return new Nfs2Ocv2Speed15Output();
            yield return new Nfs2Ocv2SpeedValidOutput();
            yield return new Nfs2Ocv2SpeedReliabilityOutput();
        }

        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new Nfs2Ocv2NumberOfSpeedOutputsParam();
        }

        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield break;
        }

        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(XMotionIn);
            yield return new FEParamProtectionArea("NumberOfSpeedOutputs", NumberOfSpeedOutputs, () => NumberOfSpeedOutputs);
        }

        protected override IFEDiagspace GetDiagspace()
        {
            return null;
        }
    }
}
