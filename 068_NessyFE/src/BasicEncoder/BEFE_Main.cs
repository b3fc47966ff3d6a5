namespace NessyFE.BasicEncoder
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.Common.DataRecorderValues;
    using static Dorreren.FE.Common.FeResourcePackage;
    using Dorreren.FE.Data;
    using Dorreren.FE.ExtensionPackages.Types;
    using Dorreren.FE.Helper;
    using Dorreren.FE.FE;
    using Dorreren.FE.FE.ProtectionAreas;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using Dorreren.LogicEditor.Interfaces;
    using NessyFE.BasicEncoder.Diagspace;
    using NessyFE.BasicEncoder.Outputs;
    using NessyFE.BasicEncoder.Parameters;
    using NessyFE.BasicEncoder.UIParameters;
    using NessyFE.Encoder.Contracts;
    using NessyFE.EncoderUI.BL;
    using NessyFE.EncoderUI.Factory;
    using NessyFETypes.DMonMotionTypes;
    using NessyFETypes.DMonUIMotionTypes;

    /// <summary> Function element for the encoder function element. </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public partial class BEFE : FEBase, IEncoderFE, IDataRecorderValueProvider, IFEWithPlausibilityCheck
    {
        /// <summary> Information to the function element. </summary>
        public static readonly FEInfo Info =
            new FEInfo(
                "BasicEncoder",
                13004,
                new FEVersion(1, 2, 1),
                true,
                false);

        /// <summary> The converted IncResIncRes enum values. </summary>
        private static readonly ConversionMapping<BEIncResIncResValues, bool> IncResMapping =
        ConversionMapping.With<BEIncResIncResValues, bool>(
            ConversionMapping.WithDefault(
                BEIncResIncResValues.Disabled,
                false),
            BEIncResIncResValues.Enabled,
            true);

        /// <summary> The converted VoltageCheckInputVoltageCheck enum values. </summary>
        private static readonly ConversionMapping<BEVoltageCheckInputVoltageCheckValues, bool> InputVoltageCheckMapping =
        ConversionMapping.With<BEVoltageCheckInputVoltageCheckValues, bool>(
            ConversionMapping.WithDefault(
                BEVoltageCheckInputVoltageCheckValues.Disabled,
                false),
            BEVoltageCheckInputVoltageCheckValues.Enabled,
            true);

        /// <summary> The FEBoolType for the mapped IncResIncRes enum value. </summary>
        private FEBoolType _mappedIncreaseResolutionEnabled;

        /// <summary> The FEBoolType for the mapped VoltageCheckInputVoltageCheck enum value. </summary>
        private FEBoolType _mappedVoltageCheck;

        public BEFE()
            : base(Info)
        {
            Description =
@"This function elements evaluates following encoder types: normal and fast incremental encoders and sin/cos encoders.";

            Init();
            AfterInit();
        }

        protected override object CloneCore()
        {
            var clone = (BEFE)base.CloneCore();
            clone.AfterInit();
            return clone;
        }

        /// <summary> Initialization after base class Init i.e cloning. </summary>
        private void AfterInit()
        {
            MapIncreaseResolutionEnabled();
            MapVoltageCheck();
            CopyMotionScalingToUIParameter();

            MotionScaling.ValueChanged += MotionScaling_ValueChanged;
            UpdatePosNumeratorAndDenominator(
                UIMotionParam.PosNumerator.Value,
                UIMotionParam.PosDenominator.Value);
        }

        #region Getter for all output, parameter, ui parameters and diagspace elements.

        /// <summary> Gets the function element output Motion. </summary>
        public BEMotionOutput Motion => (BEMotionOutput)Outputs.ByName("Motion");

        /// <summary> Gets the function element parameter Type. </summary>
        public BETypeParam Type => (BETypeParam)Parameters.ByName("Type");

        /// <summary> Gets the function element parameter Interface. </summary>
        public BEInterfaceParam Interface => (BEInterfaceParam)Parameters.ByName("Interface");

        /// <summary> Gets the function element parameter Termination. </summary>
        public BETerminationParam Termination => (BETerminationParam)Parameters.ByName("Termination");

        /// <summary> Gets the function element parameter Dir. </summary>
        public BEDirParam Dir => (BEDirParam)Parameters.ByName("Dir");

        /// <summary> Gets the function element parameter SplitId. </summary>
        public BESplitIdParam SplitId => (BESplitIdParam)Parameters.ByName("SplitId");

        /// <summary> Gets the function element parameter IncRes. </summary>
        public BEIncResParam IncRes => (BEIncResParam)Parameters.ByName("IncRes");

        /// <summary> Gets the function element parameter VoltageCheck. </summary>
        public BEVoltageCheckParam VoltageCheck => (BEVoltageCheckParam)Parameters.ByName("VoltageCheck");

        /// <summary> Gets the function element parameter MotionScaling. </summary>
        public BEMotionScalingParam MotionScaling => (BEMotionScalingParam)Parameters.ByName("MotionScaling");

        /// <summary> Gets the function element parameter PwmUlim. </summary>
        public BEPwmUlimParam PwmUlim => (BEPwmUlimParam)Parameters.ByName("PwmUlim");

        /// <summary> Gets the function element parameter PosNumerator. </summary>
        public BEPosNumeratorParam PosNumerator => (BEPosNumeratorParam)Parameters.ByName("PosNumerator");

        /// <summary> Gets the function element parameter PosDenominator. </summary>
        public BEPosDenominatorParam PosDenominator => (BEPosDenominatorParam)Parameters.ByName("PosDenominator");

        /// <summary> Gets the function element parameter MaxSpeedDiff. </summary>
        public BEMaxSpeedDiffParam MaxSpeedDiff => (BEMaxSpeedDiffParam)Parameters.ByName("MaxSpeedDiff");

        /// <summary> Gets the function element ui parameter UI_MotionParam. </summary>
        public BEUIMotionParamUIParam UIMotionParam => (BEUIMotionParamUIParam)UIParameters.ByName("UI_MotionParam");

        /// <summary> Gets the function element ui parameter UI_SpeedAcquisitionResolution. </summary>
        public BEUISpeedAcquisitionResolutionUIParam UISpeedAcquisitionResolution => (BEUISpeedAcquisitionResolutionUIParam)UIParameters.ByName("UI_SpeedAcquisitionResolution");

        public new BEDiagspace Diagspace
        {
            [DebuggerStepThrough]
            get => (BEDiagspace)base.Diagspace;
        }

        #endregion

        public IEnumerable<FEPlausiCheckMessage> CheckPlausibility(FEPlausiCheckOptions options)
        {
            var checkSettings =
                new EncoderUISettings
                {
	                LogicCycleTime = LogicCycleTime
                };

            var plausiCheck = EncoderUIFactory.CreatePlausiCheck(this, checkSettings);
            var messages = plausiCheck.CheckPlausibility(options);

            return messages;
        }

        #region IDataRecorderValueProvider

        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                var encoderGroup = new DataRecorderGroup(this);

                yield return new DataRecorderValue(
                    DataRecorderValueType.Output,
                    this,
                    Motion.RelPos,
                    Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Position_24er,
                    Motion.RelPos.Name,
                    string.Empty,
                    encoderGroup,
                    DataRecorderVisualizationType.Oscilloscope,
                    CalculatePositionBaseValuesCallback,
                    CalculatePositionUnitValuesCallback,
                    GetPositionUnitString);

                yield return new DataRecorderValue(
                    DataRecorderValueType.Output,
                    this,
                    Motion.Speed,
                    Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Speed_24er,
                    Motion.Speed.Name,
                    string.Empty,
                    encoderGroup,
                    DataRecorderVisualizationType.Oscilloscope,
                    CalculateSpeedBaseValuesCallback,
                    CalculateSpeedUnitValuesCallback,
                    GetSpeedUnitString);
            }
        }

        private string GetSpeedUnitString()
        {
            using (var motionAdapter = new MotionUiParameterAdapter(MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear))
            {
                return motionAdapter.SelectedSpeedUnitString;
            }
        }

        private string GetPositionUnitString()
        {
            using (var motionAdapter = new MotionUiParameterAdapter(MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear))
            {
                return motionAdapter.SelectedPositionUnitString;
            }
        }

        private IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new MotionUiParameterAdapter(MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear))
            {
                foreach (var speedValue in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedSpeedValue(speedValue);
                }
            }
        }

        private IEnumerable<double> CalculatePositionUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new MotionUiParameterAdapter(MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear))
            {
                foreach (var speedValue in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedPositionValue(speedValue);
                }
            }
        }

        private IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (var motionAdapter = new MotionUiParameterAdapter(MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear))
            {
                foreach (var speedValue in unitValueList)
                {
                    yield return motionAdapter.ToNormalizedRoundedSpeedValue(speedValue);
                }
            }
        }

        private IEnumerable<double> CalculatePositionBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (var motionAdapter = new MotionUiParameterAdapter(MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear))
            {
                foreach (var speedValue in unitValueList)
                {
                    yield return motionAdapter.ToNormalizedRoundedPositionValue(speedValue);
                }
            }
        }

        event Action IDataRecorderValueProvider.ValuesChanged
        {
            add { }
            remove { }
        }

        #endregion
    }
}
