namespace NessyFE.SpeedDirMonV2
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;

    using Dorreren.FE.Common;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.Common.DataRecorderValues;
    using Dorreren.FE.Data;
    using Dorreren.FE.ExtensionPackages.Types;
    using Dorreren.FE.FE;
    using Dorreren.FE.FE.ProtectionAreas;
    using Dorreren.FE.Interfaces;
    using Dorreren.LogicEditor.Interfaces;

    using NessyFE.SpeedDirMonV2.Diagspace;
    using NessyFE.SpeedDirMonV2.Inputs;
    using NessyFE.SpeedDirMonV2.Outputs;
    using NessyFE.SpeedDirMonV2.Parameters;
    using NessyFE.SpeedDirMonV2.UIParameters;

    /// <summary>
    /// Full definition of the "Speed and Direction Monitoring" FE, version 2 (function 3008, major 2): the
    /// generated typed objects of this folder put together in the layout of its sibling SDPM (NfsdpmFE).
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfsdmv2FE : FEBase, IDataRecorderValueProvider
    {
        public static readonly FEInfo Info =
            new FEInfo("SpeedDirMonV2", 3008, new FEVersion(2, 0, 0), true, true);

        public Nfsdmv2FE() : base(Info)
        {
            Description = "Speed and Direction Monitoring function element V2:";
            Init();
            AfterInit();
        }

        private void AfterInit()
        {
            MotionUI.ValueChanged += MotionUI_ValueChanged;
        }

        private void MotionUI_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            MotionUI.MotionScaling.CopyTo(MotionScaling);
        }

        protected override object CloneCore()
        {
            var clone = (Nfsdmv2FE)base.CloneCore();
            clone.AfterInit();
            return clone;
        }

        #region convenient accessor for all FE resources:

        public Nfsdmv2MotionInput Motion => (Nfsdmv2MotionInput)Inputs.ByName("Motion");
        public Nfsdmv2StandstillAckInput StandstillAck => (Nfsdmv2StandstillAckInput)Inputs.ByName("StandstillAck");
        public Nfsdmv2ForwardEnaInput ForwardEna => (Nfsdmv2ForwardEnaInput)Inputs.ByName("ForwardEna");
        public Nfsdmv2BackwardEnaInput BackwardEna => (Nfsdmv2BackwardEnaInput)Inputs.ByName("BackwardEna");
        public Nfsdmv2SpeedEnableIDInput SpeedEnableID => (Nfsdmv2SpeedEnableIDInput)Inputs.ByName("SpeedEnableID");
        public Nfsdmv2RampSel1Input RampSel1 => (Nfsdmv2RampSel1Input)Inputs.ByName("RampSel1");
        public Nfsdmv2RampSel2Input RampSel2 => (Nfsdmv2RampSel2Input)Inputs.ByName("RampSel2");

        public Nfsdmv2MonitorStatusOutput MonitorStatus => (Nfsdmv2MonitorStatusOutput)Outputs.ByName("MonitorStatus");
        public Nfsdmv2RampActiveOutput RampActive => (Nfsdmv2RampActiveOutput)Outputs.ByName("RampActive");
        public Nfsdmv2DirectionStatusOutput DirectionStatus => (Nfsdmv2DirectionStatusOutput)Outputs.ByName("DirectionStatus");
        public Nfsdmv2StandstillOutput Standstill => (Nfsdmv2StandstillOutput)Outputs.ByName("Standstill");
        public Nfsdmv2SpeedStatusIDOutput SpeedStatusID => (Nfsdmv2SpeedStatusIDOutput)Outputs.ByName("SpeedStatusID");
        public Nfsdmv2MaxSpeedEnabledOutput MaxSpeedEnabled => (Nfsdmv2MaxSpeedEnabledOutput)Outputs.ByName("MaxSpeedEnabled");

        public Nfsdmv2MotionScalingParam MotionScaling => (Nfsdmv2MotionScalingParam)Parameters.ByName("MotionScaling");
        public Nfsdmv2StandstillSpeedMonitoringEnaParam StandstillSpeedMonitoringEna =>
            (Nfsdmv2StandstillSpeedMonitoringEnaParam)Parameters.ByName("StandstillSpeedMonitoringEna");
        public Nfsdmv2StandstillPositionMonitoringEnaParam StandstillPositionMonitoringEna =>
            (Nfsdmv2StandstillPositionMonitoringEnaParam)Parameters.ByName("StandstillPositionMonitoringEna");
        public Nfsdmv2StandstillSpeedLimitParam StandstillSpeedLimit =>
            (Nfsdmv2StandstillSpeedLimitParam)Parameters.ByName("StandstillSpeedLimit");
        public Nfsdmv2StandstillSpeedAcceptanceTimeParam StandstillSpeedAcceptanceTime =>
            (Nfsdmv2StandstillSpeedAcceptanceTimeParam)Parameters.ByName("StandstillSpeedAcceptanceTime");
        public Nfsdmv2StandstillPosToleranceParam StandstillPosTolerance =>
            (Nfsdmv2StandstillPosToleranceParam)Parameters.ByName("StandstillPosTolerance");
        public Nfsdmv2SpeedLimitMaxCntParam SpeedLimitMaxCnt => (Nfsdmv2SpeedLimitMaxCntParam)Parameters.ByName("SpeedLimitMaxCnt");
        public Nfsdmv2SpeedLimitParam SpeedLimit => (Nfsdmv2SpeedLimitParam)Parameters.ByName("SpeedLimit");
        public Nfsdmv2MaxSpeedLimitParam MaxSpeedLimit => (Nfsdmv2MaxSpeedLimitParam)Parameters.ByName("MaxSpeedLimit");
        public Nfsdmv2SpeedLimitPositionToleranceParam SpeedLimitPositionTolerance =>
            (Nfsdmv2SpeedLimitPositionToleranceParam)Parameters.ByName("SpeedLimitPositionTolerance");
        public Nfsdmv2SpeedRampStartDelayParam SpeedRampStartDelay =>
            (Nfsdmv2SpeedRampStartDelayParam)Parameters.ByName("SpeedRampStartDelay");
        public Nfsdmv2SpeedRampStepWidthParam SpeedRampStepWidth =>
            (Nfsdmv2SpeedRampStepWidthParam)Parameters.ByName("SpeedRampStepWidth");

        public Nfsdmv2InMotion1UIParam InMotion1 => (Nfsdmv2InMotion1UIParam)UIParameters.ByName("InMotion1");
        public Nfsdmv2MotionUIUIParam MotionUI => (Nfsdmv2MotionUIUIParam)UIParameters.ByName("MotionUI");
        public Nfsdmv2SlopesUIUIParam SlopesUI => (Nfsdmv2SlopesUIUIParam)UIParameters.ByName("SlopesUI");

        public new Nfsdmv2Diagspace Diagspace
        {
            [DebuggerStepThrough]
            get { return (Nfsdmv2Diagspace)base.Diagspace; }
        }

        #endregion

        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new Nfsdmv2MotionInput();
            yield return new Nfsdmv2StandstillAckInput();
            yield return new Nfsdmv2ForwardEnaInput();
            yield return new Nfsdmv2BackwardEnaInput();
            yield return new Nfsdmv2SpeedEnableIDInput();
            yield return new Nfsdmv2RampSel1Input();
            yield return new Nfsdmv2RampSel2Input();
        }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new Nfsdmv2MonitorStatusOutput();
            yield return new Nfsdmv2RampActiveOutput();
            yield return new Nfsdmv2DirectionStatusOutput();
            yield return new Nfsdmv2StandstillOutput();
            yield return new Nfsdmv2SpeedStatusIDOutput();
            yield return new Nfsdmv2MaxSpeedEnabledOutput();
        }

        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new Nfsdmv2MotionScalingParam();
            yield return new Nfsdmv2StandstillSpeedMonitoringEnaParam();
            yield return new Nfsdmv2StandstillPositionMonitoringEnaParam();
            yield return new Nfsdmv2StandstillSpeedLimitParam();
            yield return new Nfsdmv2StandstillSpeedAcceptanceTimeParam();
            yield return new Nfsdmv2StandstillPosToleranceParam();
            yield return new Nfsdmv2SpeedLimitMaxCntParam();
            yield return new Nfsdmv2SpeedLimitParam();
            yield return new Nfsdmv2MaxSpeedLimitParam();
            yield return new Nfsdmv2SpeedLimitPositionToleranceParam();
            yield return new Nfsdmv2SpeedRampStartDelayParam();
            yield return new Nfsdmv2SpeedRampStepWidthParam();
        }

        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield return new Nfsdmv2InMotion1UIParam();
            yield return new Nfsdmv2MotionUIUIParam();
            yield return new Nfsdmv2SlopesUIUIParam();
        }

        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(Motion);
            yield return new FEInputProtectionArea(StandstillAck);
            yield return new FEInputProtectionArea(ForwardEna);
            yield return new FEInputProtectionArea(BackwardEna);
            yield return new FEInputProtectionArea(SpeedEnableID);
            yield return new FEInputProtectionArea(RampSel1);
            yield return new FEInputProtectionArea(RampSel2);
            yield return new FEVariableElementsProtectionArea();
            yield return new FEParamProtectionArea("MotionScaling.Scaling", MotionScaling,
                () => MotionScaling.TryGetMember(ti => ti.Scaling));
            yield return new FEParamProtectionArea("MotionScaling.Axis", MotionScaling,
                () => MotionScaling.TryGetMember(ti => ti.Axis));
            yield return new FEParamProtectionArea("MotionScaling.MaxSampleAge", MotionScaling,
                () => MotionScaling.TryGetMember(ti => ti.MaxSampleAge));
            yield return new FEParamProtectionArea("MotionScaling.WrapAround.Period", MotionScaling,
                () => MotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
            yield return new FEParamProtectionArea("MotionScaling.WrapAround.Offset", MotionScaling,
                () => MotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
            yield return new FEParamProtectionArea("StandstillSpeedMonitoringEna", StandstillSpeedMonitoringEna,
                () => StandstillSpeedMonitoringEna);
            yield return new FEParamProtectionArea("StandstillPositionMonitoringEna", StandstillPositionMonitoringEna,
                () => StandstillPositionMonitoringEna);
            yield return new FEParamProtectionArea("StandstillSpeedLimit", StandstillSpeedLimit, () => StandstillSpeedLimit);
            yield return new FEParamProtectionArea("StandstillSpeedAcceptanceTime", StandstillSpeedAcceptanceTime,
                () => StandstillSpeedAcceptanceTime);
            yield return new FEParamProtectionArea("StandstillPosTolerance", StandstillPosTolerance, () => StandstillPosTolerance);
            yield return new FEParamProtectionArea("SpeedLimitMaxCnt", SpeedLimitMaxCnt, () => SpeedLimitMaxCnt);
            yield return new FEParamArrayLengthProtectionArea("SpeedLimit.u32Length", SpeedLimit, () => SpeedLimit);
            yield return new FEParamArrayElementsProtectionArea("SpeedLimit.au16Elements", SpeedLimit, () => SpeedLimit);
            yield return new FEParamProtectionArea("MaxSpeedLimit", MaxSpeedLimit, () => MaxSpeedLimit);
            yield return new FEParamProtectionArea("SpeedLimitPositionTolerance", SpeedLimitPositionTolerance,
                () => SpeedLimitPositionTolerance);
            yield return new FEParamProtectionArea("SpeedRampStartDelay", SpeedRampStartDelay, () => SpeedRampStartDelay);
            yield return new FEParamProtectionArea("SpeedRampStepWidth", SpeedRampStepWidth, () => SpeedRampStepWidth);
        }

        protected override IFEDiagspace GetDiagspace()
        {
            return new Nfsdmv2Diagspace();
        }

        #region Data recorder

        event Action IDataRecorderValueProvider.ValuesChanged
        {
            add { }
            remove { }
        }

        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                var group = new DataRecorderGroup(this);
                var bin = FeResourcePackage.Resources.Bin;
                yield return new DataRecorderValue(DataRecorderValueType.Output, this, MonitorStatus, bin.Bool_24er, MonitorStatus.Name, string.Empty, group, DataRecorderVisualizationType.Digital);
                yield return new DataRecorderValue(DataRecorderValueType.Output, this, RampActive, bin.Bool_24er, RampActive.Name, string.Empty, group, DataRecorderVisualizationType.Digital);
                yield return new DataRecorderValue(DataRecorderValueType.Output, this, DirectionStatus, bin.Bool_24er, DirectionStatus.Name, string.Empty, group, DataRecorderVisualizationType.Digital);
                yield return new DataRecorderValue(DataRecorderValueType.Output, this, Standstill, bin.Bool_24er, Standstill.Name, string.Empty, group, DataRecorderVisualizationType.Digital);
                yield return new DataRecorderValue(DataRecorderValueType.Output, this, SpeedStatusID, bin.Step_24er, SpeedStatusID.Name, string.Empty, group);
                yield return new DataRecorderValue(DataRecorderValueType.Output, this, MaxSpeedEnabled, bin.Bool_24er, MaxSpeedEnabled.Name, string.Empty, group, DataRecorderVisualizationType.Digital);
                yield return new DataRecorderValue(DataRecorderValueType.Diagnose, this, Diagspace.SpeedLimit, bin.Speed_24er, Diagspace.SpeedLimit.Name, string.Empty, group,
                    DataRecorderVisualizationType.XYFunction, CalculateSpeedBaseValuesCallback, CalculateSpeedUnitValuesCallback, GetSpeedUnitString);
            }
        }

        private string GetSpeedUnitString()
        {
            using (var adapter = new ExtendedMotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.None))
            {
                return adapter.SelectedSpeedUnitString;
            }
        }

        private IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var adapter = new ExtendedMotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.None))
            {
                foreach (var value in baseValueList)
                {
                    yield return adapter.FromNormalizedSpeedValue(value);
                }
            }
        }

        private IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (var adapter = new ExtendedMotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.None))
            {
                foreach (var value in unitValueList)
                {
                    yield return adapter.ToNormalizedRoundedSpeedValue(value);
                }
            }
        }

        #endregion
    }
}
