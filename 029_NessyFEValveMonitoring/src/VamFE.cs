using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;
using NessyFE.ValveMonitoring.Diagspace;
using NessyFE.ValveMonitoring.Inputs;
using NessyFE.ValveMonitoring.Outputs;
using NessyFE.ValveMonitoring.Parameters;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using ProtectionAreas = Dorreren.FE.FE.ProtectionAreas;


namespace NessyFE.ValveMonitoring {
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class VamFE : FEBase {
        public static readonly FEInfo Info = new FEInfo(
            "ValveMonitoring",
            15,
            new FEVersion(1, 0, 0),
            true,
            false);

        public VamFE()
            : base(Info) {
            Description = "Valve Monitor";


            Init();
        }


        public VamControl1Input Control1 { get { return (VamControl1Input)Inputs.ByName("Control1"); } }
        public VamControl2Input Control2 { get { return (VamControl2Input)Inputs.ByName("Control2"); } }
        public VamFeedback1Input Feedback1 { get { return (VamFeedback1Input)Inputs.ByName("Feedback1"); } }
        public VamFeedback2Input Feedback2 { get { return (VamFeedback2Input)Inputs.ByName("Feedback2"); } }
        public VamValve1Output Valve1 { get { return (VamValve1Output)Outputs.ByName("Valve1"); } }
        public VamValve2Output Valve2 { get { return (VamValve2Output)Outputs.ByName("Valve2"); } }
        public VamFeedbackStatusOutput FeedbackStatus { get { return (VamFeedbackStatusOutput)Outputs.ByName("FeedbackStatus"); } }
        public VamDirectionStatusOutput DirectionStatus { get { return (VamDirectionStatusOutput)Outputs.ByName("DirectionStatus"); } }
        public VamModeParam Mode { get { return (VamModeParam)Parameters.ByName("Mode"); } }
        public VamMaxOnFeedbackTimeParam MaxOnFeedbackTime { get { return (VamMaxOnFeedbackTimeParam)Parameters.ByName("MaxOnFeedbackTime"); } }
        public VamMaxOffFeedbackTimeParam MaxOffFeedbackTime { get { return (VamMaxOffFeedbackTimeParam)Parameters.ByName("MaxOffFeedbackTime"); } }
        public new VamDiagspace Diagspace { [DebuggerStepThrough] get { return (VamDiagspace)base.Diagspace; } }

        protected override IEnumerable<IFEInput> GetInputs() {
            yield return new VamControl1Input();
            yield return new VamControl2Input();
            yield return new VamFeedback1Input();
            yield return new VamFeedback2Input();
        }

        protected override IEnumerable<IFEOutput> GetOutputs() {
            yield return new VamValve1Output();
            yield return new VamValve2Output();
            yield return new VamFeedbackStatusOutput();
            yield return new VamDirectionStatusOutput();
        }

        protected override IEnumerable<IFEParameter> GetParameters() {
            yield return new VamModeParam();
            yield return new VamMaxOnFeedbackTimeParam();
            yield return new VamMaxOffFeedbackTimeParam();
        }

        protected override IEnumerable<IFEUIParameter> GetUIParameters() {
            yield break;
        }

        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas() {
            yield return new ProtectionAreas.FEFunctionIdProtectionArea();
            yield return new ProtectionAreas.FERevisionProtectionArea();
            yield return new ProtectionAreas.FEInputProtectionArea(Control1);
            yield return new ProtectionAreas.FEInputProtectionArea(Control2);
            yield return new ProtectionAreas.FEInputProtectionArea(Feedback1);
            yield return new ProtectionAreas.FEInputProtectionArea(Feedback2);
            yield return new ProtectionAreas.FEParamProtectionArea("Mode", Mode, () => { return Mode; });
            yield return new ProtectionAreas.FEParamProtectionArea("MaxOnFeedbackTime", MaxOnFeedbackTime, () => { return MaxOnFeedbackTime; });
            yield return new ProtectionAreas.FEParamProtectionArea("MaxOffFeedbackTime", MaxOffFeedbackTime, () => { return MaxOffFeedbackTime; });
        }

        protected override IFEDiagspace GetDiagspace() {
            return new VamDiagspace();
        }

        protected override void ReadUIConfigFromCore(Dorreren.FE.Data.NessyStreamReader reader, FEVersion feVersionInStream) {
            if (feVersionInStream < new FEVersion(1, 0, 2)) {
                var deprecated = new IFEUIParameter[] {
                    NameUIParam,
                };
                reader.ReadIntoDeprecated(deprecated);
            } else {
                base.ReadUIConfigFromCore(reader, feVersionInStream);
            }
        }
    }
}
