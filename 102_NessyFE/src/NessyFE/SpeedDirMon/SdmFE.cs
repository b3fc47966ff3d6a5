using System;
using System.Collections.Generic;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.DataRecorderValues;
using Dorreren.FE.Data;
using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.LogicEditor.Interfaces;
using NessyFE.SpeedAndPositionMonitorCommon.Diagspace;
using NessyFE.SpeedAndPositionMonitorCommon.Inputs;
using NessyFE.SpeedAndPositionMonitorCommon.Outputs;
using NessyFE.SpeedAndPositionMonitorCommon.Parameters;
using NessyFE.SpeedAndPositionMonitorCommon.UIParameters;

namespace NessyFE.SpeedDirMon {
    /// <summary>
    /// Represents the FE 'SpeedDirMon'. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SdmFE : FEBase, IDataRecorderValueProvider
    {
        #region Definition

        public static readonly FEInfo Info = new FEInfo("SpeedDirMon", 0x0BC0, new FEVersion(1, 0, 5), true, true);

        public SdmFE() : base(Info)
        {
             Description = "Speed and Direction Monitoring function element:";
            Init();
        }

        #endregion

        #region Inputs

        public SdmMotionInInput MotionIn
        {
            get { return (SdmMotionInInput)Inputs.ByName("MotionIn"); }
        }

        public SdmStandstillAckInput StandstillAck
        {
            get { return (SdmStandstillAckInput)Inputs.ByName("StandstillAck"); }
        }

        public SdmForwardEnaInput ForwardEna
        {
            get { return (SdmForwardEnaInput)Inputs.ByName("ForwardEna"); }
        }

        public SdmBackwardEnaInput BackwardEna
        {
            get { return (SdmBackwardEnaInput)Inputs.ByName("BackwardEna"); }
        }

        public SdmSpeedEnableIDInput SpeedEnableID
        {
            get { return (SdmSpeedEnableIDInput)Inputs.ByName("SpeedEnableID"); }
        }

        public SdmSlopeSel0Input SlopeSel0
        {
            get { return (SdmSlopeSel0Input)Inputs.ByName("SlopeSel0"); }
        }

        public SdmSlopeSel1Input SlopeSel1
        {
            get { return (SdmSlopeSel1Input)Inputs.ByName("SlopeSel1"); }
        }

        public SdmReservedInput Reserved
        {
            get { return (SdmReservedInput)Inputs.ByName("Reserved"); }
        }

        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new SdmMotionInInput();
            yield return new SdmStandstillAckInput();
            yield return new SdmForwardEnaInput();
            yield return new SdmBackwardEnaInput();
            yield return new SdmSpeedEnableIDInput();
            yield return new SdmSlopeSel0Input();
            yield return new SdmSlopeSel1Input();
            yield return new SdmReservedInput();
        }
        #endregion

        #region Outputs

        public SdmMonitorStatusOutput MonitorStatus
        {
            get { return (SdmMonitorStatusOutput)Outputs.ByName("MonitorStatus"); }
        }

        public SdmSlopeActiveOutput SlopeActive
        {
            get { return (SdmSlopeActiveOutput)Outputs.ByName("SlopeActive"); }
        }

        public SdmDirectionStatusOutput DirectionStatus
        {
            get { return (SdmDirectionStatusOutput)Outputs.ByName("DirectionStatus"); }
        }

        public SdmStandstillOutput Standstill
        {
            get { return (SdmStandstillOutput)Outputs.ByName("Standstill"); }
        }

        public SdmSpeedStatusIDOutput SpeedStatusID
        {
            get { return (SdmSpeedStatusIDOutput)Outputs.ByName("SpeedStatusID"); }
        }

