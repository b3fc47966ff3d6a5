namespace NessyFE.SpeedDirPosMon
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    using Dorreren.FE.Common;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.Common.DataRecorderValues;
    using Dorreren.FE.Data;
    using Dorreren.FE.ExtensionPackages.Types;
    using Dorreren.FE.FE;
    using Dorreren.FE.FE.ProtectionAreas;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using Dorreren.LogicEditor.Interfaces;

    using NessyFE.SpeedDirPosMon.Diagspace;
    using NessyFE.SpeedDirPosMon.Inputs;
    using NessyFE.SpeedDirPosMon.Outputs;
    using NessyFE.SpeedDirPosMon.Parameters;
	using NessyFE.SpeedDirPosMon.UIParameters;

    using System;
    using System.Collections.Generic;

    using NessyFETypes.DMonExtendedMotionTypes;
    using NessyFETypes.DMonMotionTypes;
    using NessyFETypes.DMonUIExtendedMotionTypes;
    using NessyFETypes.DMonUIMotionTypes;

    /// <summary>Full definition of a "Speed and Direction Position Monitoring" FE.</summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsdpmFE : FEBase, IDataRecorderValueProvider
    {
        event Action IDataRecorderValueProvider.ValuesChanged
        {
            add { /* ignored */ }
            remove { /* ignored */ }
        }

        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                var dataRecorderGroup = new DataRecorderGroup(this);
                yield return new DataRecorderValue(
                    DataRecorderValueType.Bool,
                    this,
                    SpeedMonitorStatus,
                    FeResourcePackage.Resources.Bin.Bool_24er,
                    SpeedMonitorStatus.Name,
                    string.Empty,
                    dataRecorderGroup);
                yield return new DataRecorderValue(
                    DataRecorderValueType.Bool,
                    this,
                    RampActive,
                    FeResourcePackage.Resources.Bin.Bool_24er,
                    RampActive.Name,
                    string.Empty,
                    dataRecorderGroup);
                yield return new DataRecorderValue(
                    DataRecorderValueType.Bool,
                    this,
                    DirectionStatus,
                    FeResourcePackage.Resources.Bin.Bool_24er,
                    DirectionStatus.Name,
                    string.Empty,
                    dataRecorderGroup);
                yield return new DataRecorderValue(
                    DataRecorderValueType.Bool,
                    this,
                    Standstill,
                    FeResourcePackage.Resources.Bin.Bool_24er,
                    Standstill.Name,
                    string.Empty,
                    dataRecorderGroup);
                yield return new DataRecorderValue(
                    DataRecorderValueType.Bool,
                    this,
                    SpeedStatusID,
                    FeResourcePackage.Resources.Bin.Step_24er,
                    SpeedStatusID.Name,
                    string.Empty,
                    dataRecorderGroup);
                yield return new DataRecorderValue(
                    DataRecorderValueType.Bool,
                    this,
                    MaxSpeedEnabled,
                    FeResourcePackage.Resources.Bin.Bool_24er,
                    MaxSpeedEnabled.Name,
                    string.Empty,
                    dataRecorderGroup);
                yield return new DataRecorderValue(
                    DataRecorderValueType.Bool,
                    this,
                    MonitorStatus,
                    FeResourcePackage.Resources.Bin.Bool_24er,
                    MonitorStatus.Name,
                    string.Empty,
                    dataRecorderGroup);
                yield return new DataRecorderValue(
                    DataRecorderValueType.Bool,
                    this,
                    PositionMonitorStatus,
                    FeResourcePackage.Resources.Bin.Bool_24er,
                    PositionMonitorStatus.Name,
                    string.Empty,
                    dataRecorderGroup);
                yield return new DataRecorderValue(
                    DataRecorderValueType.Bool,
                    this,
                    PositionStatusID,
                    FeResourcePackage.Resources.Bin.Step_24er,
                    PositionStatusID.Name,
                    string.Empty,
                    dataRecorderGroup);
                yield return new DataRecorderValue(
                    DataRecorderValueType.Bool,
                    this,
                    PosAuxStatus,
                    FeResourcePackage.Resources.Bin.Bool_24er,
                    PosAuxStatus.Name,
                    string.Empty,
                    dataRecorderGroup);
                yield return new DataRecorderValue(
                    DataRecorderValueType.Float,
                    this,
                    Diagspace.SpeedLimit,
                    FeResourcePackage.Resources.Bin.Speed_24er,
                    NessyFE.SpeedAndPositionMonitorCommon.SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseSpeedLimit,
                    string.Empty,
                    dataRecorderGroup,
                    DataRecorderVisualizationType.Scale,
                    CalculateSpeedBaseValuesCallback,
                    CalculateSpeedUnitValuesCallback,
                    GetSpeedUnitString);
            }
        }

        string GetSpeedUnitString()
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(
                                           MotionUI,
                                           MotionUI,
                                           SpeedPositionSync.None))
            {
                return motionAdapter.SelectedSpeedUnitString;
            }
        }

        IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(
                                           MotionUI,
                                           MotionUI,
                                           SpeedPositionSync.None))
            {
                foreach (var p in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedSpeedValue(p);
                }
            }
        }

        IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter =
                new ExtendedMotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.None))
            {
                foreach (var p in baseValueList)
                {
                    yield return motionAdapter.ToNormalizedRoundedSpeedValue(p);
                }
            }
        }

        protected override object CloneCore()
        {
            var clone = (NfsdpmFE)base.CloneCore();
            clone.AfterInit();
            return clone;
        }

        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
            if (feVersionInStream.Build == 0 || feVersionInStream >= new FEVersion(0x01, 0x00, 0x10))
            {
                base.ReadUIConfigFromCore(reader, feVersionInStream);
            }
        }

        void MotionUI_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            MotionUI.MotionScaling.CopyTo(MotionScaling);
        }

        /// <summary>Basic erstellung eines "Speed and Direction Position Monitoring" FE.</summary>
        public NfsdpmFE() : base(Info)
        {
            Description = "Speed and Direction Position Monitoring function element:";
            Init();
            AfterInit();
        }

        void AfterInit()
        {
            MotionUI.ValueChanged += MotionUI_ValueChanged;
        }

        #region convenient accessor for all FE resources:

        /// <summary>Returns input with name "Motion".</summary>
        public NfsdpmMotionInput Motion => (NfsdpmMotionInput)Inputs.ByName("Motion");

        /// <summary>Returns input with name "StandstillAck".</summary>
        public NfsdpmStandstillAckInput StandstillAck => (NfsdpmStandstillAckInput)Inputs.ByName("StandstillAck");

        /// <summary>Returns input with name "ForwardEna".</summary>
        public NfsdpmForwardEnaInput ForwardEna => (NfsdpmForwardEnaInput)Inputs.ByName("ForwardEna");

        /// <summary>Returns input with name "BackwardEna".</summary>
        public NfsdpmBackwardEnaInput BackwardEna => (NfsdpmBackwardEnaInput)Inputs.ByName("BackwardEna");

        /// <summary>Returns input with name "SpeedEnableID".</summary>
        public NfsdpmSpeedEnableIDInput SpeedEnableID => (NfsdpmSpeedEnableIDInput)Inputs.ByName("SpeedEnableID");

        /// <summary>Returns input with name "RampSel1".</summary>
        public NfsdpmRampSel1Input RampSel1 => (NfsdpmRampSel1Input)Inputs.ByName("RampSel1");

        /// <summary>Returns input with name "RampSel2".</summary>
        public NfsdpmRampSel2Input RampSel2 => (NfsdpmRampSel2Input)Inputs.ByName("RampSel2");

        /// <summary>Returns input with name "MutePositionMon".</summary>
        public NfsdpmMutePositionMonInput MutePositionMon =>
            (NfsdpmMutePositionMonInput)Inputs.ByName("MutePositionMon");

        /// <summary>Returns input with name "ProfileSel1".</summary>
        public NfsdpmProfileSel1Input ProfileSel1 => (NfsdpmProfileSel1Input)Inputs.ByName("ProfileSel1");

        /// <summary>Returns input with name "ProfileSel2".</summary>
        public NfsdpmProfileSel2Input ProfileSel2 => (NfsdpmProfileSel2Input)Inputs.ByName("ProfileSel2");

        /// <summary>Returns input with name "ProfileSel3".</summary>
        public NfsdpmProfileSel3Input ProfileSel3 => (NfsdpmProfileSel3Input)Inputs.ByName("ProfileSel3");

        /// <summary>Returns output with name "MonitorStatus".</summary>
        public NfsdpmMonitorStatusOutput MonitorStatus => (NfsdpmMonitorStatusOutput)Outputs.ByName("MonitorStatus");

        /// <summary>Returns output with name "RampActive".</summary>
        public NfsdpmRampActiveOutput RampActive => (NfsdpmRampActiveOutput)Outputs.ByName("RampActive");

        /// <summary>Returns output with name "DirectionStatus".</summary>
        public NfsdpmDirectionStatusOutput DirectionStatus =>
            (NfsdpmDirectionStatusOutput)Outputs.ByName("DirectionStatus");

        /// <summary>Returns output with name "Standstill".</summary>
        public NfsdpmStandstillOutput Standstill => (NfsdpmStandstillOutput)Outputs.ByName("Standstill");

        /// <summary>Returns output with name "SpeedStatusID".</summary>
        public NfsdpmSpeedStatusIDOutput SpeedStatusID => (NfsdpmSpeedStatusIDOutput)Outputs.ByName("SpeedStatusID");

        /// <summary>Returns output with name "MaxSpeedEnabled".</summary>
        public NfsdpmMaxSpeedEnabledOutput MaxSpeedEnabled =>
            (NfsdpmMaxSpeedEnabledOutput)Outputs.ByName("MaxSpeedEnabled");

        /// <summary>Returns output with name "PositionStatusID".</summary>
        public NfsdpmPositionStatusIDOutput PositionStatusID =>
            (NfsdpmPositionStatusIDOutput)Outputs.ByName("PositionStatusID");

        /// <summary>Returns output with name "PosAuxStatus".</summary>
        public NfsdpmPosAuxStatusOutput PosAuxStatus => (NfsdpmPosAuxStatusOutput)Outputs.ByName("PosAuxStatus");

        /// <summary>Returns output with name "SpeedMonitorStatus".</summary>
        public NfsdpmSpeedMonitorStatusOutput SpeedMonitorStatus =>
            (NfsdpmSpeedMonitorStatusOutput)Outputs.ByName("SpeedMonitorStatus");

        /// <summary>Returns output with name "PositionMonitorStatus".</summary>
        public NfsdpmPositionMonitorStatusOutput PositionMonitorStatus =>
            (NfsdpmPositionMonitorStatusOutput)Outputs.ByName("PositionMonitorStatus");

        /// <summary>Returns output with name "ProfileSpeedEnableIdeID".</summary>
        public NfsdpmProfileSpeedEnableIdeIDOutput ProfileSpeedEnableIdeID =>
            (NfsdpmProfileSpeedEnableIdeIDOutput)Outputs.ByName("ProfileSpeedEnableIdeID");

        /// <summary>Returns parameter with name "MotionScaling".</summary>
        public NfsdpmMotionScalingParam MotionScaling => (NfsdpmMotionScalingParam)Parameters.ByName("MotionScaling");

        /// <summary>Returns parameter with name "StandstillSpeedMonitoringEna".</summary>
        public NfsdpmStandstillSpeedMonitoringEnaParam StandstillSpeedMonitoringEna =>
            (NfsdpmStandstillSpeedMonitoringEnaParam)Parameters.ByName("StandstillSpeedMonitoringEna");

        /// <summary>Returns parameter with name "StandstillPositionMonitoringEna".</summary>
        public NfsdpmStandstillPositionMonitoringEnaParam StandstillPositionMonitoringEna =>
            (NfsdpmStandstillPositionMonitoringEnaParam)Parameters.ByName("StandstillPositionMonitoringEna");

        /// <summary>Returns parameter with name "SpeedLimitMaxCnt".</summary>
        public NfsdpmSpeedLimitMaxCntParam SpeedLimitMaxCnt => (NfsdpmSpeedLimitMaxCntParam)Parameters.ByName(
                                                                   "SpeedLimitMaxCnt");

        /// <summary>Returns parameter with name "SpeedLimit".</summary>
        public NfsdpmSpeedLimitParam SpeedLimit => (NfsdpmSpeedLimitParam)Parameters.ByName("SpeedLimit");

        /// <summary>Returns parameter with name "MaxSpeedLimit".</summary>
        public NfsdpmMaxSpeedLimitParam MaxSpeedLimit => (NfsdpmMaxSpeedLimitParam)Parameters.ByName("MaxSpeedLimit");

        /// <summary>Returns parameter with name "StandstillSpeedAcceptanceTime".</summary>
        public NfsdpmStandstillSpeedAcceptanceTimeParam StandstillSpeedAcceptanceTime =>
            (NfsdpmStandstillSpeedAcceptanceTimeParam)Parameters.ByName("StandstillSpeedAcceptanceTime");

        /// <summary>Returns parameter with name "StandstillPosTolerance".</summary>
        public NfsdpmStandstillPosToleranceParam StandstillPosTolerance => (NfsdpmStandstillPosToleranceParam)
                                                                               Parameters.ByName(
                                                                                   "StandstillPosTolerance");

        /// <summary>Returns parameter with name "SpeedFilterDistance".</summary>
        public NfsdpmSpeedFilterDistanceParam SpeedFilterDistance => (NfsdpmSpeedFilterDistanceParam)
                                                                         Parameters.ByName("SpeedFilterDistance");

        /// <summary>Returns parameter with name "SpeedRampStartDelay".</summary>
        public NfsdpmSpeedRampStartDelayParam SpeedRampStartDelay => (NfsdpmSpeedRampStartDelayParam)
                                                                         Parameters.ByName("SpeedRampStartDelay");

        /// <summary>Returns parameter with name "SpeedRampStepWidth".</summary>
        public NfsdpmSpeedRampStepWidthParam SpeedRampStepWidth => (NfsdpmSpeedRampStepWidthParam)Parameters.ByName(
                                                                       "SpeedRampStepWidth");

        /// <summary>Returns parameter with name "PositionLimit".</summary>
        public NfsdpmPositionLimitParam PositionLimit => (NfsdpmPositionLimitParam)Parameters.ByName("PositionLimit");

        /// <summary>Returns parameter with name "Profile1".</summary>
        public NfsdpmProfile1Param Profile1 => (NfsdpmProfile1Param)Parameters.ByName("Profile1");

        /// <summary>Returns parameter with name "Profile2".</summary>
        public NfsdpmProfile2Param Profile2 => (NfsdpmProfile2Param)Parameters.ByName("Profile2");

        /// <summary>Returns parameter with name "Profile3".</summary>
        public NfsdpmProfile3Param Profile3 => (NfsdpmProfile3Param)Parameters.ByName("Profile3");

        /// <summary>Returns parameter with name "Profile4".</summary>
        public NfsdpmProfile4Param Profile4 => (NfsdpmProfile4Param)Parameters.ByName("Profile4");

        /// <summary>Returns parameter with name "Profile5".</summary>
        public NfsdpmProfile5Param Profile5 => (NfsdpmProfile5Param)Parameters.ByName("Profile5");

        /// <summary>Returns parameter with name "Profile6".</summary>
        public NfsdpmProfile6Param Profile6 => (NfsdpmProfile6Param)Parameters.ByName("Profile6");

        /// <summary>Returns parameter with name "Profile7".</summary>
        public NfsdpmProfile7Param Profile7 => (NfsdpmProfile7Param)Parameters.ByName("Profile7");

        /// <summary>Returns parameter with name "ProfilesMaxCnt".</summary>
        public NfsdpmProfilesMaxCntParam ProfilesMaxCnt => (NfsdpmProfilesMaxCntParam)Parameters.ByName(
                                                               "ProfilesMaxCnt");

        /// <summary>Returns parameter with name "EnableProfileMode".</summary>
        public NfsdpmEnableProfileModeParam EnableProfileMode => (NfsdpmEnableProfileModeParam)Parameters.ByName(
                                                                     "EnableProfileMode");

        /// <summary>Returns UIParameter with name "InMotion1".</summary>
        public NfsdpmInMotion1UIParam InMotion1 => (NfsdpmInMotion1UIParam)UIParameters.ByName("InMotion1");

        /// <summary>Returns UIParameter with name "MotionUI".</summary>
        public NfsdpmMotionUIUIParam MotionUI => (NfsdpmMotionUIUIParam)UIParameters.ByName("MotionUI");

        /// <summary>Returns UIParameter with name "SlopesUI".</summary>
        public NfsdpmSlopesUIUIParam SlopesUI => (NfsdpmSlopesUIUIParam)UIParameters.ByName("SlopesUI");

        /// <summary>Returns UIParameter with name "UI_WrapAroundPeriod".</summary>
        public NfsdpmUIWrapAroundPeriodUIParam UIWrapAroundPeriod =>
            (NfsdpmUIWrapAroundPeriodUIParam)UIParameters.ByName("UI_WrapAroundPeriod");

        /// <summary>Returns UIParameter with name "UI_WrapAroundPeriodEnabled".</summary>
        public NfsdpmUIWrapAroundPeriodEnabledUIParam UIWrapAroundPeriodEnabled =>
            (NfsdpmUIWrapAroundPeriodEnabledUIParam)UIParameters.ByName("UI_WrapAroundPeriodEnabled");

        /// <summary>Returns diagnose space.</summary>
        public new NfsdpmDiagspace Diagspace
        {
            [DebuggerStepThrough]
            get { return (NfsdpmDiagspace)base.Diagspace; }
        }

        #endregion

        /// <summary>Returns list of all inputs.</summary>
        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new NfsdpmMotionInput();
            yield return new NfsdpmStandstillAckInput();
            yield return new NfsdpmForwardEnaInput();
            yield return new NfsdpmBackwardEnaInput();
            yield return new NfsdpmSpeedEnableIDInput();
            yield return new NfsdpmRampSel1Input();
            yield return new NfsdpmRampSel2Input();
            yield return new NfsdpmMutePositionMonInput();
            yield return new NfsdpmProfileSel1Input();
            yield return new NfsdpmProfileSel2Input();
            yield return new NfsdpmProfileSel3Input();
        }

        /// <summary>Returns list of all outputs.</summary>
        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new NfsdpmMonitorStatusOutput();
            yield return new NfsdpmRampActiveOutput();
            yield return new NfsdpmDirectionStatusOutput();
            yield return new NfsdpmStandstillOutput();
            yield return new NfsdpmSpeedStatusIDOutput();
            yield return new NfsdpmMaxSpeedEnabledOutput();
            yield return new NfsdpmPositionStatusIDOutput();
            yield return new NfsdpmPosAuxStatusOutput();
            yield return new NfsdpmSpeedMonitorStatusOutput();
            yield return new NfsdpmPositionMonitorStatusOutput();
            yield return new NfsdpmProfileSpeedEnableIdeIDOutput();
        }

        /// <summary>Returns list of all parameters.</summary>
        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new NfsdpmMotionScalingParam();
            yield return new NfsdpmStandstillSpeedMonitoringEnaParam();
            yield return new NfsdpmStandstillPositionMonitoringEnaParam();
            yield return new NfsdpmSpeedLimitMaxCntParam();
            yield return new NfsdpmSpeedLimitParam();
            yield return new NfsdpmMaxSpeedLimitParam();
            yield return new NfsdpmStandstillSpeedAcceptanceTimeParam();
            yield return new NfsdpmStandstillPosToleranceParam();
            yield return new NfsdpmSpeedFilterDistanceParam();
            yield return new NfsdpmSpeedRampStartDelayParam();
            yield return new NfsdpmSpeedRampStepWidthParam();
            yield return new NfsdpmPositionLimitParam();
            yield return new NfsdpmProfile1Param();
            yield return new NfsdpmProfile2Param();
            yield return new NfsdpmProfile3Param();
            yield return new NfsdpmProfile4Param();
            yield return new NfsdpmProfile5Param();
            yield return new NfsdpmProfile6Param();
            yield return new NfsdpmProfile7Param();
            yield return new NfsdpmProfilesMaxCntParam();
            yield return new NfsdpmEnableProfileModeParam();
        }

        /// <summary>Returns list of all ui parameters.</summary>
        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield return new NfsdpmInMotion1UIParam();
            yield return new NfsdpmMotionUIUIParam();
            yield return new NfsdpmSlopesUIUIParam();
            yield return new NfsdpmUIWrapAroundPeriodUIParam();
            yield return new NfsdpmUIWrapAroundPeriodEnabledUIParam();
        }

        /// <summary>Returns list of all protection areas.</summary>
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
            yield return new FEInputProtectionArea(MutePositionMon);
            yield return new FEInputProtectionArea(ProfileSel1);
            yield return new FEInputProtectionArea(ProfileSel2);
            yield return new FEInputProtectionArea(ProfileSel3);
            yield return new FEVariableElementsProtectionArea();
            yield return new FEParamProtectionArea(
                "MotionScaling.Scaling",
                MotionScaling,
                () => MotionScaling.TryGetMember(ti => ti.Scaling));
            yield return new FEParamProtectionArea(
                "MotionScaling.Axis",
                MotionScaling,
                () => MotionScaling.TryGetMember(ti => ti.Axis));
            yield return new FEParamProtectionArea(
                "MotionScaling.MaxSampleAge",
                MotionScaling,
                () => MotionScaling.TryGetMember(ti => ti.MaxSampleAge));
            yield return new FEParamProtectionArea(
                "MotionScaling.WrapAround.Period",
                MotionScaling,
                () => MotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
            yield return new FEParamProtectionArea(
                "MotionScaling.WrapAround.Offset",
                MotionScaling,
                () => MotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
            yield return new FEParamProtectionArea(
                "StandstillSpeedMonitoringEna",
                StandstillSpeedMonitoringEna,
                () => StandstillSpeedMonitoringEna);
            yield return new FEParamProtectionArea(
                "StandstillPositionMonitoringEna",
                StandstillPositionMonitoringEna,
                () => StandstillPositionMonitoringEna);
            yield return new FEParamProtectionArea(
                "SpeedLimitMaxCnt",
                SpeedLimitMaxCnt,
                () => SpeedLimitMaxCnt);
            yield return new FEParamArrayLengthProtectionArea(
                "SpeedLimit.u32Length",
                SpeedLimit,
                () => SpeedLimit);
            yield return new FEParamArrayElementsProtectionArea(
                "SpeedLimit.au16Elements",
                SpeedLimit,
                () => SpeedLimit);
            yield return new FEParamProtectionArea(
                "MaxSpeedLimit",
                MaxSpeedLimit,
                () => MaxSpeedLimit);
            yield return new FEParamProtectionArea(
                "StandstillSpeedAcceptanceTime",
                StandstillSpeedAcceptanceTime,
                () => StandstillSpeedAcceptanceTime);
            yield return new FEParamProtectionArea(
                "StandstillPosTolerance",
                StandstillPosTolerance,
                () => StandstillPosTolerance);
            yield return new FEParamProtectionArea(
                "SpeedFilterDistance",
                SpeedFilterDistance,
                () => SpeedFilterDistance);
            yield return new FEParamProtectionArea(
                "SpeedRampStartDelay",
                SpeedRampStartDelay,
                () => SpeedRampStartDelay);
            yield return new FEParamProtectionArea(
                "SpeedRampStepWidth",
                SpeedRampStepWidth,
                () => SpeedRampStepWidth);
            yield return new FEParamArrayLengthProtectionArea(
                "PositionLimit.u32Length",
                PositionLimit,
                () => PositionLimit);
            yield return new FEParamArrayElementsProtectionArea(
                "PositionLimit.ai32Elements",
                PositionLimit,
                () => PositionLimit);
            yield return new FEParamArrayLengthProtectionArea(
                "Profile1.u32Length",
                Profile1,
                () => Profile1);
            yield return new FEParamArrayElementsProtectionArea(
                "Profile1.abElements",
                Profile1,
                () => Profile1);
            yield return new FEParamArrayLengthProtectionArea(
                "Profile2.u32Length",
                Profile2,
                () => Profile2);
            yield return new FEParamArrayElementsProtectionArea(
                "Profile2.abElements",
                Profile2,
                () => Profile2);
            yield return new FEParamArrayLengthProtectionArea(
                "Profile3.u32Length",
                Profile3,
                () => Profile3);
            yield return new FEParamArrayElementsProtectionArea(
                "Profile3.abElements",
                Profile3,
                () => Profile3);
            yield return new FEParamArrayLengthProtectionArea(
                "Profile4.u32Length",
                Profile4,
                () => Profile4);
            yield return new FEParamArrayElementsProtectionArea(
                "Profile4.abElements",
                Profile4,
                () => Profile4);
            yield return new FEParamArrayLengthProtectionArea(
                "Profile5.u32Length",
                Profile5,
                () => Profile5);
            yield return new FEParamArrayElementsProtectionArea(
                "Profile5.abElements",
                Profile5,
                () => Profile5);
            yield return new FEParamArrayLengthProtectionArea(
                "Profile6.u32Length",
                Profile6,
                () => Profile6);
            yield return new FEParamArrayElementsProtectionArea(
                "Profile6.abElements",
                Profile6,
                () => Profile6);
            yield return new FEParamArrayLengthProtectionArea(
                "Profile7.u32Length",
                Profile7,
                () => Profile7);
            yield return new FEParamArrayElementsProtectionArea(
                "Profile7.abElements",
                Profile7,
                () => Profile7);
            yield return new FEParamProtectionArea(
                "ProfilesMaxCnt",
                ProfilesMaxCnt,
                () => ProfilesMaxCnt);
            yield return new FEParamProtectionArea(
                "EnableProfileMode",
                EnableProfileMode,
                () => EnableProfileMode);
        }

        /// <summary>Returns a new instance of the diagspace.</summary>
        protected override IFEDiagspace GetDiagspace()
        {
            return new NfsdpmDiagspace();
        }

        /// <summary>Full definition of a "Speed and Direction Position Monitoring" FEInfo.</summary>
        public static readonly FEInfo Info =
            new FEInfo("SpeedDirPosMon", 3001, new FEVersion(1, 0, 0), true, true);
}
}
