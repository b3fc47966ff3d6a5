using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using NessyFE.SpeedToBool8Converter.Inputs;
using NessyFE.SpeedToBool8Converter.Outputs;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.SpeedToBool8Converter
{
    /// <summary>
    /// Speed to Bool8 converter V1 (S2OC, FE 3016): converts the speed of the motion input into 16 speed outputs
    /// and speed valid. Lost from the first commit; written after its sibling 101's MS2OFE with the pins this
    /// part's files name (MotionIn, S2OCSpeed0..15Output, S2OCSpeedValidOutput).
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class S2OCFE : FEBase
    {
        public static readonly FEInfo Info = new FEInfo("SpeedToBool8Converter", 3016, new FEVersion(1, 0, 0), true, false);

        public S2OCFE() : base(Info)
        {
            Description = "This function element converts the Motion Speed to Bool8\n";
            Init();
        }

        public S2OCMotionInInput MotionIn => (S2OCMotionInInput)Inputs.ByName("MotionIn");

        /// <summary>
        /// The motion UI parameter of the connected input, handed in by the description (PerformNewUiParameter);
        /// null until one has arrived.
        /// </summary>
        public GlbUI_MotionType MotionUIParam { get; set; }

        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new S2OCMotionInInput();
        }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new S2OCSpeed0Output();
            yield return new S2OCSpeed1Output();
            yield return new S2OCSpeed2Output();
            yield return new S2OCSpeed3Output();
            yield return new S2OCSpeed4Output();
            yield return new S2OCSpeed5Output();
            yield return new S2OCSpeed6Output();
            yield return new S2OCSpeed7Output();
            yield return new S2OCSpeed8Output();
            yield return new S2OCSpeed9Output();
            yield return new S2OCSpeed10Output();
            yield return new S2OCSpeed11Output();
            yield return new S2OCSpeed12Output();
            yield return new S2OCSpeed13Output();
            yield return new S2OCSpeed14Output();
            yield return new S2OCSpeed15Output();
            yield return new S2OCSpeedValidOutput();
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
            yield return new FEInputProtectionArea(MotionIn);
        }

        protected override IFEDiagspace GetDiagspace()
        {
            return null;
        }
    }
}