        public SdmMaxSpeedEnabledOutput MaxSpeedEnabled
        {
            get { return (SdmMaxSpeedEnabledOutput)Outputs.ByName("MaxSpeedEnabled"); }
        }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new SdmMonitorStatusOutput();
            yield return new SdmSlopeActiveOutput();
            yield return new SdmDirectionStatusOutput();
            yield return new SdmStandstillOutput();
            yield return new SdmSpeedStatusIDOutput();
            yield return new SdmMaxSpeedEnabledOutput();
        }
        #endregion

        #region Parameters

        public SdmMotionScalingParam MotionScaling
        {
            get { return (SdmMotionScalingParam)Parameters.ByName("MotionScaling"); }
        }

        public SdmStandstillPosToleranceParam StandstillPosTolerance
        {
            get { return (SdmStandstillPosToleranceParam)Parameters.ByName("StandstillPosTolerance"); }
        }

        public SdmStandstillSpeedLimitParam StandstillSpeedLimit
        {
            get { return (SdmStandstillSpeedLimitParam)Parameters.ByName("StandstillSpeedLimit"); }
        }

        public SdmSpeedLimitMaxCntParam SpeedLimitMaxCnt
        {
            get { return (SdmSpeedLimitMaxCntParam)Parameters.ByName("SpeedLimitMaxCnt"); }
        }

        public SdmSpeedLimitParam SpeedLimit
        {
            get { return (SdmSpeedLimitParam)Parameters.ByName("SpeedLimit"); }
        }

        public SdmMaxSpeedLimitParam MaxSpeedLimit
        {
            get { return (SdmMaxSpeedLimitParam)Parameters.ByName("MaxSpeedLimit"); }
        }

        public SdmSlopeStartDelayParam SlopeStartDelay
        {
            get { return (SdmSlopeStartDelayParam)Parameters.ByName("SlopeStartDelay"); }
        }

        public SdmDecSlopeParam DecSlope
        {
            get { return (SdmDecSlopeParam)Parameters.ByName("DecSlope"); }
        }

        public SdmAcceptanceTimeParam AcceptanceTime
        {
            get { return (SdmAcceptanceTimeParam)Parameters.ByName("AcceptanceTime"); }
        }

        public SdmReservedParamParam ReservedParam
        {
            get { return (SdmReservedParamParam)Parameters.ByName("Reserved_Param"); }
        }

        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new SdmMotionScalingParam();
            yield return new SdmStandstillPosToleranceParam();
            yield return new SdmStandstillSpeedLimitParam();
            yield return new SdmSpeedLimitMaxCntParam();
            yield return new SdmSpeedLimitParam();
            yield return new SdmMaxSpeedLimitParam();
            yield return new SdmSlopeStartDelayParam();
            yield return new SdmDecSlopeParam();
            yield return new SdmAcceptanceTimeParam();
            yield return new SdmReservedParamParam();
        }
        #endregion

        #region UI-Parameters

        public SdmInMotion1UIParam InMotion1
        {
            get { return (SdmInMotion1UIParam)UIParameters.ByName("InMotion1"); }
        }

        public SdmMotionUIUIParam MotionUI
        {
            get { return (SdmMotionUIUIParam)UIParameters.ByName("MotionUI"); }
        }

        public SdmSlopesUIUIParam SlopesUI
        {
            get { return (SdmSlopesUIUIParam)UIParameters.ByName("SlopesUI"); }
        }

        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield return new SdmInMotion1UIParam();
            yield return new SdmMotionUIUIParam();
            yield return new SdmSlopesUIUIParam();
        }
        #endregion

        #region Protection Areas

        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(MotionIn);
            yield return new FEInputProtectionArea(StandstillAck);
            yield return new FEInputProtectionArea(ForwardEna);
            yield return new FEInputProtectionArea(BackwardEna);
            yield return new FEInputProtectionArea(SpeedEnableID);
            yield return new FEInputProtectionArea(SlopeSel0);
            yield return new FEInputProtectionArea(SlopeSel1);
            yield return new FEInputProtectionArea(Reserved);
            yield return new FEVariableElementsProtectionArea();
            yield return new FEParamProtectionArea("MotionScaling", MotionScaling, () => MotionScaling);
            yield return new FEParamProtectionArea("StandstillPosTolerance", StandstillPosTolerance, () => StandstillPosTolerance);
            yield return new FEParamProtectionArea("StandstillSpeedLimit", StandstillSpeedLimit, () => StandstillSpeedLimit);
            yield return new FEParamProtectionArea("SpeedLimitMaxCnt", SpeedLimitMaxCnt, () => SpeedLimitMaxCnt);
            yield return new FEParamArrayLengthProtectionArea("SpeedLimit.u32Length", SpeedLimit, () => SpeedLimit);
            yield return new FEParamArrayElementsProtectionArea("SpeedLimit.au16Elements", SpeedLimit, () => SpeedLimit);
            yield return new FEParamProtectionArea("MaxSpeedLimit", MaxSpeedLimit, () => MaxSpeedLimit);
            yield return new FEParamProtectionArea("SlopeStartDelay", SlopeStartDelay, () => SlopeStartDelay);
            yield return new FEParamProtectionArea("DecSlope", DecSlope, () => DecSlope);
            yield return new FEParamProtectionArea("AcceptanceTime", AcceptanceTime, () => AcceptanceTime);
            yield return new FEParamProtectionArea("Reserved_Param", ReservedParam, () => ReservedParam);
        }
        #endregion

        #region Diagnostic space

        public new SdmDiagspace Diagspace {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (SdmDiagspace)base.Diagspace; }
        }

        protected override IFEDiagspace GetDiagspace()
        {
            return new SdmDiagspace();
        }
        #endregion

        #region Data recorder

        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                IDataRecorderGroup dataRecorderGroup = new DataRecorderGroup(this);
                yield return new DataRecorderValue(DataRecorderValueType.Output, this, SlopeActive, FeResourcePackage.Resources.Bin.Bool_24er, SlopeActive.Name, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.Digital, null, null, null);
                yield return new DataRecorderValue(DataRecorderValueType.Output, this, DirectionStatus, FeResourcePackage.Resources.Bin.Bool_24er, DirectionStatus.Name, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.Digital, null, null, null);
                yield return new DataRecorderValue(DataRecorderValueType.Output, this, Standstill, FeResourcePackage.Resources.Bin.Bool_24er, Standstill.Name, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.Digital, null, null, null);
                yield return new DataRecorderValue(DataRecorderValueType.Output, this, MaxSpeedEnabled, FeResourcePackage.Resources.Bin.Bool_24er, MaxSpeedEnabled.Name, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.Digital, null, null, null);
                yield return new DataRecorderValue(DataRecorderValueType.Output, this, MonitorStatus, FeResourcePackage.Resources.Bin.Bool_24er, MonitorStatus.Name, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.Digital, null, null, null);
            }
        }

        private string GetSpeedUnitString()
        {
            using (MotionUiParameterAdapter adapter = new MotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.None))
            {
                return adapter.SelectedSpeedUnitString;
            }
        }

        private IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (MotionUiParameterAdapter motionAdapter = new MotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.None))
            {
                foreach (double value in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedSpeedValue(value);
                }
            }
        }

        private IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (MotionUiParameterAdapter motionAdapter = new MotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.None))
            {
                foreach (double value in unitValueList)
                {
                    yield return motionAdapter.ToNormalizedRoundedSpeedValue(value);
                }
            }
        }

        event Action IDataRecorderValueProvider.ValuesChanged
        {
            add { }
            remove { }
        }
        #endregion

        #region Serialization

        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
            if (feVersionInStream < new FEVersion(1, 0, 2))
            {
                IFEUIParameter[] deprecatedParameters = new IFEUIParameter[] { InMotion1, MotionUI, SlopesUI, NameUIParam };
                reader.ReadIntoDeprecated<IFEUIParameter>(deprecatedParameters);
                return;
            }
            base.ReadUIConfigFromCore(reader, feVersionInStream);
        }
        #endregion
    }
}
