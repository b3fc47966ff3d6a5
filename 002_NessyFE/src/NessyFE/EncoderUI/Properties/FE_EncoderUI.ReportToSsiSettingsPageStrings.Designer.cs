namespace NessyFE.EncoderUI.Properties {
    
    public partial class FE_EncoderUI : lib.ResourceManagement.DelegatingResourcePackage, System.IDisposable {

        public partial class StringsRP : lib.ResourceManagement.DelegatingResourcePackage {

            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation0IsError {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation0IsError);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation1IsError {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation1IsError);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluationInvalidDescription {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluationInvalidDescription);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FastInc {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FastInc);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FilterTime {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FilterTime);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FirstPosBit {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FirstPosBit);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FrameWidth {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FrameWidth);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Inactive {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Inactive);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncRes {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncRes);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncResDisabled {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncResDisabled);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncResEnabled {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncResEnabled);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Interface {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Interface);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_InvertedDir {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_InvertedDir);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Linear {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Linear);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_MaxSpeedDiff {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_MaxSpeedDiff);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalDir {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalDir);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_0_PwmUlim {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_0_PwmUlim);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_14_PwmUlim {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_14_PwmUlim);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_45_PwmUlim {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_45_PwmUlim);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_90_PwmUlim {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_90_PwmUlim);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NotUsed {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NotUsed);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NumberOfBitsBetweenPositionBits {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NumberOfBitsBetweenPositionBits);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Parameter {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Parameter);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosAndSpeedFactor {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosAndSpeedFactor);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosDataWidth {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosDataWidth);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosDenominator {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosDenominator);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosFactor {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosFactor);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosNumerator {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosNumerator);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PpiEncoder1Output {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PpiEncoder1Output);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PpiEncoder2Outputs {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PpiEncoder2Outputs);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ReportTitle {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ReportTitle);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Rotation {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Rotation);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Scaling {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Scaling);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SinCos {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SinCos);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SpeedFactor {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SpeedFactor);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitId {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitId);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitIdActive {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitIdActive);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitIdInactive {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitIdInactive);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiCode {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiCode);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiMaster {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiMaster);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiSlave {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiSlave);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_TransmitPositionDataTwice {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_TransmitPositionDataTwice);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Value {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Value);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheck {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheck);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheckDisabled {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheckDisabled);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheckEnabled {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheckEnabled);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPageGeneralChapter {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPageGeneralChapter);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPageV2 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPageV2);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Position {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Position);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Region {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Region);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Resolution {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Resolution);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Velocity {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Velocity);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_ViewScaleAndResolution {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_ViewScaleAndResolution);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculatedIncrPerRotationsForABEncoder {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculatedIncrPerRotationsForABEncoder);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculatedIncrPerRotationsForSinCosEncoder {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculatedIncrPerRotationsForSinCosEncoder);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculationMethodInfo {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculationMethodInfo);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculationMethodTitle {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculationMethodTitle);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_ChosenTypeOfMeasuringSystem {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_ChosenTypeOfMeasuringSystem);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Direct {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Direct);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Explanation {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Explanation);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_IncrPer {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_IncrPer);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_InputOfScalingValues {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_InputOfScalingValues);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_MM {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_MM);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_MMPerSec {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_MMPerSec);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PeriodsPerRev {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PeriodsPerRev);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PerlinearMotion {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PerlinearMotion);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PerlinearMotionTooltipText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PerlinearMotionTooltipText);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PulsesPerRev {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PulsesPerRev);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Resolution {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Resolution);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_ResolutionPreview {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_ResolutionPreview);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_ResolutionTooltipText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_ResolutionTooltipText);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Revolutions {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Revolutions);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_RevPerMin {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_RevPerMin);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SingleValues {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SingleValues);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionImageOverlayCalculatedSpeed {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionImageOverlayCalculatedSpeed);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionImageOverlayRealSpeed {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionImageOverlayRealSpeed);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionResolution {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionResolution);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionResolutionTooltipText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionResolutionTooltipText);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionTooltipText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionTooltipText);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionTooltipTextV2 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionTooltipTextV2);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolution {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolution);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolutionDescription {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolutionDescription);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolutionHasNoEffect {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolutionHasNoEffect);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolutionTitle {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolutionTitle);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_PositionInLegend {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_PositionInLegend);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SinCosAnalogVoltageCheck {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SinCosAnalogVoltageCheck);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SinCosAnalogVoltageCheckDescription {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SinCosAnalogVoltageCheckDescription);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SinCosAnalogVoltageCheckTitle {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SinCosAnalogVoltageCheckTitle);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SpeedInLegend {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SpeedInLegend);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_1PosBit {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_1PosBit);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_1PosBitTooltipText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_1PosBitTooltipText);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_1RepPosBit {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_1RepPosBit);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Baudrate {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Baudrate);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_BaudrateTooltipText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_BaudrateTooltipText);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Binary {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Binary);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Clocking {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Clocking);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ClockingImageOverlayClock {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ClockingImageOverlayClock);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ClockingImageOverlayDataBit {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ClockingImageOverlayDataBit);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ClockingV2 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ClockingV2);
                }
            }
            
            public string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Code {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Code);
                }
            }
        }
    }
}
