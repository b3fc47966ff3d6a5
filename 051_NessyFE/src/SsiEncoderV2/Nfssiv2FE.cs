namespace NessyFE.SsiEncoderV2 
{
    using Microsoft.Practices.CompositeUI.Utility;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.Common.FE;
    using static Dorreren.FE.Common.FeResourcePackage;
    using Dorreren.FE.Common.DataRecorderValues;
    using Dorreren.FE.Data;
    using Dorreren.FE.ExtensionPackages.Types;
    using Dorreren.FE.FE;
    using Dorreren.FE.FE.ProtectionAreas;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using Dorreren.LogicEditor.Interfaces;
    using NessyFE.Encoder.Contracts;
    using NessyFE.EncoderUI.BL;
    using NessyFE.EncoderUI.Factory;
    using NessyFE.SsiEncoderV2.Diagspace;
    using NessyFE.SsiEncoderV2.Inputs;
    using NessyFE.SsiEncoderV2.Outputs;
    using NessyFE.SsiEncoderV2.Parameters;
    using NessyFE.SsiEncoderV2.UIParameters;
    using NessyFETypes.DMonExtendedMotionTypes;
    using NessyFETypes.DMonMotionTypes;
    using NessyFETypes.DMonUIExtendedMotionTypes;
    using NessyFETypes.DMonUIMotionTypes;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfssiv2FE : Dorreren.FE.FE.FEBase
        , Dorreren.LogicEditor.Interfaces.IDataRecorderValueProvider, NessyFE.Encoder.Contracts.IEncoderSsiv2FE, NessyFE.Encoder.Contracts.ISsiEncoderFE, NessyFE.Encoder.Contracts.IEncoderFE, Dorreren.FE.Interfaces.IFEBase, System.ICloneable, NessyFE.Encoder.Contracts.IEncoderFeV2, Dorreren.FE.Interfaces.IFEWithPlausibilityCheck, System.IDisposable, Dorreren.FE.Common.FE.IFEWithSpecialInterestForConfigDialog
    {
        public static readonly FEInfo Info = new FEInfo("SsiEncoderV2", 13005
                                                                      , new FEVersion(
                                                                               2, // Major
                                                                               0, // Minor
                                                                               0 // Build
                                                                               )
                                                                      , true   // HasUIConfigData
                                                                      , false  // IsUnstable
                                                                      );
    
        public Nfssiv2FE()
            : base(Info)
        {
            this.Description = "This function elements evaluates SSI encoder.";
    
            Init();
            AfterInit();
        }
    
        private FEEnumType<GlbUI_MotionPositionUnitValues> _uiPositionUnitProxy;
        private FEEnumType<GlbUI_MotionSpeedUnitValues> _uiSpeedUnitProxy;
        private Dorreren.FE.Common.BL.ConfigurationCompatibilityChecksumUpdater _uiSignalPathConfigurationCompatibilityChecksumUpdater;
    
        private void AfterInit()
        {
            _uiPositionUnitProxy = UIMotionParam.PositionUnit.ToCastedProxy<GlbUI_MotionPositionUnitValues>();
            _uiSpeedUnitProxy = UIMotionParam.SpeedUnit.ToCastedProxy<GlbUI_MotionSpeedUnitValues>();
    
            CopyMotionScalingToUIParameter();
            // UI_Parameter wird auch dann geändert, wenn sich der Wert
            // im direkten Zuweisungsweg ändert (wenn der Parameter
            // vom Config-File aus geändert wird).
            ExtendedMotionScaling.ValueChanged += MotionScaling_ValueChanged;
    
            UpdatePosNumeratorAndDenominator(UixMotionScalingFactor.PosNumerator.Value, UixMotionScalingFactor.PosDenominator.Value);
    
            _uiSignalPathConfigurationCompatibilityChecksumUpdater = new ConfigurationCompatibilityChecksumUpdater(this, UISignalPathConfigurationCompatibilityChecksum);
            Type.ValueChanged += TypeOnValueChanged;
        }
    
        #region Function Element Construction
    
        public Nfssiv2TeachRefPosInput TeachRefPos => (Nfssiv2TeachRefPosInput)Inputs.ByName("TeachRefPos");
    
        public Nfssiv2InhibitErrorMsgInput InhibitErrorMsg => (Nfssiv2InhibitErrorMsgInput)Inputs.ByName("InhibitErrorMsg");
    
    
        public Nfssiv2ExtendedMotionOutput ExtendedMotion => (Nfssiv2ExtendedMotionOutput)Outputs.ByName("ExtendedMotion");
    
    
        public Nfssiv2ModeParam Mode => (Nfssiv2ModeParam)Parameters.ByName("Mode");
    
        public Nfssiv2InterfaceParam Interface => (Nfssiv2InterfaceParam)Parameters.ByName("Interface");
    
        public Nfssiv2DirParam Dir => (Nfssiv2DirParam)Parameters.ByName("Dir");
    
        public Nfssiv2FormatParam Format => (Nfssiv2FormatParam)Parameters.ByName("Format");
    
        public Nfssiv2CodeParam Code => (Nfssiv2CodeParam)Parameters.ByName("Code");
    
        public Nfssiv2TerminationParam Termination => (Nfssiv2TerminationParam)Parameters.ByName("Termination");
    
        public Nfssiv2ParityParam Parity => (Nfssiv2ParityParam)Parameters.ByName("Parity");
    
        public Nfssiv2TypeParam Type => (Nfssiv2TypeParam)Parameters.ByName("Type");
    
        public Nfssiv2SplitIdParam SplitId => (Nfssiv2SplitIdParam)Parameters.ByName("SplitId");
    
        public Nfssiv2InputUseParam InputUse => (Nfssiv2InputUseParam)Parameters.ByName("InputUse");
    
        public Nfssiv2InputInhibitErrorMsgUsedParam InputInhibitErrorMsgUsed => (Nfssiv2InputInhibitErrorMsgUsedParam)Parameters.ByName("InputInhibitErrorMsgUsed");
    
        public Nfssiv2ExtendedMotionScalingParam ExtendedMotionScaling => (Nfssiv2ExtendedMotionScalingParam)Parameters.ByName("ExtendedMotionScaling");
    
        public Nfssiv2PosNumeratorParam PosNumerator => (Nfssiv2PosNumeratorParam)Parameters.ByName("PosNumerator");
    
        public Nfssiv2PosDenominatorParam PosDenominator => (Nfssiv2PosDenominatorParam)Parameters.ByName("PosDenominator");
    
        public Nfssiv2BaudrateParam Baudrate => (Nfssiv2BaudrateParam)Parameters.ByName("Baudrate");
    
        public Nfssiv2FrameWidthParam FrameWidth => (Nfssiv2FrameWidthParam)Parameters.ByName("FrameWidth");
    
        public Nfssiv2FirstPosBitParam FirstPosBit => (Nfssiv2FirstPosBitParam)Parameters.ByName("FirstPosBit");
    
        public Nfssiv2FirstRepPosBitParam FirstRepPosBit => (Nfssiv2FirstRepPosBitParam)Parameters.ByName("FirstRepPosBit");
    
        public Nfssiv2PosDataWidthParam PosDataWidth => (Nfssiv2PosDataWidthParam)Parameters.ByName("PosDataWidth");
    
        public Nfssiv2ErrorBitMaskLowParam ErrorBitMaskLow => (Nfssiv2ErrorBitMaskLowParam)Parameters.ByName("ErrorBitMaskLow");
    
        public Nfssiv2ErrorBitMaskHighParam ErrorBitMaskHigh => (Nfssiv2ErrorBitMaskHighParam)Parameters.ByName("ErrorBitMaskHigh");
    
        public Nfssiv2DataTimeoutParam DataTimeout => (Nfssiv2DataTimeoutParam)Parameters.ByName("DataTimeout");
    
        public Nfssiv2OffsetMachineDigitParam OffsetMachineDigit => (Nfssiv2OffsetMachineDigitParam)Parameters.ByName("OffsetMachineDigit");
    
        public Nfssiv2RefPosEncodeRawParam RefPosEncodeRaw => (Nfssiv2RefPosEncodeRawParam)Parameters.ByName("RefPosEncodeRaw");
    
        public Nfssiv2MaxEncoderIncrementsParam MaxEncoderIncrements => (Nfssiv2MaxEncoderIncrementsParam)Parameters.ByName("MaxEncoderIncrements");
    
        public Nfssiv2MaxPositionJumpParam MaxPositionJump => (Nfssiv2MaxPositionJumpParam)Parameters.ByName("MaxPositionJump");
    
        public Nfssiv2MaxSpeedJumpParam MaxSpeedJump => (Nfssiv2MaxSpeedJumpParam)Parameters.ByName("MaxSpeedJump");
    
    
        public Nfssiv2UIMaxPositionJumpUIParam UIMaxPositionJump => (Nfssiv2UIMaxPositionJumpUIParam)UIParameters.ByName("UI_MaxPositionJump");
    
        public Nfssiv2UIMaxPositionJumpEnabledUIParam UIMaxPositionJumpEnabled => (Nfssiv2UIMaxPositionJumpEnabledUIParam)UIParameters.ByName("UI_MaxPositionJumpEnabled");
    
        public Nfssiv2UIWrapAroundPeriodUIParam UIWrapAroundPeriod => (Nfssiv2UIWrapAroundPeriodUIParam)UIParameters.ByName("UI_WrapAroundPeriod");
    
        public Nfssiv2UIWrapAroundPeriodEnabledUIParam UIWrapAroundPeriodEnabled => (Nfssiv2UIWrapAroundPeriodEnabledUIParam)UIParameters.ByName("UI_WrapAroundPeriodEnabled");
    
        public Nfssiv2UIRefPosEncodeRawUIParam UIRefPosEncodeRaw => (Nfssiv2UIRefPosEncodeRawUIParam)UIParameters.ByName("UI_RefPosEncodeRaw");
    
        public Nfssiv2UIRefPosEncodeRawEnabledUIParam UIRefPosEncodeRawEnabled => (Nfssiv2UIRefPosEncodeRawEnabledUIParam)UIParameters.ByName("UI_RefPosEncodeRawEnabled");
    
        public Nfssiv2UIMotionParamUIParam UIMotionParam => (Nfssiv2UIMotionParamUIParam)UIParameters.ByName("UI_MotionParam");
    
        public Nfssiv2UISpeedAcquisitionResolutionUIParam UISpeedAcquisitionResolution => (Nfssiv2UISpeedAcquisitionResolutionUIParam)UIParameters.ByName("UI_SpeedAcquisitionResolution");
    
        public Nfssiv2UixMotionScalingFactorUIParam UixMotionScalingFactor => (Nfssiv2UixMotionScalingFactorUIParam)UIParameters.ByName("UI_XMotionScalingFactor");
    
        public Nfssiv2UISpeedDimensionIsLinearUIParam UISpeedDimensionIsLinear => (Nfssiv2UISpeedDimensionIsLinearUIParam)UIParameters.ByName("UI_SpeedDimensionIsLinear");
    
        public Nfssiv2UIWrapAroundOffsetUIParam UIWrapAroundOffset => (Nfssiv2UIWrapAroundOffsetUIParam)UIParameters.ByName("UI_WrapAroundOffset");
    
        public Nfssiv2UISignalPathConfigurationCompatibilityChecksumUIParam UISignalPathConfigurationCompatibilityChecksum => (Nfssiv2UISignalPathConfigurationCompatibilityChecksumUIParam)UIParameters.ByName("UI_SignalPathConfigurationCompatibilityChecksum");
    
        public Nfssiv2UIRefPosEncodeRawNewUIParam UIRefPosEncodeRawNew => (Nfssiv2UIRefPosEncodeRawNewUIParam)UIParameters.ByName("UI_RefPosEncodeRaw__New");
    
        public new Nfssiv2Diagspace Diagspace
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (Nfssiv2Diagspace)base.Diagspace; }
        }
        #endregion
    
        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new Nfssiv2TeachRefPosInput();
            yield return new Nfssiv2InhibitErrorMsgInput();
        }
    
        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new Nfssiv2ExtendedMotionOutput();
        }
    
        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new Nfssiv2ModeParam();
            yield return new Nfssiv2InterfaceParam();
            yield return new Nfssiv2DirParam();
            yield return new Nfssiv2FormatParam();
            yield return new Nfssiv2CodeParam();
            yield return new Nfssiv2TerminationParam();
            yield return new Nfssiv2ParityParam();
            yield return new Nfssiv2TypeParam();
            yield return new Nfssiv2SplitIdParam();
            yield return new Nfssiv2InputUseParam();
            yield return new Nfssiv2InputInhibitErrorMsgUsedParam();
            yield return new Nfssiv2ExtendedMotionScalingParam();
            yield return new Nfssiv2PosNumeratorParam();
            yield return new Nfssiv2PosDenominatorParam();
            yield return new Nfssiv2BaudrateParam();
            yield return new Nfssiv2FrameWidthParam();
            yield return new Nfssiv2FirstPosBitParam();
            yield return new Nfssiv2FirstRepPosBitParam();
            yield return new Nfssiv2PosDataWidthParam();
            yield return new Nfssiv2ErrorBitMaskLowParam();
            yield return new Nfssiv2ErrorBitMaskHighParam();
            yield return new Nfssiv2DataTimeoutParam();
            yield return new Nfssiv2OffsetMachineDigitParam();
            yield return new Nfssiv2RefPosEncodeRawParam();
            yield return new Nfssiv2MaxEncoderIncrementsParam();
            yield return new Nfssiv2MaxPositionJumpParam();
            yield return new Nfssiv2MaxSpeedJumpParam();
        }
    
        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield return new Nfssiv2UIMaxPositionJumpUIParam();
            yield return new Nfssiv2UIMaxPositionJumpEnabledUIParam();
            yield return new Nfssiv2UIWrapAroundPeriodUIParam();
            yield return new Nfssiv2UIWrapAroundPeriodEnabledUIParam();
            yield return new Nfssiv2UIRefPosEncodeRawUIParam();
            yield return new Nfssiv2UIRefPosEncodeRawEnabledUIParam();
            yield return new Nfssiv2UIMotionParamUIParam();
            yield return new Nfssiv2UISpeedAcquisitionResolutionUIParam();
            yield return new Nfssiv2UixMotionScalingFactorUIParam();
            yield return new Nfssiv2UISpeedDimensionIsLinearUIParam();
            yield return new Nfssiv2UIWrapAroundOffsetUIParam();
            yield return new Nfssiv2UISignalPathConfigurationCompatibilityChecksumUIParam();
            yield return new Nfssiv2UIRefPosEncodeRawNewUIParam();
        }
    
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(TeachRefPos);
            yield return new FEInputProtectionArea(InhibitErrorMsg);
            yield return new FEParamProtectionArea(nameof(Mode), Mode, () => Mode);
            yield return new FEParamProtectionArea(nameof(Interface), Interface, () => Interface);
            yield return new FEParamProtectionArea(nameof(Dir), Dir, () => Dir);
            yield return new FEParamProtectionArea(nameof(Format), Format, () => Format);
            yield return new FEParamProtectionArea(nameof(Code), Code, () => Code);
            yield return new FEParamProtectionArea(nameof(Termination), Termination, () => Termination);
            yield return new FEParamProtectionArea(nameof(Parity), Parity, () => Parity);
            yield return new FEParamProtectionArea(nameof(Type), Type, () => Type);
            yield return new FEParamProtectionArea(nameof(SplitId), SplitId, () => SplitId);
            yield return new FEParamProtectionArea(nameof(InputUse), InputUse, () => InputUse);
            yield return new FEParamProtectionArea(nameof(InputInhibitErrorMsgUsed), InputInhibitErrorMsgUsed, () => InputInhibitErrorMsgUsed);
            yield return new FEParamProtectionArea($"{nameof(ExtendedMotionScaling)}.Scaling", ExtendedMotionScaling, () => ExtendedMotionScaling.TryGetMember(ti => ti.Scaling));
            yield return new FEParamProtectionArea($"{nameof(ExtendedMotionScaling)}.Axis", ExtendedMotionScaling, () => ExtendedMotionScaling.TryGetMember(ti => ti.Axis));
            yield return new FEParamProtectionArea($"{nameof(ExtendedMotionScaling)}.MaxSampleAge", ExtendedMotionScaling, () => ExtendedMotionScaling.TryGetMember(ti => ti.MaxSampleAge));
            yield return new FEParamProtectionArea($"{nameof(ExtendedMotionScaling)}.WrapAround.Period", ExtendedMotionScaling, () => ExtendedMotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
            yield return new FEParamProtectionArea($"{nameof(ExtendedMotionScaling)}.WrapAround.Offset", ExtendedMotionScaling, () => ExtendedMotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
            yield return new FEParamProtectionArea(nameof(PosNumerator), PosNumerator, () => PosNumerator);
            yield return new FEParamProtectionArea(nameof(PosDenominator), PosDenominator, () => PosDenominator);
            yield return new FEParamProtectionArea(nameof(Baudrate), Baudrate, () => Baudrate);
            yield return new FEParamProtectionArea(nameof(FrameWidth), FrameWidth, () => FrameWidth);
            yield return new FEParamProtectionArea(nameof(FirstPosBit), FirstPosBit, () => FirstPosBit);
            yield return new FEParamProtectionArea(nameof(FirstRepPosBit), FirstRepPosBit, () => FirstRepPosBit);
            yield return new FEParamProtectionArea(nameof(PosDataWidth), PosDataWidth, () => PosDataWidth);
            yield return new FEParamProtectionArea(nameof(ErrorBitMaskLow), ErrorBitMaskLow, () => ErrorBitMaskLow);
            yield return new FEParamProtectionArea(nameof(ErrorBitMaskHigh), ErrorBitMaskHigh, () => ErrorBitMaskHigh);
            yield return new FEParamProtectionArea(nameof(DataTimeout), DataTimeout, () => DataTimeout);
            yield return new FEParamProtectionArea(nameof(OffsetMachineDigit), OffsetMachineDigit, () => OffsetMachineDigit);
            yield return new FEParamProtectionArea(nameof(RefPosEncodeRaw), RefPosEncodeRaw, () => RefPosEncodeRaw);
            yield return new FEParamProtectionArea(nameof(MaxEncoderIncrements), MaxEncoderIncrements, () => MaxEncoderIncrements);
            yield return new FEParamProtectionArea(nameof(MaxPositionJump), MaxPositionJump, () => MaxPositionJump);
            yield return new FEParamProtectionArea(nameof(MaxSpeedJump), MaxSpeedJump, () => MaxSpeedJump);
        }
    
        protected override IFEDiagspace GetDiagspace()
        {
            return new Nfssiv2Diagspace();
        }
    
        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                IDataRecorderGroup dataRecorderGroup = new DataRecorderGroup(this);
                yield return new DataRecorderValue(DataRecorderValueType.Value, this, ExtendedMotion.Speed, FeResourcePackage.Resources.Bin.Speed_24er, ExtendedMotion.Speed.Name, 
                                                   "", dataRecorderGroup, DataRecorderVisualizationType.Tachometer, CalculateSpeedBaseValuesCallback,  CalculateSpeedUnitValuesCallback, GetSpeedUnitString);               
                yield return new DataRecorderValue(DataRecorderValueType.Value, this, ExtendedMotion.RelPos, FeResourcePackage.Resources.Bin.Position_24er, ExtendedMotion.RelPos.Name, 
                                                   "", dataRecorderGroup, DataRecorderVisualizationType.Tachometer, CalculatePositionBaseValuesCallback,  CalculatePositionUnitValuesCallback, GetPositionUnitString);      
                yield return new DataRecorderValue(DataRecorderValueType.Value, this, ExtendedMotion.AbsPos, FeResourcePackage.Resources.Bin.Position_24er, ExtendedMotion.AbsPos.Name, 
                                                   "", dataRecorderGroup, DataRecorderVisualizationType.Tachometer, CalculatePositionBaseValuesCallback,  CalculatePositionUnitValuesCallback, GetPositionUnitString);      
            }
        }

        private string GetSpeedUnitString()
        {
            using (ExtendedMotionUiParameterAdapter uiAdapter = new ExtendedMotionUiParameterAdapter(UIMotionParam, UIMotionParam))
            {
                return uiAdapter.SelectedSpeedUnitString;
            }
        }
    
        private string GetPositionUnitString()
        {
            using (ExtendedMotionUiParameterAdapter uiAdapter = new ExtendedMotionUiParameterAdapter(UIMotionParam, UIMotionParam))
            {
                return uiAdapter.SelectedPositionUnitString;
            }
        }

        private IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (ExtendedMotionUiParameterAdapter motionAdapter = new ExtendedMotionUiParameterAdapter(UIMotionParam, UIMotionParam))
            {
                foreach (var speedValue in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedSpeedValue(speedValue);
                }
            }
        }
    
        private IEnumerable<double> CalculatePositionUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (ExtendedMotionUiParameterAdapter motionAdapter = new ExtendedMotionUiParameterAdapter(UIMotionParam, UIMotionParam))
            {
                foreach (var posValue in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedPositionValue(posValue);
                }
            }
        }

        private IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (ExtendedMotionUiParameterAdapter motionAdapter = new ExtendedMotionUiParameterAdapter(UIMotionParam, UIMotionParam))
            {
                foreach (var speedValue in unitValueList)
                {
                    yield return motionAdapter.ToNormalizedRoundedSpeedValue(speedValue);
                }
            }
        }
    
        private IEnumerable<double> CalculatePositionBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (ExtendedMotionUiParameterAdapter motionAdapter = new ExtendedMotionUiParameterAdapter(UIMotionParam, UIMotionParam))
            {
                foreach (var posValue in unitValueList)
                {
                    yield return motionAdapter.ToNormalizedRoundedPositionValue(posValue);
                }
            }
        }
    
        event Action IDataRecorderValueProvider.ValuesChanged
        {
            add { } // muss vorhanden sein. Diese Function Element hat keine Outputs die sich jemals ändern.
            remove { }
        }
    
        public GlbUI_SpeedAcquisitionResolutionType SpeedAcquisitionResolution
        {
            get
            {
                return UISpeedAcquisitionResolution;
            }
        }
    
        FENumericType<ushort> ISsiEncoderFE.Baudrate
        {
            get { return Baudrate; }
        }
    
        bool IEncoderSsiv2FE.ClockInOutputTermination
        {
            get
            {
                return Termination.Clock.Value == Nfssiv2TerminationClockValues.On;
            }
            set
            {
                Termination.Clock.Value = value ? Nfssiv2TerminationClockValues.On : Nfssiv2TerminationClockValues.Off;
            }
        }
    
        NessyFE.Encoder.Contracts.SsiCode ISsiEncoderFE.Code
        {
            get
            {
                return Code.Code.Value == Nfssiv2CodeCodeValues.Gray ? SsiCode.Gray : SsiCode.Binary;
            }
    
            set
            {
                Code.Code.Value = value == SsiCode.Gray ? Nfssiv2CodeCodeValues.Gray : Nfssiv2CodeCodeValues.Binary;
            }
        }
    
        bool IEncoderSsiv2FE.DataInputTermination
        {
            get
            {
                return Termination.Data.Value == Nfssiv2TerminationDataValues.On;
            }
            set
            {
                Termination.Data.Value = value ? Nfssiv2TerminationDataValues.On : Nfssiv2TerminationDataValues.Off;
            }
        }
    
        FENumericType<byte> ISsiEncoderFE.DataTimeout
        {
            get { return DataTimeout; }
        }
    
        FENumericType<uint> ISsiEncoderFE.ErrorBitMaskHighLower32Bit
        {
            get { return ErrorBitMaskHigh.Lower32Bit; }
        }
    
        FENumericType<uint> ISsiEncoderFE.ErrorBitMaskHighUpper32Bit
        {
            get { return ErrorBitMaskHigh.Upper32Bit; }
        }
    
        FENumericType<uint> ISsiEncoderFE.ErrorBitMaskLowLower32Bit
        {
            get { return ErrorBitMaskLow.Lower32Bit; }
        }
    
        FENumericType<uint> ISsiEncoderFE.ErrorBitMaskLowUpper32Bit
        {
            get { return ErrorBitMaskLow.Upper32Bit; }
        }
    
        FENumericType<byte> ISsiEncoderFE.FirstPosBit
        {
            get { return FirstPosBit; }
        }
    
        FENumericType<byte> ISsiEncoderFE.FirstRepPosBit
        {
            get { return FirstRepPosBit; }
        }
    
        FENumericType<byte> ISsiEncoderFE.FrameWidth
        {
            get { return FrameWidth; }
        }
    
        FEBoolType IEncoderFE.IncreaseResolutionEnabled
        {
            // nicht vorhanden bei NF_SSI
            get { return null; }
        }
    
        bool IEncoderFeV2.SupportsInhibitErrorMsg
        {
            get
            {
                return true;
            }
        }
    
        int IEncoderFeV2.InputInhibitErrorMsgIndex
        {
            get
            {
                return InhibitErrorMsg.Offset;
            }
        }
    
        bool IEncoderFeV2.InputInhibitErrorMsgUsed
        {
            get
            {
                return InputInhibitErrorMsgUsed.Inhibit.Value == Nfssiv2InputInhibitErrorMsgUsedInhibitValues.Used;
            }
            set
            {
                InputInhibitErrorMsgUsed.Inhibit.Value = value
                    ? Nfssiv2InputInhibitErrorMsgUsedInhibitValues.Used : Nfssiv2InputInhibitErrorMsgUsedInhibitValues.NotUsed;
            }
        }
    
        int IEncoderSsiv2FE.InputTeachRefPosIndex
        {
            get { return TeachRefPos.Offset; }
        }
    
        bool IEncoderSsiv2FE.InputUseTeachRefPos
        {
            get
            {
                return InputUse.TeachRefPos.Value == Nfssiv2InputUseTeachRefPosValues.Used;
            }
            set
            {
                InputUse.TeachRefPos.Value = value ? Nfssiv2InputUseTeachRefPosValues.Used : Nfssiv2InputUseTeachRefPosValues.NotUsed;
            }
        }
    
        int IEncoderFE.Interface
        {
            get { return (int)Interface.Interface.Value; }
        }
    
        bool ISsiEncoderFE.IsMaster
        {
            get { return Mode.Mode.Value == Nfssiv2ModeModeValues.Master; }
        }
    
        bool IEncoderFE.IsNormalDirection
        {
            get { return Dir.Direction.Value == Nfssiv2DirDirectionValues.NormalDirection; }
            set { Dir.Direction.Value = value ? Nfssiv2DirDirectionValues.NormalDirection : Nfssiv2DirDirectionValues.InvertedDirection; }
        }
    
        bool IEncoderFE.IsSplitIDActive
        {
            get { return SplitId.SplitId.Value == Nfssiv2SplitIdSplitIdValues.SplitId0; }
        }
    
        FENumericType<uint> IEncoderSsiv2FE.MaxEncoderIncrements
        {
            get { return MaxEncoderIncrements; }
        }
    
        FENumericType<uint> IEncoderSsiv2FE.MaxPositionJump
        {
            get { return MaxPositionJump; }
        }
    
        FENumericType<short> IEncoderFE.MaxSpeedDiff
        {
            // nicht vorhanden bei NF_SSI
            get { return null; }
        }
    
        FENumericType<ushort> IEncoderSsiv2FE.MaxSpeedJump
        {
            get { return MaxSpeedJump; }
        }
    
        IUIMotionBaseType IEncoderFE.Motion
        {
            get { return UIMotionParam; }
        }
    
        IXMotionScalingType IEncoderFeV2.MotionScaling
        {
            get { return ExtendedMotionScaling; }
        }
    
        IMotionScalingType IEncoderFE.MotionScaling
        {
            get { return ExtendedMotionScaling; }
        }
    
        FENumericType<int> IEncoderSsiv2FE.OffsetMachineDigit
        {
            get { return OffsetMachineDigit; }
        }
    
        FENumericType<byte> ISsiEncoderFE.PosDataWidth
        {
            get { return PosDataWidth; }
        }
    
        FENumericType<ushort> IEncoderFE.PosDenominator
        {
            get { return PosDenominator; }
        }
    
        FENumericType<ushort> IEncoderFE.PosNumerator
        {
            get { return PosNumerator; }
        }
    
        FENumericType<byte> IEncoderFE.PwmUlim
        {
            // nicht vorhanden bei NF_SSI
            get { return null; }
        }
    
        FENumericType<uint> IEncoderSsiv2FE.RefPosEncodeRaw
        {
            get { return RefPosEncodeRaw; }
        }
    
        SsiType IEncoderSsiv2FE.SsiType
        {
            get { return Type.Type.Value == Nfssiv2TypeTypeValues.Absolute ? SsiType.Absolute : SsiType.Relative; }
    
            set
            {
                switch (value)
                {
                    case SsiType.Absolute:
                        Type.Type.Value = Nfssiv2TypeTypeValues.Absolute;
                        break;
    
                    case SsiType.Relative:
                        Type.Type.Value = Nfssiv2TypeTypeValues.Relative;
                        break;
                }
            }
        }
    
        bool IEncoderFE.SupportsMaxSpeedDiff
        {
            // nicht vorhanden bei NF_SSI
            get { return false; }
        }
    
        EncoderType IEncoderFE.Type
        {
            get
            {
                switch (this.Type.Type.Value)
                {
                    case Nfssiv2TypeTypeValues.Absolute:
                    case Nfssiv2TypeTypeValues.Relative:
                        return EncoderType.Ssi;
    
                    default:
                        return EncoderType.Ssi;
                }
            }
        }
    
        FENumericType<uint> IEncoderFE.UIGearFactorDenominator
        {
            get { return UixMotionScalingFactor.GearFactorDenominator; }
        }
    
        FENumericType<uint> IEncoderFE.UIGearFactorNumerator
        {
            get { return UixMotionScalingFactor.GearFactorNumerator; }
        }
    
        FENumericType<uint> IEncoderFE.UIIncrPerRotation
        {
            get { return UixMotionScalingFactor.IncrPerRotation; }
        }
    
        FENumericType<uint> IEncoderSsiv2FE.UIMaxPositionJump
        {
            get { return UIMaxPositionJump; }
        }
    
        FEBoolType IEncoderSsiv2FE.UIMaxPositionJumpEnabled
        {
            get { return UIMaxPositionJumpEnabled; }
        }
    
        FENumericType<uint> IEncoderFE.UIMechanicFactorDenominator
        {
            get { return UixMotionScalingFactor.MechanicFactorDenominator; }
        }
    
        FENumericType<uint> IEncoderFE.UIMechanicFactorNumerator
        {
            get { return UixMotionScalingFactor.MechanicFactorNumerator; }
        }
    
        FENumericType<uint> IEncoderFE.UIPosDenominator
        {
            get { return UixMotionScalingFactor.PosDenominator; }
        }
    
        FEEnumType<GlbUI_MotionPositionUnitValues> IEncoderFE.UIPositionUnit
        {
            get { return _uiPositionUnitProxy; }
        }
    
        FENumericType<uint> IEncoderFE.UIPosNumerator
        {
            get { return UixMotionScalingFactor.PosNumerator; }
        }
    
        FENumericType<double> IEncoderSsiv2FE.UIRefPosEncodeRaw
        {
            get { return UIRefPosEncodeRawNew; }
        }
    
        FEBoolType IEncoderSsiv2FE.UIRefPosEncodeRawEnabled
        {
            get { return UIRefPosEncodeRawEnabled; }
        }
    
        FEBoolType IEncoderFeV2.UISpeedDimensionIsLinear
        {
            get { return UISpeedDimensionIsLinear; }
        }
    
        FEEnumType<GlbUI_MotionSpeedUnitValues> IEncoderFE.UISpeedUnit
        {
            get { return _uiSpeedUnitProxy; }
        }
    
        FENumericType<int> IEncoderFeV2.UIWrapAroundOffset
        {
            get { return UIWrapAroundOffset; }
        }
    
        FENumericType<int> IEncoderFeV2.UIWrapAroundPeriod
        {
            get { return UIWrapAroundPeriod; }
        }
    
        FEBoolType IEncoderFeV2.UIWrapAroundPeriodEnabled
        {
            get { return UIWrapAroundPeriodEnabled; }
        }
    
        FEBoolType IEncoderFE.VoltageCheck
        {
            // nicht vorhanden bei NF_SSI
            get { return null; }
        }
    
        public IEnumerable<FEPlausiCheckMessage> CheckPlausibility(FEPlausiCheckOptions options)
        {
            EncoderUISettings encoderUISettings = new EncoderUISettings { LogicCycleTime = LogicCycleTime };
            return EncoderUIFactory.CreatePlausiCheck(this, encoderUISettings).CheckPlausibility(options);
        }
    
        public string CreateReportChapterXml(string chapterTitle)
        {
            EncoderUISettings encoderUISettings = new EncoderUISettings { LogicCycleTime = LogicCycleTime };
            return EncoderUIFactory.CreateReportChapterXml(this, encoderUISettings, chapterTitle);
        }
    
        public void Dispose()
        {
            ExtendedMotionScaling.ValueChanged -= MotionScaling_ValueChanged;
            Type.ValueChanged -= TypeOnValueChanged;
        }
    
        public void UpdatePosNumeratorAndDenominator(uint userPosNumerator, uint userPosDenominator)
        {
            CalculateEncoderFEParameters.UpdatePosNumeratorAndDenominator(this, userPosNumerator, userPosDenominator);
            CalculateEncoderFEParameters.UpdateSpeedAcquisitionResolution(this);
        }

        #region Serialization

        protected override object CloneCore()
        {
            Nfssiv2FE ret = (Nfssiv2FE)base.CloneCore();

            ret.AfterInit();

            return ret;
        }
    
        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
            IEnumerable<IFEUIParameter> deserializableUIParams = GetSerializableUIParams(feVersionInStream);
            reader.ReadIntoDeprecated(deserializableUIParams);
            CalculateEncoderFEParameters.UpdateSpeedAcquisitionResolution(this);

            if (feVersionInStream.Build != 0 && feVersionInStream < new FEVersion(2, 0, 15))
            {
                UIRefPosEncodeRawNew.Value = UIRefPosEncodeRaw.Value;
            }
        }
    
        protected override void WriteUIConfigToCore(NessyStreamWriter writer)
        {
            IEnumerable<IFEUIParameter> serializableUIParams = GetSerializableUIParams(this.Version);
            writer.WriteFromDeprecated(serializableUIParams);
        }

        private IEnumerable<IFEUIParameter> GetSerializableUIParams(FEVersion feVersion)
        {
            IEnumerable<IFEUIParameter> serializableUIParams = UIParameters.Where(uiParam => uiParam != UISpeedAcquisitionResolution && uiParam != UISignalPathConfigurationCompatibilityChecksum);

            // UI_RefPosEncodeRaw__New is not serialized for older versions
            if (feVersion.Build != 0 && feVersion < new FEVersion(2, 0, 15))
            {
                var ret = serializableUIParams.ToList();
                ret.Remove(UIRefPosEncodeRawNew);
                return ret;
            }

            return serializableUIParams;
        }

        #endregion

        void Dorreren.FE.Common.FE.IFEWithSpecialInterestForConfigDialog.SetAsCloneForConfigDialog(IFunctionBlock functionBlock, IFEBase original)
        {
            this._uiSignalPathConfigurationCompatibilityChecksumUpdater.SetAsCloneForConfigDialog(((Nfssiv2FE)original)._uiSignalPathConfigurationCompatibilityChecksumUpdater);
        }
    
        private void TypeOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            UIMotionParam.MotionType.MotionType.Value = Type.Type.Value == Nfssiv2TypeTypeValues.Absolute
                                                             ? GlbUI_MotionTypeMotionTypeValues.AbsolutePosition
                                                             : GlbUI_MotionTypeMotionTypeValues.RelativePosition;
        }

        private void CopyMotionScalingToUIParameter()
        {
            using (BeginChangeTransaction())
            {
                ExtendedMotionScaling.CopyTo(UIMotionParam.MotionScaling);
            }
        }

        private void MotionScaling_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            CopyMotionScalingToUIParameter();
        }
    }
}
