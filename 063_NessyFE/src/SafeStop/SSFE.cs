using System.Collections.Generic;
using Dorreren.FE.FE;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.DataRecorderValues;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using Dorreren.LogicEditor.Interfaces;
using NessyFE.SafeStop.Diagspace;
using NessyFE.SafeStop.Inputs;
using NessyFE.SafeStop.Outputs;
using NessyFE.SafeStop.Parameters;
using NessyFE.SafeStop.UIParameters;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.SafeStop
{
    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SSFE : FEBase, IDataRecorderValueProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SSFE"/> class.
        /// </summary>
        public SSFE() : base(Info)
        {
            Description = @"Safe Stop function element:";
            Init();
        }

        /// <summary>
        /// Returns the input MotionIn.
        /// </summary>
        public SSMotionInInput MotionIn
        {
            get { return (SSMotionInInput)Inputs.ByName("MotionIn"); }
        }

        /// <summary>
        /// Returns the input Standstill.
        /// </summary>
        public SSStandstillInput Standstill
        {
            get { return (SSStandstillInput)Inputs.ByName("Standstill"); }
        }

        /// <summary>
        /// Returns the input SafeStop1A.
        /// </summary>
        public SSSafeStop1AInput SafeStop1A
        {
            get { return (SSSafeStop1AInput)Inputs.ByName("SafeStop1a"); }
        }

        /// <summary>
        /// Returns the input SafeStop1B.
        /// </summary>
        public SSSafeStop1BInput SafeStop1B
        {
            get { return (SSSafeStop1BInput)Inputs.ByName("SafeStop1b"); }
        }

        /// <summary>
        /// Returns the input SafeStop2A.
        /// </summary>
        public SSSafeStop2AInput SafeStop2A
        {
            get { return (SSSafeStop2AInput)Inputs.ByName("SafeStop2a"); }
        }

        /// <summary>
        /// Returns the input SafeStop2B.
        /// </summary>
        public SSSafeStop2BInput SafeStop2B
        {
            get { return (SSSafeStop2BInput)Inputs.ByName("SafeStop2b"); }
        }

        /// <summary>
        /// Returns the input SlopeSel0.
        /// </summary>
        public SSSlopeSel0Input SlopeSel0
        {
            get { return (SSSlopeSel0Input)Inputs.ByName("SlopeSel0"); }
        }

        /// <summary>
        /// Returns the input SlopeSel1.
        /// </summary>
        public SSSlopeSel1Input SlopeSel1
        {
            get { return (SSSlopeSel1Input)Inputs.ByName("SlopeSel1"); }
        }

        /// <summary>
        /// Returns the input SS2Reset.
        /// </summary>
        public SSSS2ResetInput SS2Reset
        {
            get { return (SSSS2ResetInput)Inputs.ByName("SS2Reset"); }
        }

        /// <summary>
        /// Returns the output TorqueEnable.
        /// </summary>
        public SSTorqueEnableOutput TorqueEnable
        {
            get { return (SSTorqueEnableOutput)Outputs.ByName("TorqueEnable"); }
        }

        /// <summary>
        /// Returns the output BrakeEnable.
        /// </summary>
        public SSBrakeEnableOutput BrakeEnable
        {
            get { return (SSBrakeEnableOutput)Outputs.ByName("BrakeEnable"); }
        }

        /// <summary>
        /// Returns the output AmpOff.
        /// </summary>
        public SSAmpOffOutput AmpOff
        {
            get { return (SSAmpOffOutput)Outputs.ByName("AmpOff"); }
        }

        /// <summary>
        /// Returns the output StopReq.
        /// </summary>
        public SSStopReqOutput StopReq
        {
            get { return (SSStopReqOutput)Outputs.ByName("StopReq"); }
        }

        /// <summary>
        /// Returns the output SlopeActive.
        /// </summary>
        public SSSlopeActiveOutput SlopeActive
        {
            get { return (SSSlopeActiveOutput)Outputs.ByName("SlopeActive"); }
        }

        /// <summary>
        /// Returns the parameter MotionScaling.
        /// </summary>
        public SSMotionScalingParam MotionScaling
        {
            get { return (SSMotionScalingParam)Parameters.ByName("MotionScaling"); }
        }

        /// <summary>
        /// Returns the parameter StopSlopeDelay.
        /// </summary>
        public SSStopSlopeDelayParam StopSlopeDelay
        {
            get { return (SSStopSlopeDelayParam)Parameters.ByName("StopSlopeDelay"); }
        }

        /// <summary>
        /// Returns the parameter BrakeEnaOffDelay.
        /// </summary>
        public SSBrakeEnaOffDelayParam BrakeEnaOffDelay
        {
            get { return (SSBrakeEnaOffDelayParam)Parameters.ByName("BrakeEnaOffDelay"); }
        }

        /// <summary>
        /// Returns the parameter TorqueOffDelay.
        /// </summary>
        public SSTorqueOffDelayParam TorqueOffDelay
        {
            get { return (SSTorqueOffDelayParam)Parameters.ByName("TorqueOffDelay"); }
        }

        /// <summary>
        /// Returns the parameter StopSlopeOffset.
        /// </summary>
        public SSStopSlopeOffsetParam StopSlopeOffset
        {
            get { return (SSStopSlopeOffsetParam)Parameters.ByName("StopSlopeOffset"); }
        }

        /// <summary>
        /// Returns the parameter DecSlope.
        /// </summary>
        public SSDecSlopeParam DecSlope
        {
            get { return (SSDecSlopeParam)Parameters.ByName("DecSlope"); }
        }

        /// <summary>
        /// Returns the parameter Reserved_U32.
        /// </summary>
        public SSReservedU32Param ReservedU32
        {
            get { return (SSReservedU32Param)Parameters.ByName("Reserved_U32"); }
        }

        /// <summary>
        /// Returns the UI parameter InMotion1.
        /// </summary>
        public SSInMotion1UIParam InMotion1
        {
            get { return (SSInMotion1UIParam)UIParameters.ByName("InMotion1"); }
        }

        /// <summary>
        /// Returns the UI parameter MotionUI.
        /// </summary>
        public SSMotionUIUIParam MotionUI
        {
            get { return (SSMotionUIUIParam)UIParameters.ByName("MotionUI"); }
        }

        /// <summary>
        /// Returns the UI parameter SlopesUI.
        /// </summary>
        public SSSlopesUIUIParam SlopesUI
        {
            get { return (SSSlopesUIUIParam)UIParameters.ByName("SlopesUI"); }
        }

        /// <summary>
        /// Returns the diagspace.
        /// </summary>
        public new SSDiagspace Diagspace
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (SSDiagspace)base.Diagspace; }
        }

        /// <summary>
        /// Gets the inputs.
        /// </summary>
        /// <returns>All inputs</returns>
        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new SSMotionInInput();
            yield return new SSStandstillInput();
            yield return new SSSafeStop1AInput();
            yield return new SSSafeStop1BInput();
            yield return new SSSafeStop2AInput();
            yield return new SSSafeStop2BInput();
            yield return new SSSlopeSel0Input();
            yield return new SSSlopeSel1Input();
            yield return new SSSS2ResetInput();
        }

        /// <summary>
        /// Gets the outputs.
        /// </summary>
        /// <returns>All outputs</returns>
        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new SSTorqueEnableOutput();
            yield return new SSBrakeEnableOutput();
            yield return new SSAmpOffOutput();
            yield return new SSStopReqOutput();
            yield return new SSSlopeActiveOutput();
        }

        /// <summary>
        /// Gets the parameters.
        /// </summary>
        /// <returns>All parameters</returns>
        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new SSMotionScalingParam();
            yield return new SSStopSlopeDelayParam();
            yield return new SSBrakeEnaOffDelayParam();
            yield return new SSTorqueOffDelayParam();
            yield return new SSStopSlopeOffsetParam();
            yield return new SSDecSlopeParam();
            yield return new SSReservedU32Param();
        }

        /// <summary>
        /// Gets the UI parameters.
        /// </summary>
        /// <returns>All UI parameters</returns>
        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield return new SSInMotion1UIParam();
            yield return new SSMotionUIUIParam();
            yield return new SSSlopesUIUIParam();
        }

        /// <summary>
        /// Gets the protection areas.
        /// </summary>
        /// <returns>All protection areas</returns>
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();

            yield return
                new FEInputProtectionArea(MotionIn);

            yield return
                new FEInputProtectionArea(Standstill);

            yield return
                new FEInputProtectionArea(SafeStop1A);

            yield return
                new FEInputProtectionArea(SafeStop1B);

            yield return
                new FEInputProtectionArea(SafeStop2A);

            yield return
                new FEInputProtectionArea(SafeStop2B);

            yield return
                new FEInputProtectionArea(SlopeSel0);

            yield return
                new FEInputProtectionArea(SlopeSel1);

            yield return
                new FEInputProtectionArea(SS2Reset);

            yield return
                new FEParamProtectionArea(
                    "MotionScaling", MotionScaling,
                    () => MotionScaling);

            yield return
                new FEParamProtectionArea(
                    "StopSlopeDelay", StopSlopeDelay,
                    () => StopSlopeDelay);

            yield return
                new FEParamProtectionArea(
                    "BrakeEnaOffDelay", BrakeEnaOffDelay,
                    () => BrakeEnaOffDelay);

            yield return
                new FEParamProtectionArea(
                    "TorqueOffDelay", TorqueOffDelay,
                    () => TorqueOffDelay);

            yield return
                new FEParamProtectionArea(
                    "StopSlopeOffset", StopSlopeOffset,
                    () => StopSlopeOffset);

            yield return
                new FEParamProtectionArea(
                    "DecSlope", DecSlope,
                    () => DecSlope);

            yield return
                new FEParamProtectionArea(
                    "Reserved_U32", ReservedU32,
                    () => ReservedU32);
        }

        /// <summary>
        /// Gets the Diagspace.
        /// </summary>
        /// <returns>The Diagspace</returns>
        protected override IFEDiagspace GetDiagspace()
        {
            return new SSDiagspace();
        }
        // Start FE Info
        /// <summary>
        /// Additional Information.
        /// </summary>
        public new static readonly FEInfo Info = new FEInfo(
            "SafeStop",
            3000,
            new FEVersion(1, 0, 4),
            true,
            false);

        // End FE Info

        #region IDataRecorderValueProvider Members

        /// <summary>
        /// Gets the values of the FE.
        /// </summary>
        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                var dataRecorderGroup = new DataRecorderGroup(this);

                yield return new DataRecorderValue(
                    DataRecorderValueType.Input,
                    this,
                    TorqueEnable,
                    FeResourcePackage.Resources.Bin.Bool_24er,
                    TorqueEnable.Name,
                    string.Empty,
                    dataRecorderGroup,
                    DataRecorderVisualizationType.Bool);

                yield return new DataRecorderValue(
                    DataRecorderValueType.Input,
                    this,
                    BrakeEnable,
                    FeResourcePackage.Resources.Bin.Bool_24er,
                    BrakeEnable.Name,
                    string.Empty,
                    dataRecorderGroup,
                    DataRecorderVisualizationType.Bool);

                yield return new DataRecorderValue(
                    DataRecorderValueType.Input,
                    this,
                    AmpOff,
                    FeResourcePackage.Resources.Bin.Bool_24er,
                    AmpOff.Name,
                    string.Empty,
                    dataRecorderGroup,
                    DataRecorderVisualizationType.Bool);

                yield return new DataRecorderValue(
                    DataRecorderValueType.Input,
                    this,
                    StopReq,
                    FeResourcePackage.Resources.Bin.Bool_24er,
                    StopReq.Name,
                    string.Empty,
                    dataRecorderGroup,
                    DataRecorderVisualizationType.Bool);

                yield return new DataRecorderValue(
                    DataRecorderValueType.Input,
                    this,
                    SlopeActive,
                    FeResourcePackage.Resources.Bin.Bool_24er,
                    SlopeActive.Name,
                    string.Empty,
                    dataRecorderGroup,
                    DataRecorderVisualizationType.Bool);
            }
        }

        //Start Custom UI Num Unit String Member Data
        private string GetSpeedUnitString()
        {
            using (var motionAdapter =
                new MotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.UpdateSpeed))
            {
                return motionAdapter.SelectedSpeedUnitString;
            }
        }

        private IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter =
                new MotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.UpdateSpeed))
            {
                foreach (var baseValue in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedSpeedValue(baseValue);
                }
            }
        }

        private IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter =
                new MotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.UpdateSpeed))
            {
                foreach (var baseValue in baseValueList)
                {
                    yield return motionAdapter.ToNormalizedRoundedSpeedValue(baseValue);
                }
            }
        }

        event System.Action IDataRecorderValueProvider.ValuesChanged
        {
            add { return; }
            remove { return; }
        }
        //End Custom UI Num Unit String Member Data

        protected override void ReadUIConfigFromCore(Dorreren.FE.Data.NessyStreamReader reader, FEVersion feVersionInStream)
        {
            var InMotion1Revision0 = new Dorreren.FE.Interfaces.FEVersion(1, 0, 4);
            if (feVersionInStream < InMotion1Revision0)
            {
                var parameterList = new Dorreren.FE.Interfaces.IFEUIParameter[] {
					this.InMotion1,
					this.MotionUI,
					this.SlopesUI,
					this.NameUIParam };

                reader.ReadIntoDeprecated(parameterList);
                return;
            }
            base.ReadUIConfigFromCore(reader, feVersionInStream);
        }
        #endregion
    }
}
