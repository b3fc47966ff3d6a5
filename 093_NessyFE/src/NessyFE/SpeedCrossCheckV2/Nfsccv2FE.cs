namespace NessyFE.SpeedCrossCheckV2
{
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.Common.DataRecorderValues;
    using Dorreren.FE.Common.FE;
    using Dorreren.FE.Data;
    using Dorreren.FE.ExtensionPackages.Types;
    using Dorreren.FE.FE;
    using Dorreren.FE.FE.ProtectionAreas;
    using Dorreren.FE.Interfaces;
    using global::NessyFE.SpeedCrossCheckV2.Diagspace;
    using global::NessyFE.SpeedCrossCheckV2.Inputs;
    using global::NessyFE.SpeedCrossCheckV2.Outputs;
    using global::NessyFE.SpeedCrossCheckV2.Parameters;
    using global::NessyFE.SpeedCrossCheckV2.UIParameters;
    using Dorreren.FE.Types;
    using Dorreren.LogicEditor.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;

    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfsccv2FE : FEBase, IFEWithSpecialInterestForConfigDialog, IDataRecorderValueProvider
    {
        public static readonly FEInfo Info = new FEInfo(
            "SpeedCrossCheckV2",
            3002,
            new FEVersion(2,0,0),
            true,
            false);
        // ConfigCompatibilityChecksumUpdate
        private ConfigurationCompatibilityChecksumUpdater _uiSignalPathConfigurationCompatibilityChecksumUpdater;

        protected override object CloneCore()
        {
            var other = (Nfsccv2FE)base.CloneCore();
            other.AfterInit();
            return other;
        }

        public void Dispose()
        {
            MotionUI.MotionScaling.Axis.ValueChanged -= MotionUIAxisOnValueChanged;
            MotionUI.MotionScaling.Scaling.ValueChanged -= MotionUIScalingOnValueChanged;
            MotionUI.MotionScaling.MaxSampleAge.ValueChanged -= MotionUIMaxSampleAgeOnValueChanged;
            InMotion1.ValueChanged -= InMotion1_ValueChanged;
            InMotion2.ValueChanged -= InMotion2_ValueChanged;
            Modes.Delay.ValueChanged -= DelayMode_ValueChanged;
        }

        private void DelayMode_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            SetMotionInDelayParams();
        }

        private void InMotion1_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            MotionScalingIn1.Axis.AxisType.Value = InMotion1.MotionScaling.Axis.AxisType.Value;
            MotionScalingIn1.Scaling.SpeedFactor.Value = InMotion1.MotionScaling.Scaling.SpeedFactor.Value;
            MotionScalingIn1.Scaling.PosFactor.Value = InMotion1.MotionScaling.Scaling.PosFactor.Value;
            MotionScalingIn1.MaxSampleAge.Value = InMotion1.MotionScaling.MaxSampleAge.Value;
            MotionScalingIn1.WrapAround.Period.Value = InMotion1.MotionScaling.WrapAround.Period.Value;
            MotionScalingIn1.WrapAround.Offset.Value = InMotion1.MotionScaling.WrapAround.Offset.Value;
        }

        private void InMotion2_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            MotionScalingIn2.Axis.AxisType.Value = InMotion2.MotionScaling.Axis.AxisType.Value;
            MotionScalingIn2.Scaling.SpeedFactor.Value = InMotion2.MotionScaling.Scaling.SpeedFactor.Value;
            MotionScalingIn2.Scaling.PosFactor.Value = InMotion2.MotionScaling.Scaling.PosFactor.Value;
            MotionScalingIn2.MaxSampleAge.Value = InMotion2.MotionScaling.MaxSampleAge.Value;
            MotionScalingIn2.WrapAround.Period.Value = InMotion2.MotionScaling.WrapAround.Period.Value;
            MotionScalingIn2.WrapAround.Offset.Value = InMotion2.MotionScaling.WrapAround.Offset.Value;
        }

        private void MotionUIAxisOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            MotionScalingOut.Axis.AxisType.Value = MotionUI.MotionScaling.Axis.AxisType.Value;
            MotionScalingIn1.Axis.AxisType.Value = MotionUI.MotionScaling.Axis.AxisType.Value;
            MotionScalingIn2.Axis.AxisType.Value = MotionUI.MotionScaling.Axis.AxisType.Value;
        }

        private void MotionUIMaxSampleAgeOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            MotionScalingOut.MaxSampleAge.Value = MotionUI.MotionScaling.MaxSampleAge.Value;
        }

        private void MotionUIScalingOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            MotionScalingOut.Scaling.SpeedFactor.Value = MotionUI.MotionScaling.Scaling.SpeedFactor.Value;
            MotionScalingOut.Scaling.PosFactor.Value = MotionUI.MotionScaling.Scaling.PosFactor.Value;
        }

        internal void SetMotionInDelayParams()
        {
            uint periodMs = LogicCycleTime * 1024;
            if (!Modes.Delay.Value)
            {
                MotionIn1Delay.Value = 0;
                MotionIn2Delay.Value = 0;
            }
            else
            {
                if (MotionScalingIn1.MaxSampleAge.Value < MotionScalingIn2.MaxSampleAge.Value)
                {
                    var temp = ((MotionScalingIn2.MaxSampleAge.Value - MotionScalingIn1.MaxSampleAge.Value) / periodMs) * periodMs;
                    MotionIn1Delay.Value = (ushort)Math.Min(temp, 16 * periodMs);
                    MotionIn2Delay.Value = 0;
                }
                else
                {
                    MotionIn1Delay.Value = 0;
                    var temp = ((MotionScalingIn1.MaxSampleAge.Value - MotionScalingIn2.MaxSampleAge.Value) / periodMs) * periodMs;
                    MotionIn2Delay.Value = (ushort)Math.Min(temp, 16 * periodMs);
                }
            }
        }

        void IFEWithSpecialInterestForConfigDialog.SetAsCloneForConfigDialog(IFunctionBlock functionBlock, IFEBase original)
        {
            var originalCasted = (Nfsccv2FE)original;
            _uiSignalPathConfigurationCompatibilityChecksumUpdater.SetAsCloneForConfigDialog(originalCasted._uiSignalPathConfigurationCompatibilityChecksumUpdater);
        }

        protected override void WriteUIConfigToCore(NessyStreamWriter writer)
        {
            var uiParamsToWrite = GetSerializableUIParams();
            writer.WriteFromDeprecated(uiParamsToWrite);
        }

        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
            var uiParamsToRead = GetSerializableUIParams();

            reader.ReadIntoDeprecated(uiParamsToRead);
        }

        private IEnumerable<IFEUIParameter> GetSerializableUIParams()
        {
            return UIParameters.Where(uiParam => uiParam != UISignalPathConfigurationCompatibilityChecksum);
        }

        public Nfsccv2FE()
            : base(Info)
        {
            Description = "Speed Cross Check function element: Version 2";

            Init();
            AfterInit();
        }

        private void AfterInit()
        {
            MotionUI.MotionScaling.Axis.ValueChanged += MotionUIAxisOnValueChanged;
            MotionUI.MotionScaling.Scaling.ValueChanged += MotionUIScalingOnValueChanged;
            MotionUI.MotionScaling.MaxSampleAge.ValueChanged += MotionUIMaxSampleAgeOnValueChanged;
            InMotion1.ValueChanged += InMotion1_ValueChanged;
            InMotion2.ValueChanged += InMotion2_ValueChanged;
            Modes.Delay.ValueChanged += DelayMode_ValueChanged;

            _uiSignalPathConfigurationCompatibilityChecksumUpdater = new ConfigurationCompatibilityChecksumUpdater(this, UISignalPathConfigurationCompatibilityChecksum);
        }

        public new NessyFE.SpeedCrossCheckV2.Inputs.Nfsccv2MotionIn1Input MotionIn1 => (NessyFE.SpeedCrossCheckV2.Inputs.Nfsccv2MotionIn1Input)Inputs.ByName("MotionIn1");
        public new NessyFE.SpeedCrossCheckV2.Inputs.Nfsccv2MotionIn2Input MotionIn2 => (NessyFE.SpeedCrossCheckV2.Inputs.Nfsccv2MotionIn2Input)Inputs.ByName("MotionIn2");
        public new NessyFE.SpeedCrossCheckV2.Inputs.Nfsccv2InhibitErrorMessageInput InhibitErrorMessage => (NessyFE.SpeedCrossCheckV2.Inputs.Nfsccv2InhibitErrorMessageInput)Inputs.ByName("InhibitErrorMessage");
        public new NessyFE.SpeedCrossCheckV2.Inputs.Nfsccv2ResetInput Reset => (NessyFE.SpeedCrossCheckV2.Inputs.Nfsccv2ResetInput)Inputs.ByName("Reset");
        public new NessyFE.SpeedCrossCheckV2.Inputs.Nfsccv2EnableToleranceLevel2Input EnableToleranceLevel2 => (NessyFE.SpeedCrossCheckV2.Inputs.Nfsccv2EnableToleranceLevel2Input)Inputs.ByName("EnableToleranceLevel2");
        public new NessyFE.SpeedCrossCheckV2.Inputs.Nfsccv2EnableToleranceLevel3Input EnableToleranceLevel3 => (NessyFE.SpeedCrossCheckV2.Inputs.Nfsccv2EnableToleranceLevel3Input)Inputs.ByName("EnableToleranceLevel3");
        public new NessyFE.SpeedCrossCheckV2.Outputs.Nfsccv2MotionOutOutput MotionOut => (NessyFE.SpeedCrossCheckV2.Outputs.Nfsccv2MotionOutOutput)Outputs.ByName("MotionOut");
        public new NessyFE.SpeedCrossCheckV2.Outputs.Nfsccv2MonitorStatusOutput MonitorStatus => (NessyFE.SpeedCrossCheckV2.Outputs.Nfsccv2MonitorStatusOutput)Outputs.ByName("MonitorStatus");
        public new NessyFE.SpeedCrossCheckV2.Outputs.Nfsccv2CheckDoneOutput CheckDone => (NessyFE.SpeedCrossCheckV2.Outputs.Nfsccv2CheckDoneOutput)Outputs.ByName("CheckDone");
        public new NessyFE.SpeedCrossCheckV2.Outputs.Nfsccv2ResetPossibleOutput ResetPossible => (NessyFE.SpeedCrossCheckV2.Outputs.Nfsccv2ResetPossibleOutput)Outputs.ByName("ResetPossible");
        public new NessyFE.SpeedCrossCheckV2.Outputs.Nfsccv2InhibitErrControlOutput InhibitErrControl => (NessyFE.SpeedCrossCheckV2.Outputs.Nfsccv2InhibitErrControlOutput)Outputs.ByName("InhibitErrControl");
        public new NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MotionScalingIn1Param MotionScalingIn1 => (NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MotionScalingIn1Param)Parameters.ByName("MotionScalingIn1");
        public new NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MotionScalingIn2Param MotionScalingIn2 => (NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MotionScalingIn2Param)Parameters.ByName("MotionScalingIn2");
        public new NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MotionScalingOutParam MotionScalingOut => (NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MotionScalingOutParam)Parameters.ByName("MotionScalingOut");
        public new NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2ModesParam Modes => (NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2ModesParam)Parameters.ByName("Modes");
        public new NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2SpeedDiffTolLevelParam SpeedDiffTolLevel => (NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2SpeedDiffTolLevelParam)Parameters.ByName("SpeedDiffTolLevel");
        public new NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2SpeedRatioTolLevelParam SpeedRatioTolLevel => (NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2SpeedRatioTolLevelParam)Parameters.ByName("SpeedRatioTolLevel");
        public new NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MaxTimeLevel2Param MaxTimeLevel2 => (NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MaxTimeLevel2Param)Parameters.ByName("MaxTimeLevel2");
        public new NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MaxTimeLevel3Param MaxTimeLevel3 => (NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MaxTimeLevel3Param)Parameters.ByName("MaxTimeLevel3");
        public new NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2ReliabilityflagMin0TimeParam ReliabilityflagMin0Time => (NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2ReliabilityflagMin0TimeParam)Parameters.ByName("ReliabilityflagMin0time");
        public new NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2CrossCheckRecoveryTimeParam CrossCheckRecoveryTime => (NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2CrossCheckRecoveryTimeParam)Parameters.ByName("CrossCheckRecoveryTime");
        public new NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MotionIn1DelayParam MotionIn1Delay => (NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MotionIn1DelayParam)Parameters.ByName("MotionIn1Delay");
        public new NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MotionIn2DelayParam MotionIn2Delay => (NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MotionIn2DelayParam)Parameters.ByName("MotionIn2Delay");
        public new NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MaxiTimeWithoutEffCheckParam MaxiTimeWithoutEffCheck => (NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MaxiTimeWithoutEffCheckParam)Parameters.ByName("MaxiTimeWithoutEffCheck");
        public new NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MinSpeed4EffCheckParam MinSpeed4EffCheck => (NessyFE.SpeedCrossCheckV2.Parameters.Nfsccv2MinSpeed4EffCheckParam)Parameters.ByName("MinSpeed4EffCheck");

        public new NessyFE.SpeedCrossCheckV2.UIParameters.Nfsccv2MotionUIUIParam MotionUI => (NessyFE.SpeedCrossCheckV2.UIParameters.Nfsccv2MotionUIUIParam)UIParameters.ByName("MotionUI");
        public new NessyFE.SpeedCrossCheckV2.UIParameters.Nfsccv2InMotion1UIParam InMotion1 => (NessyFE.SpeedCrossCheckV2.UIParameters.Nfsccv2InMotion1UIParam)UIParameters.ByName("InMotion1");
        public new NessyFE.SpeedCrossCheckV2.UIParameters.Nfsccv2InMotion2UIParam InMotion2 => (NessyFE.SpeedCrossCheckV2.UIParameters.Nfsccv2InMotion2UIParam)UIParameters.ByName("InMotion2");
        public new NessyFE.SpeedCrossCheckV2.UIParameters.Nfsccv2UIWrapAroundPeriodEnabledUIParam UIWrapAroundPeriodEnabled => (NessyFE.SpeedCrossCheckV2.UIParameters.Nfsccv2UIWrapAroundPeriodEnabledUIParam)UIParameters.ByName("UI_WrapAroundPeriodEnabled");
        public new NessyFE.SpeedCrossCheckV2.UIParameters.Nfsccv2UIPosSumDistanceUIParam UIPosSumDistance => (NessyFE.SpeedCrossCheckV2.UIParameters.Nfsccv2UIPosSumDistanceUIParam)UIParameters.ByName("UI_PosSumDistance");
        public new NessyFE.SpeedCrossCheckV2.UIParameters.Nfsccv2UIPosition2OffsetUIParam UIPosition2Offset => (NessyFE.SpeedCrossCheckV2.UIParameters.Nfsccv2UIPosition2OffsetUIParam)UIParameters.ByName("UI_Position2Offset");
        public new NessyFE.SpeedCrossCheckV2.UIParameters.Nfsccv2UISignalPathConfigurationCompatibilityChecksumUIParam UISignalPathConfigurationCompatibilityChecksum => (NessyFE.SpeedCrossCheckV2.UIParameters.Nfsccv2UISignalPathConfigurationCompatibilityChecksumUIParam)UIParameters.ByName("UI_SignalPathConfigurationCompatibilityChecksum");

        // Diagspace
        public new NessyFE.SpeedCrossCheckV2.Diagspace.Nfsccv2Diagspace Diagspace {
            [DebuggerStepThrough]
            get { return (NessyFE.SpeedCrossCheckV2.Diagspace.Nfsccv2Diagspace)(base.Diagspace); }
        }

        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new Nfsccv2MotionIn1Input();
            yield return new Nfsccv2MotionIn2Input();
            yield return new Nfsccv2InhibitErrorMessageInput();
            yield return new Nfsccv2ResetInput();
            yield return new Nfsccv2EnableToleranceLevel2Input();
            yield return new Nfsccv2EnableToleranceLevel3Input();
        }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new Nfsccv2MotionOutOutput();
            yield return new Nfsccv2MonitorStatusOutput();
            yield return new Nfsccv2CheckDoneOutput();
            yield return new Nfsccv2ResetPossibleOutput();
            yield return new Nfsccv2InhibitErrControlOutput();
        }

        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new Nfsccv2MotionScalingIn1Param();
            yield return new Nfsccv2MotionScalingIn2Param();
            yield return new Nfsccv2MotionScalingOutParam();
            yield return new Nfsccv2ModesParam();
            yield return new Nfsccv2SpeedDiffTolLevelParam();
            yield return new Nfsccv2SpeedRatioTolLevelParam();
            yield return new Nfsccv2MaxTimeLevel2Param();
            yield return new Nfsccv2MaxTimeLevel3Param();
            yield return new Nfsccv2ReliabilityflagMin0TimeParam();
            yield return new Nfsccv2CrossCheckRecoveryTimeParam();
            yield return new Nfsccv2MotionIn1DelayParam();
            yield return new Nfsccv2MotionIn2DelayParam();
            yield return new Nfsccv2MaxiTimeWithoutEffCheckParam();
            yield return new Nfsccv2MinSpeed4EffCheckParam();
        }

        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield return new Nfsccv2MotionUIUIParam();
            yield return new Nfsccv2InMotion1UIParam();
            yield return new Nfsccv2InMotion2UIParam();
            yield return new Nfsccv2UIWrapAroundPeriodEnabledUIParam();
            yield return new Nfsccv2UIPosSumDistanceUIParam();
            yield return new Nfsccv2UIPosition2OffsetUIParam();
            yield return new Nfsccv2UISignalPathConfigurationCompatibilityChecksumUIParam();
        }

        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(MotionIn1);
            yield return new FEInputProtectionArea(MotionIn2);
            yield return new FEInputProtectionArea(InhibitErrorMessage);
            yield return new FEInputProtectionArea(Reset);
            yield return new FEInputProtectionArea(EnableToleranceLevel2);
            yield return new FEInputProtectionArea(EnableToleranceLevel3);
            yield return new FEParamProtectionArea("MotionScalingIn1.Scaling", MotionScalingIn1, () => MotionScalingIn1.TryGetMember(ti => ti.Scaling));
            yield return new FEParamProtectionArea("MotionScalingIn1.Axis", MotionScalingIn1, () => MotionScalingIn1.TryGetMember(ti => ti.Axis));
            yield return new FEParamProtectionArea("MotionScalingIn1.MaxSampleAge", MotionScalingIn1, () => MotionScalingIn1.TryGetMember(ti => ti.MaxSampleAge));
            yield return new FEParamProtectionArea("MotionScalingIn1.WrapAround.Period", MotionScalingIn1, () => MotionScalingIn1.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
            yield return new FEParamProtectionArea("MotionScalingIn1.WrapAround.Offset", MotionScalingIn1, () => MotionScalingIn1.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
            yield return new FEParamProtectionArea("MotionScalingIn2.Scaling", MotionScalingIn2, () => MotionScalingIn2.TryGetMember(ti => ti.Scaling));
            yield return new FEParamProtectionArea("MotionScalingIn2.Axis", MotionScalingIn2, () => MotionScalingIn2.TryGetMember(ti => ti.Axis));
            yield return new FEParamProtectionArea("MotionScalingIn2.MaxSampleAge", MotionScalingIn2, () => MotionScalingIn2.TryGetMember(ti => ti.MaxSampleAge));
            yield return new FEParamProtectionArea("MotionScalingIn2.WrapAround.Period", MotionScalingIn2, () => MotionScalingIn2.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
            yield return new FEParamProtectionArea("MotionScalingIn2.WrapAround.Offset", MotionScalingIn2, () => MotionScalingIn2.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
            yield return new FEParamProtectionArea("MotionScalingOut.Scaling", MotionScalingOut, () => MotionScalingOut.TryGetMember(ti => ti.Scaling));
            yield return new FEParamProtectionArea("MotionScalingOut.Axis", MotionScalingOut, () => MotionScalingOut.TryGetMember(ti => ti.Axis));
            yield return new FEParamProtectionArea("MotionScalingOut.MaxSampleAge", MotionScalingOut, () => MotionScalingOut.TryGetMember(ti => ti.MaxSampleAge));
            yield return new FEParamProtectionArea("MotionScalingOut.WrapAround.Period", MotionScalingOut, () => MotionScalingOut.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
            yield return new FEParamProtectionArea("MotionScalingOut.WrapAround.Offset", MotionScalingOut, () => MotionScalingOut.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
            yield return new FEParamProtectionArea("Modes", Modes, () => Modes);
            yield return new FEParamProtectionArea("SpeedDiffTolLevel", SpeedDiffTolLevel, () => SpeedDiffTolLevel);
            yield return new FEParamProtectionArea("SpeedRatioTolLevel", SpeedRatioTolLevel, () => SpeedRatioTolLevel);
            yield return new FEParamProtectionArea("MaxTimeLevel2", MaxTimeLevel2, () => MaxTimeLevel2);
            yield return new FEParamProtectionArea("MaxTimeLevel3", MaxTimeLevel3, () => MaxTimeLevel3);
            yield return new FEParamProtectionArea("ReliabilityflagMin0time", ReliabilityflagMin0Time, () => ReliabilityflagMin0Time);
            yield return new FEParamProtectionArea("CrossCheckRecoveryTime", CrossCheckRecoveryTime, () => CrossCheckRecoveryTime);
            yield return new FEParamProtectionArea("MotionIn1Delay", MotionIn1Delay, () => MotionIn1Delay);
            yield return new FEParamProtectionArea("MotionIn2Delay", MotionIn2Delay, () => MotionIn2Delay);
            yield return new FEParamProtectionArea("MaxiTimeWithoutEffCheck", MaxiTimeWithoutEffCheck, () => MaxiTimeWithoutEffCheck);
            yield return new FEParamProtectionArea("MinSpeed4EffCheck", MinSpeed4EffCheck, () => MinSpeed4EffCheck);
        }

        protected override IFEDiagspace GetDiagspace()
        {
            return new NessyFE.SpeedCrossCheckV2.Diagspace.Nfsccv2Diagspace();
        }

        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                IDataRecorderGroup dataRecorderGroup = new DataRecorderGroup(this);

                yield return new DataRecorderValue(
                    DataRecorderValueType.SeriesInput,
                    this,
                    this.Diagspace.SpeedRatio,
                    FeResourcePackage.Resources.Bin.Position_24er,
                    $"{this.Diagspace.SpeedRatio.Name}: {this.Diagspace.SpeedRatio.Value}",
                    string.Empty,
                    dataRecorderGroup,
                    DataRecorderVisualizationType.Graphable,
                    this.CalculateSpeedBaseValuesCallback,
                    this.CalculateSpeedUnitValuesCallback,
                    this.GetPercentUnitString);

                yield return new DataRecorderValue(
                    DataRecorderValueType.Output,
                    this,
                    this.MotionOut.RelPos,
                    FeResourcePackage.Resources.Bin.Position_24er,
                    $"{this.MotionOut.Name}->{this.MotionOut.RelPos.Name}",
                    string.Empty,
                    dataRecorderGroup,
                    DataRecorderVisualizationType.Bitmap,
                    this.CalculatePositionBaseValuesCallback,
                    this.CalculatePositionUnitValuesCallback,
                    this.GetPositionUnitString);

                yield return new DataRecorderValue(
                    DataRecorderValueType.Output,
                    this,
                    this.MotionOut.Speed,
                    FeResourcePackage.Resources.Bin.Speed_24er,
                    $"{this.MotionOut.Name}->{this.MotionOut.Speed.Name}",
                    string.Empty,
                    dataRecorderGroup,
                    DataRecorderVisualizationType.Bitmap,
                    this.CalculateSpeedBaseValuesCallback,
                    this.CalculateSpeedUnitValuesCallback,
                    this.GetSpeedUnitString);
            }
        }

        private string GetPercentUnitString()
        {
            return "%";
        }

        private string GetSpeedUnitString()
        {
            using (var adapter = new ExtendedMotionUiParameterAdapter(this.MotionUI, this.MotionUI, SpeedPositionSync.UpdateBoth))
            {
                return adapter.SelectedSpeedUnitString;
            }
        }

        private string GetPositionUnitString()
        {
            using (var adapter = new ExtendedMotionUiParameterAdapter(this.MotionUI, this.MotionUI, SpeedPositionSync.UpdateBoth))
            {
                return adapter.SelectedPositionUnitString;
            }
        }

        private IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(this.MotionUI, this.MotionUI, SpeedPositionSync.UpdateBoth))
            {
                foreach (var value in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedSpeedValue(value);
                }
            }
        }

        private IEnumerable<double> CalculatePositionUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(this.MotionUI, this.MotionUI, SpeedPositionSync.UpdateBoth))
            {
                foreach (var value in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedPositionValue(value);
                }
            }
        }

        private IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(this.MotionUI, this.MotionUI, SpeedPositionSync.UpdateBoth))
            {
                foreach (var value in unitValueList)
                {
                    yield return motionAdapter.ToNormalizedRoundedSpeedValue(value);
                }
            }
        }

        private IEnumerable<double> CalculatePositionBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(this.MotionUI, this.MotionUI, SpeedPositionSync.UpdateBoth))
            {
                foreach (var value in unitValueList)
                {
                    yield return motionAdapter.ToNormalizedRoundedPositionValue(value);
                }
            }
        }

        event Action IDataRecorderValueProvider.ValuesChanged
        {
            add { }
            remove { }
        }

    }
}
