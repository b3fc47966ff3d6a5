using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ObjectBuilder;

using Dorreren.FE;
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
using Norvatec.Nessy.Misc.Utils;
using NessyFETypes.DMonUIMotionTypes;

using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Factory;
using NessyFE.SsiEncoder.Diagspace;
using NessyFE.SsiEncoder.Outputs;
using NessyFE.SsiEncoder.Parameters;
using NessyFE.SsiEncoder.UIParameters;

namespace NessyFE.SsiEncoder
{
    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiFE : FEBase, IDataRecorderValueProvider, ISsiEncoderFE, IFEWithPlausibilityCheck
    {
        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                var myGroup = new DataRecorderGroup(this);
                yield return new DataRecorderValue(DataRecorderValueType.Classic, this, 
                    Motion.RelPos, FeResourcePackage.Resources.Bin.Position_24er, Motion.RelPos.Name, string.Empty, myGroup, 
                    DataRecorderVisualizationType.NonVisual, CalculatePositionBaseValuesCallback, CalculatePositionUnitValuesCallback, GetPositionUnitString);
                yield return new DataRecorderValue(DataRecorderValueType.Classic, this, 
                    Motion.Speed, FeResourcePackage.Resources.Bin.Speed_24er, Motion.Speed.Name, string.Empty, myGroup, 
                    DataRecorderVisualizationType.NonVisual, CalculateSpeedBaseValuesCallback, CalculateSpeedUnitValuesCallback, GetSpeedUnitString);
            }
        }

        event Action IDataRecorderValueProvider.ValuesChanged
        {
            add { }
            remove { }
        }

        private string GetSpeedUnitString()
        {
            using (var uiParameter = new MotionUiParameterAdapter(MotionScaling.AxisType.Value == NessyFETypes.DMonMotionTypes.GlbMotionScalingAxisTypeValues.Linear, SpeedPositionSync.UpdateBoth))
            {
                return uiParameter.SelectedSpeedUnitString;
            }
        }

        private string GetPositionUnitString()
        {
            using (var uiParameter = new MotionUiParameterAdapter(MotionScaling.AxisType.Value == NessyFETypes.DMonMotionTypes.GlbMotionScalingAxisTypeValues.Linear, SpeedPositionSync.UpdateBoth))
            {
                return uiParameter.SelectedPositionUnitString;
            }
        }

        private IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new MotionUiParameterAdapter(MotionScaling.AxisType.Value == NessyFETypes.DMonMotionTypes.GlbMotionScalingAxisTypeValues.Linear, SpeedPositionSync.UpdateBoth))
            {
                foreach (double normedValue in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedSpeedValue(normedValue);
                }
            }
        }

        private IEnumerable<double> CalculatePositionUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new MotionUiParameterAdapter(MotionScaling.AxisType.Value == NessyFETypes.DMonMotionTypes.GlbMotionScalingAxisTypeValues.Linear, SpeedPositionSync.UpdateBoth))
            {
                foreach (double normedValue in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedPositionValue(normedValue);
                }
            }
        }

        private IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (var motionAdapter = new MotionUiParameterAdapter(MotionScaling.AxisType.Value == NessyFETypes.DMonMotionTypes.GlbMotionScalingAxisTypeValues.Linear, SpeedPositionSync.UpdateBoth))
            {
                foreach (double valueFromUi in unitValueList)
                {
                    yield return motionAdapter.ToNormalizedRoundedSpeedValue(valueFromUi);
                }
            }
        }

        private IEnumerable<double> CalculatePositionBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (var motionAdapter = new MotionUiParameterAdapter(MotionScaling.AxisType.Value == NessyFETypes.DMonMotionTypes.GlbMotionScalingAxisTypeValues.Linear, SpeedPositionSync.UpdateBoth))
            {
                foreach (double valueFromUi in unitValueList)
                {
                    yield return motionAdapter.ToNormalizedRoundedPositionValue(valueFromUi);
                }
            }
        }

        public static readonly FEInfo Info = new FEInfo(
            "SsiEncoder", 13005, new FEVersion(1, 3, 3), true, false);

        // Revision 1.3.3 but other revision in feinformation.xmls OF Password creation
        private byte _minorVersionForConfigStream = 3;

        public SsiFE()
            : base(Info)
        {
            Description = "This function elements evaluates SSI encoder.";
            Init();
            AfterInit();
        }

        private void AfterInit()
        {
            CopyMotionScalingToUIParameter();

            MotionScaling.ValueChanged += MotionScaling_ValueChanged;

            UpdatePosNumeratorAndDenominator(UIMotionParam.PosNumerator.Value, UIMotionParam.PosDenominator.Value);
        }

        public SsiMotionOutput Motion
        {
            get { return (NessyFE.SsiEncoder.Outputs.SsiMotionOutput)Outputs.ByName("Motion"); }
        }

        public SsiModeParam Mode
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiModeParam)Parameters.ByName("Mode"); }
        }

        public SsiInterfaceParam Interface
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiInterfaceParam)Parameters.ByName("Interface"); }
        }

        public SsiDirParam Dir
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiDirParam)Parameters.ByName("Dir"); }
        }

        public SsiFormatParam Format
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiFormatParam)Parameters.ByName("Format"); }
        }

        public SsiCodeParam Code
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiCodeParam)Parameters.ByName("Code"); }
        }

        public SsiTerminationParam Termination
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiTerminationParam)Parameters.ByName("Termination"); }
        }

        public SsiParityParam Parity
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiParityParam)Parameters.ByName("Parity"); }
        }

        public SsiTypeParam Type
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiTypeParam)Parameters.ByName("Type"); }
        }

        public SsiSplitIdParam SplitId
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiSplitIdParam)Parameters.ByName("SplitId"); }
        }

        public SsiMotionScalingParam MotionScaling
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiMotionScalingParam)Parameters.ByName("MotionScaling"); }
        }

        public SsiPosNumeratorParam PosNumerator
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiPosNumeratorParam)Parameters.ByName("PosNumerator"); }
        }

        public SsiPosDenominatorParam PosDenominator
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiPosDenominatorParam)Parameters.ByName("PosDenominator"); }
        }

        public SsiMaxSpeedDiffParam MaxSpeedDiff
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiMaxSpeedDiffParam)Parameters.ByName("MaxSpeedDiff"); }
        }

        public SsiBaudrateParam Baudrate
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiBaudrateParam)Parameters.ByName("Baudrate"); }
        }

        public SsiFrameWidthParam FrameWidth
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiFrameWidthParam)Parameters.ByName("FrameWidth"); }
        }

        public SsiFirstPosBitParam FirstPosBit
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiFirstPosBitParam)Parameters.ByName("FirstPosBit"); }
        }

        public SsiFirstRepPosBitParam FirstRepPosBit
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiFirstRepPosBitParam)Parameters.ByName("FirstRepPosBit"); }
        }

        public SsiPosDataWidthParam PosDataWidth
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiPosDataWidthParam)Parameters.ByName("PosDataWidth"); }
        }

        public SsiErrorBitMaskLowParam ErrorBitMaskLow
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiErrorBitMaskLowParam)Parameters.ByName("ErrorBitMaskLow"); }
        }

        public SsiErrorBitMaskHighParam ErrorBitMaskHigh
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiErrorBitMaskHighParam)Parameters.ByName("ErrorBitMaskHigh"); }
        }

        public SsiDataTimeoutParam DataTimeout
        {
            get { return (NessyFE.SsiEncoder.Parameters.SsiDataTimeoutParam)Parameters.ByName("DataTimeout"); }
        }

        public SsiUIMotionParamUIParam UIMotionParam
        {
            get { return (NessyFE.SsiEncoder.UIParameters.SsiUIMotionParamUIParam)UIParameters.ByName("UI_MotionParam"); }
        }

        public SsiUISpeedAcquisitionResolutionUIParam UISpeedAcquisitionResolution
        {
            get { return (NessyFE.SsiEncoder.UIParameters.SsiUISpeedAcquisitionResolutionUIParam)UIParameters.ByName("UI_SpeedAcquisitionResolution"); }
        }

        public new SsiDiagspace Diagspace
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (NessyFE.SsiEncoder.Diagspace.SsiDiagspace)(base.Diagspace); }
        }

        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield break;
        }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new SsiMotionOutput();
        }

        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new SsiModeParam();
            yield return new SsiInterfaceParam();
            yield return new SsiDirParam();
            yield return new SsiFormatParam();
            yield return new SsiCodeParam();
            yield return new SsiTerminationParam();
            yield return new SsiParityParam();
            yield return new SsiTypeParam();
            yield return new SsiSplitIdParam();
            yield return new SsiMotionScalingParam();
            yield return new SsiPosNumeratorParam();
            yield return new SsiPosDenominatorParam();
            yield return new SsiMaxSpeedDiffParam();
            yield return new SsiBaudrateParam();
            yield return new SsiFrameWidthParam();
            yield return new SsiFirstPosBitParam();
            yield return new SsiFirstRepPosBitParam();
            yield return new SsiPosDataWidthParam();
            yield return new SsiErrorBitMaskLowParam();
            yield return new SsiErrorBitMaskHighParam();
            yield return new SsiDataTimeoutParam();
        }

        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield return new SsiUIMotionParamUIParam();
            yield return new SsiUISpeedAcquisitionResolutionUIParam();
        }

        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEParamProtectionArea("Mode", Mode, () => Mode);
            yield return new FEParamProtectionArea("Interface", Interface, () => Interface);
            yield return new FEParamProtectionArea("Dir", Dir, () => Dir);
            yield return new FEParamProtectionArea("Format", Format, () => Format);
            yield return new FEParamProtectionArea("Code", Code, () => Code);
            yield return new FEParamProtectionArea("Termination", Termination, () => Termination);
            yield return new FEParamProtectionArea("Parity", Parity, () => Parity);
            yield return new FEParamProtectionArea("Type", Type, () => Type);
            yield return new FEParamProtectionArea("SplitId", SplitId, () => SplitId);
            yield return new FEParamProtectionArea("MotionScaling", MotionScaling, () => MotionScaling);
            yield return new FEParamProtectionArea("PosNumerator", PosNumerator, () => PosNumerator);
            yield return new FEParamProtectionArea("PosDenominator", PosDenominator, () => PosDenominator);
            yield return new FEParamProtectionArea("MaxSpeedDiff", MaxSpeedDiff, () => MaxSpeedDiff);
            yield return new FEParamProtectionArea("Baudrate", Baudrate, () => Baudrate);
            yield return new FEParamProtectionArea("FrameWidth", FrameWidth, () => FrameWidth);
            yield return new FEParamProtectionArea("FirstPosBit", FirstPosBit, () => FirstPosBit);
            yield return new FEParamProtectionArea("FirstRepPosBit", FirstRepPosBit, () => FirstRepPosBit);
            yield return new FEParamProtectionArea("PosDataWidth", PosDataWidth, () => PosDataWidth);
            yield return new FEParamProtectionArea("ErrorBitMaskLow", ErrorBitMaskLow, () => ErrorBitMaskLow);
            yield return new FEParamProtectionArea("ErrorBitMaskHigh", ErrorBitMaskHigh, () => ErrorBitMaskHigh);
            yield return new FEParamProtectionArea("DataTimeout", DataTimeout, () => DataTimeout);
        }

        protected override IFEDiagspace GetDiagspace()
        {
            return new SsiDiagspace();
        }

        protected override object CloneCore()
        {
            var feClone = (SsiFE)base.CloneCore();
            feClone.AfterInit();

            return feClone;
        }

        private void MotionScaling_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            CopyMotionScalingToUIParameter();
        }

        private void CopyMotionScalingToUIParameter()
        {
            using (BeginChangeTransaction())
            {
                MotionScaling.CopyTo(UIMotionParam.MotionScaling);
            }
        }

        public void UpdatePosNumeratorAndDenominator(uint userPosNumerator, uint userPosDenominator)
        {
            CalculateEncoderFEParameters.UpdatePosNumeratorAndDenominator(this, userPosNumerator, userPosDenominator);
            CalculateEncoderFEParameters.UpdateSpeedAcquisitionResolution(this);
        }

        bool IEncoderFE.IsNormalDirection
        {
            get { return Dir.Direction.Value == SsiDirDirectionValues.NormalDirection; }
            set { Dir.Direction.Value = value ? SsiDirDirectionValues.NormalDirection : SsiDirDirectionValues.InvertedDirection; }
        }

        EncoderType IEncoderFE.Type
        {
            get { return EncoderType.Ssi; }
        }

        FEBoolType IEncoderFE.IncreaseResolutionEnabled
        {
            // SSI has no INCREASE_RESULTION parameter
            get { return null; } 
        }

        FEBoolType IEncoderFE.VoltageCheck
        {
            get { return null; }
        }

        FENumericType<ushort> IEncoderFE.PosNumerator
        {
            get { return PosNumerator; }
        }

        FENumericType<ushort> IEncoderFE.PosDenominator
        {
            get { return PosDenominator; }
        }

        NessyFETypes.DMonMotionTypes.IMotionScalingType IEncoderFE.MotionScaling
        {
            get { return MotionScaling; }
        }

        NessyFETypes.DMonUIMotionTypes.IUIMotionBaseType IEncoderFE.Motion
        {
            get { return UIMotionParam; }
        }

        FENumericType<uint> IEncoderFE.UIIncrPerRotation
        {
            get { return UIMotionParam.IncrPerRotation; }
        }

        FENumericType<uint> IEncoderFE.UIPosNumerator
        {
            get { return UIMotionParam.PosNumerator; }
        }

        FENumericType<uint> IEncoderFE.UIPosDenominator
        {
            get { return UIMotionParam.PosDenominator; }
        }

        FENumericType<uint> IEncoderFE.UIGearFactorNumerator
        {
            get { return UIMotionParam.GearFactorNumerator; }
        }

        FENumericType<uint> IEncoderFE.UIGearFactorDenominator
        {
            get { return UIMotionParam.GearFactorDenominator; }
        }

        FENumericType<uint> IEncoderFE.UIMechanicFactorNumerator
        {
            get { return UIMotionParam.MechanicFactorNumerator; }
        }

        FENumericType<uint> IEncoderFE.UIMechanicFactorDenominator
        {
            get { return UIMotionParam.MechanicFactorDenominator; }
        }

        FEEnumType<NessyFETypes.DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues> IEncoderFE.UISpeedUnit
        {
            get { return UIMotionParam.SpeedUnit; }
        }

        FEEnumType<NessyFETypes.DMonUIMotionTypes.GlbUI_MotionPositionUnitValues> IEncoderFE.UIPositionUnit
        {
            get { return UIMotionParam.PositionUnit; }
        }

        bool IEncoderFE.SupportsMaxSpeedDiff
        {
            get { return true; }
        }

        FENumericType<short> IEncoderFE.MaxSpeedDiff
        {
            get { return MaxSpeedDiff; }
        }

        bool IEncoderFE.IsSplitIDActive
        {
            get { return SplitId.SplitId.Value == SsiSplitIdSplitIdValues.SplitId0; }
        }

        // SSI has no PWM_ULIMIT
        FENumericType<byte> IEncoderFE.PwmUlim
        {
            get { return null; }
        }

        int IEncoderFE.Interface
        {
            get { return (int)Interface.Interface.Value; }
        }

        FENumericType<byte> ISsiEncoderFE.FrameWidth
        {
            get { return FrameWidth; }
        }

        FENumericType<uint> ISsiEncoderFE.ErrorBitMaskLowLower32Bit
        {
            get { return ErrorBitMaskLow.Lower32Bit; }
        }

        FENumericType<uint> ISsiEncoderFE.ErrorBitMaskLowUpper32Bit
        {
            get { return ErrorBitMaskLow.Upper32Bit; }
        }

        FENumericType<uint> ISsiEncoderFE.ErrorBitMaskHighLower32Bit
        {
            get { return ErrorBitMaskHigh.Lower32Bit; }
        }

        FENumericType<uint> ISsiEncoderFE.ErrorBitMaskHighUpper32Bit
        {
            get { return ErrorBitMaskHigh.Upper32Bit; }
        }

        FENumericType<ushort> ISsiEncoderFE.Baudrate
        {
            get { return Baudrate; }
        }

        FENumericType<byte> ISsiEncoderFE.FirstPosBit
        {
            get { return FirstPosBit; }
        }

        FENumericType<byte> ISsiEncoderFE.PosDataWidth
        {
            get { return PosDataWidth; }
        }

        FENumericType<byte> ISsiEncoderFE.FirstRepPosBit
        {
            get { return FirstRepPosBit; }
        }

        FENumericType<byte> ISsiEncoderFE.DataTimeout
        {
            get { return DataTimeout; }
        }

        SsiCode ISsiEncoderFE.Code
        {
            get { return Code.Code.Value == SsiCodeCodeValues.Gray ? SsiCode.Gray : SsiCode.Binary; }
            set { Code.Code.Value = value == SsiCode.Gray ? SsiCodeCodeValues.Gray : SsiCodeCodeValues.Binary; }
        }

        bool ISsiEncoderFE.IsMaster
        {
            get { return Mode.Mode.Value == SsiModeModeValues.Master; }
        }

        GlbUI_SpeedAcquisitionResolutionType IEncoderFE.SpeedAcquisitionResolution { get { return UISpeedAcquisitionResolution; } }

        public IEnumerable<FEPlausiCheckMessage> CheckPlausibility(FEPlausiCheckOptions options)
        {
            var uiSettings = new EncoderUISettings
            {
                // Set always, for the SSI TC6 issues
                // -> fixed that fieldbus length is calculated even when ui is not opened;
                // -> if this regresses: Put 'if' around this call: "if (Plugins.All.OfType<IUIExtensionPackage>().Any())"
                LogicCycleTime = LogicCycleTime,
            };
            var uiFactory = EncoderUIFactory.CreatePlausiCheck(this, uiSettings);

            return uiFactory.CheckPlausibility(options);
        }

        // SSI doesn't have any serializable UI params any more
        protected override void WriteUIConfigToCore(NessyStreamWriter writer)
        {
            var uiParametersForSerialization = GetSerializableUIParams();

            writer.WriteFromDeprecated<IFEUIParameter>(uiParametersForSerialization);
        }

        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
            if (feVersionInStream < new FEVersion(1, 0, 18))
            {
                reader.ReadIntoDeprecated<IFEUIParameter>(new IFEUIParameter[] { UIMotionParam, NameUIParam });
            }
            else
            {
                // new version: has no more uiParameters for serialization
                var uiParametersForSerialization = GetSerializableUIParams();

                reader.ReadIntoDeprecated(uiParametersForSerialization);
            }

            CalculateEncoderFEParameters.UpdateSpeedAcquisitionResolution(this);
        }

        private IEnumerable<IFEUIParameter> GetSerializableUIParams()
        {
            return UIParameters.Where(uiParam => uiParam != UISpeedAcquisitionResolution);
        }

        public string CreateReportChapterXml(string chapterTitle)
        {
            var uiSettings = new EncoderUISettings
            {
                LogicCycleTime = LogicCycleTime
            };

            return EncoderUIFactory.CreateReportChapterXml(this, uiSettings, chapterTitle);
        }

        // Because of hardware problems, some versions have to be supported in the code
        // to be able to deploy the right version
        public override byte MinorVersionForConfigStream { get { return _minorVersionForConfigStream; } }

        public override void OnLoadedFromConfigStream(FEHeaderData headerData)
        {
            base.OnLoadedFromConfigStream(headerData);

            if (headerData.FunctionId == 13005)
            {
                if (headerData.Version.Major == 1)
                {
                    // don't change minor version if current Minorversion is neither 0 nor 3
                    if (headerData.Version.Minor == 0 || headerData.Version.Minor == 3)
                    {
                        _minorVersionForConfigStream = headerData.Version.Minor;
                    }
                }
            }
        }
    }
}
