/*
 * Supplies named identifier strings for the encoder configuration and report pages, nested inside
 * the StringsRP resource package of FE_EncoderUI. Each read-only static property of Ids returns a
 * literal whose text matches the property's own name, so callers refer to a compiler-checked
 * symbol instead of typing the key text. A misspelled property name fails to build, while a
 * misspelled literal would not. The getters keep no state, touch no other member and need no call
 * order. The keys are grouped by a page segment in the name (ReportConfigPage,
 * ResolutionConfigPage, ScalingConfigPage, SinCosAnalogMonitoringPage,
 * SsiEncoderSettingsConfigPage, SystemTypeConfigPage, TeachPositionConfigPage) and by a cl0 to cl3
 * prefix.
 */
using System;
using System.Windows;
using lib.ResourceManagement;

namespace NessyFE.EncoderUI.Properties {
    public partial class FE_EncoderUI: DelegatingResourcePackage, IDisposable {
        public partial class StringsRP: DelegatingResourcePackage {
            public static partial class Ids {
                /// <summary>
                /// The getter has no backing field and no side effects; it just returns its
                /// literal, so reading it never fails and never allocates. Equal string literals
                /// are interned by the runtime, so each read returns the same instance. For
                /// example, reading
                /// Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiSlave yields the
                /// text "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiSlave", character
                /// for character.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiSlave { get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiSlave"; } }
                /// <summary>
                /// These are properties, not const fields, so their values are not compile-time
                /// constants. They cannot appear in switch case labels, attribute arguments or
                /// default parameter values. Code that branches on them must compare at runtime,
                /// for example with == or a when clause.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_TransmitPositionDataTwice { get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_TransmitPositionDataTwice"; } }
                /// <summary>
                /// The key is the literal, not the property name. Renaming the property alone
                /// leaves the delivered text unchanged, while editing the literal changes what
                /// every caller receives even though their code still compiles. Keep the two
                /// identical when touching an entry, as every entry in this class does.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Value { get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Value"; } }
                /// <summary>
                /// VoltageCheck, VoltageCheckDisabled and VoltageCheckEnabled are three independent
                /// keys. None is built from another at runtime, so renaming one does not rename the
                /// others. Each state has its own literal.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheck { get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheck"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheckDisabled { get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheckDisabled"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheckEnabled { get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheckEnabled"; } }
                /// <summary>
                /// This page-level key has no underscore suffix and is listed after its suffixed
                /// members. Declaration order inside the class has no effect on behaviour, so new
                /// entries can be placed anywhere without changing any value.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage { get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage"; } }
                /// <summary>
                /// The GeneralChapter key joins the page segment directly, with no underscore. The
                /// exact spelling matters because string equality is ordinal and case-sensitive, so
                /// "ReportConfigPage_GeneralChapter" would be a different key.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPageGeneralChapter { get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPageGeneralChapter"; } }
                /// <summary>
                /// The V2 key sits beside the unversioned ReportConfigPage key rather than
                /// replacing it. Both stay readable, and a caller gets whichever one it names.
                /// Removing either one breaks every reference to that property at compile time.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPageV2 { get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPageV2"; } }
                /// <summary>
                /// Starts the ResolutionConfigPage group. These keys differ from the
                /// ReportConfigPage ones only after the page segment, so a caller that swaps the
                /// wrong property still compiles but receives another page's text.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Position { get { return "cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Position"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Region { get { return "cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Region"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Resolution { get { return "cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Resolution"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Velocity { get { return "cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_Velocity"; } }
                /// <summary>
                /// A key with the same ViewScaleAndResolution suffix also exists under
                /// SsiEncoderSettingsConfigPage. The full literals differ, so the two are separate
                /// keys, and changing one has no effect on the other.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_ViewScaleAndResolution { get { return "cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage_ViewScaleAndResolution"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage { get { return "cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage"; } }
                /// <summary>
                /// Starts the ScalingConfigPage group, the largest here. The
                /// CalculatedIncrPerRotations entries come as an AB and a SinCos pair, two distinct
                /// literals that differ only in their last segment.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculatedIncrPerRotationsForABEncoder { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculatedIncrPerRotationsForABEncoder"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculatedIncrPerRotationsForSinCosEncoder { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculatedIncrPerRotationsForSinCosEncoder"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculationMethodInfo { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculationMethodInfo"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculationMethodTitle { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculationMethodTitle"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_ChosenTypeOfMeasuringSystem { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_ChosenTypeOfMeasuringSystem"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Direct { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Direct"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Explanation { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Explanation"; } }
                /// <summary>
                /// Short suffixes such as IncrPer, MM, MMPerSec, PeriodsPerRev and PulsesPerRev are
                /// kept exactly as written, including capitals. Comparing "MM" with "Mm" under
                /// default string equality is false.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_IncrPer { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_IncrPer"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_InputOfScalingValues { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_InputOfScalingValues"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_MM { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_MM"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_MMPerSec { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_MMPerSec"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PeriodsPerRev { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PeriodsPerRev"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PerlinearMotion { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PerlinearMotion"; } }
                /// <summary>
                /// Several entries pair a base key with a TooltipText variant, such as
                /// PerlinearMotion here or Resolution and ResolutionTooltipText below. Each variant
                /// is its own literal, not derived by appending to the base. A caller must name the
                /// TooltipText property itself to get that key.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PerlinearMotionTooltipText { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PerlinearMotionTooltipText"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PulsesPerRev { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PulsesPerRev"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Resolution { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Resolution"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_ResolutionPreview { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_ResolutionPreview"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_ResolutionTooltipText { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_ResolutionTooltipText"; } }
                /// <summary>
                /// Revolutions and RevPerMin are separate keys on the same page. Their names share
                /// a Rev prefix but nothing in this class ties them together.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Revolutions { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Revolutions"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_RevPerMin { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_RevPerMin"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SingleValues { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SingleValues"; } }
                /// <summary>
                /// The SpeedAcquisition entries nest a further segment, such as
                /// ImageOverlayCalculatedSpeed and ImageOverlayRealSpeed. They are still flat
                /// properties of Ids; the extra segment is only part of the text, with no nested
                /// type behind it.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionImageOverlayCalculatedSpeed { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionImageOverlayCalculatedSpeed"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionImageOverlayRealSpeed { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionImageOverlayRealSpeed"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionResolution { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionResolution"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionResolutionTooltipText { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionResolutionTooltipText"; } }
                /// <summary>
                /// SpeedAcquisitionTooltipText and SpeedAcquisitionTooltipTextV2 both exist. The V2
                /// suffix only makes a different literal; both can be read side by side, and
                /// neither falls back to the other.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionTooltipText { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionTooltipText"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionTooltipTextV2 { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionTooltipTextV2"; } }
                public static string cl0DorrerenFunctionElementsEncoderUIScalingConfigPage { get { return "cl0DorrerenFunctionElementsEncoderUIScalingConfigPage"; } }
                /// <summary>
                /// Starts the SinCosAnalogMonitoringPage group. IncreaseResolution has plain,
                /// Description, HasNoEffect and Title variants, each a separate fixed string with
                /// no formatting or placeholder handling done here.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolution { get { return "cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolution"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolutionDescription { get { return "cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolutionDescription"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolutionHasNoEffect { get { return "cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolutionHasNoEffect"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolutionTitle { get { return "cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolutionTitle"; } }
                /// <summary>
                /// PositionInLegend and SpeedInLegend in this group are independent keys, as are
                /// the SinCosAnalogVoltageCheck entries. They have no link to the ReportConfigPage
                /// VoltageCheck keys near the top, since the full literals differ.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_PositionInLegend { get { return "cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_PositionInLegend"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SinCosAnalogVoltageCheck { get { return "cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SinCosAnalogVoltageCheck"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SinCosAnalogVoltageCheckDescription { get { return "cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SinCosAnalogVoltageCheckDescription"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SinCosAnalogVoltageCheckTitle { get { return "cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SinCosAnalogVoltageCheckTitle"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SpeedInLegend { get { return "cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_SpeedInLegend"; } }
                /// <summary>
                /// The page-level SinCosAnalogMonitoringPage key again comes after its suffixed
                /// members. Any key text repeated elsewhere in the class would still need a
                /// distinct property name to compile.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage { get { return "cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage"; } }
                /// <summary>
                /// Starts the SsiEncoderSettingsConfigPage group. The segment after the underscore
                /// begins with a digit, 1PosBit; this is a valid C# identifier because the whole
                /// name starts with letters. The literal keeps the digit in the same place.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_1PosBit { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_1PosBit"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_1PosBitTooltipText { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_1PosBitTooltipText"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_1RepPosBit { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_1RepPosBit"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Baudrate { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Baudrate"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_BaudrateTooltipText { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_BaudrateTooltipText"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Binary { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Binary"; } }
                /// <summary>
                /// Clocking, ClockingImageOverlayClock, ClockingImageOverlayDataBit and ClockingV2
                /// share one stem but are four literals. Adding a further variant means adding a
                /// new property, since nothing generates keys from a stem.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Clocking { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Clocking"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ClockingImageOverlayClock { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ClockingImageOverlayClock"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ClockingImageOverlayDataBit { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ClockingImageOverlayDataBit"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ClockingV2 { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ClockingV2"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Code { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Code"; } }
                /// <summary>
                /// DataTimeout, DataTimeoutDesc and DataTimeoutDescV2 follow the same versioning
                /// pattern as the other V2 entries. The V2 text is a separate key, so callers still
                /// naming DataTimeoutDesc keep receiving the unversioned literal.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_DataTimeout { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_DataTimeout"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_DataTimeoutDesc { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_DataTimeoutDesc"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_DataTimeoutDescV2 { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_DataTimeoutDescV2"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_DoubleTelegramClocking { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_DoubleTelegramClocking"; } }
                /// <summary>
                /// Framewidth keeps a lowercase w here and in its TooltipText and V2 variants.
                /// Because equality is case-sensitive, a FrameWidth spelling in a new entry would
                /// not match these keys.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Framewidth { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Framewidth"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_FramewidthTooltipText { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_FramewidthTooltipText"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_FramewidthV2 { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_FramewidthV2"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_FullRangeAccordingToPosDataWidth { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_FullRangeAccordingToPosDataWidth"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Gray { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Gray"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Increments { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_Increments"; } }
                /// <summary>
                /// kBaud, ms and nBits start with a lowercase letter after the underscore. The
                /// property names keep the same casing as their literals, so the name and the key
                /// still match letter for letter.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_kBaud { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_kBaud"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ms { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ms"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_nBits { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_nBits"; } }
                /// <summary>
                /// PosDataWidth appears as plain, TooltipText and V2 keys.
                /// FullRangeAccordingToPosDataWidth and ReducedRange are independent keys that
                /// merely reuse part of the wording.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_PosDataWidth { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_PosDataWidth"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_PosDataWidthTooltipText { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_PosDataWidthTooltipText"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_PosDataWidthV2 { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_PosDataWidthV2"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_RangeOfEncoderPosition { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_RangeOfEncoderPosition"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ReducedRange { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ReducedRange"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_SingleTelegramClocking { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_SingleTelegramClocking"; } }
                /// <summary>
                /// ViewScaleAndResolution and ViewScaleAndResolutionInfo end the SSI suffixed keys.
                /// The page-level SsiEncoderSettingsConfigPage key on the next line follows them,
                /// matching the layout of the other groups.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ViewScaleAndResolution { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ViewScaleAndResolution"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ViewScaleAndResolutionInfo { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_ViewScaleAndResolutionInfo"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage { get { return "cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage"; } }
                /// <summary>
                /// Starts the SystemTypeConfigPage group. Eight entries share the Agenda prefix
                /// (Encoder, Gear, LinearMovingPart, Motor, Periods, RevolutionEncoder,
                /// RevolutionGear, Unit); each is a standalone literal with no enumeration or index
                /// linking them.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaEncoder { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaEncoder"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaGear { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaGear"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaLinearMovingPart { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaLinearMovingPart"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaMotor { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaMotor"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaPeriods { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaPeriods"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaRevolutionEncoder { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaRevolutionEncoder"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaRevolutionGear { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaRevolutionGear"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaUnit { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_AgendaUnit"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_Explanation { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_Explanation"; } }
                /// <summary>
                /// LinearOutputAndLinearEncoder, LinearOutputAndRotEncoder and RevolutionalOutput
                /// are three distinct keys. Selecting between them is left to callers, since this
                /// class only exposes the fixed strings.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_LinearOutputAndLinearEncoder { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_LinearOutputAndLinearEncoder"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_LinearOutputAndRotEncoder { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_LinearOutputAndRotEncoder"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_RevolutionalOutput { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_RevolutionalOutput"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_TypeOfMeasuringSystem { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_TypeOfMeasuringSystem"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_WarningV2 { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_WarningV2"; } }
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage"; } }
                /// <summary>
                /// TitleV2 is attached to the page segment with no underscore, unlike the
                /// TeachPositionConfigPage_Title key below. Inserting an underscore to make them
                /// uniform would change the key text and break every lookup of this one.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPageTitleV2 { get { return "cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPageTitleV2"; } }
                /// <summary>
                /// Starts the TeachPositionConfigPage group, the last with the cl0 prefix.
                /// TeachPosEnabled and TeachPosEnabledReport are separate keys, although one
                /// literal is a prefix of the other.
                /// </summary>
                public static string cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_Header { get { return "cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_Header"; } }
                public static string cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_ParameterRefPos { get { return "cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_ParameterRefPos"; } }
                public static string cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_TeachPosEnabled { get { return "cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_TeachPosEnabled"; } }
                public static string cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_TeachPosEnabledReport { get { return "cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_TeachPosEnabledReport"; } }
                public static string cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_Title { get { return "cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_Title"; } }
                /// <summary>
                /// Starts the entries with the cl1 prefix. They reuse the ReportConfigPage segment,
                /// but the differing prefix makes every literal distinct from the cl0 keys.
                /// BaudrateValue here and Baudrate under SsiEncoderSettingsConfigPage are unrelated
                /// strings.
                /// </summary>
                public static string cl1DorrerenFunctionElementsEncoderUIReportConfigPage_BaudrateValue { get { return "cl1DorrerenFunctionElementsEncoderUIReportConfigPage_BaudrateValue"; } }
                public static string cl1DorrerenFunctionElementsEncoderUIReportConfigPage_BitX { get { return "cl1DorrerenFunctionElementsEncoderUIReportConfigPage_BitX"; } }
                /// <summary>
                /// DataTimeoutValue sits next to the cl0 DataTimeout keys only in wording. A caller
                /// must pick this exact property to get the cl1 literal, since nothing maps one
                /// prefix onto another.
                /// </summary>
                public static string cl1DorrerenFunctionElementsEncoderUIReportConfigPage_DataTimeoutValue { get { return "cl1DorrerenFunctionElementsEncoderUIReportConfigPage_DataTimeoutValue"; } }
                public static string cl1DorrerenFunctionElementsEncoderUIReportConfigPage_WithoutObservation { get { return "cl1DorrerenFunctionElementsEncoderUIReportConfigPage_WithoutObservation"; } }
                /// <summary>
                /// The cl2 prefix holds a Valid and an Invalid key for PosAndSpeedFactor. They are
                /// two separate literals, not a flag or a computed string, so callers choose
                /// between them by reading one property or the other.
                /// </summary>
                public static string cl2DorrerenFunctionElementsEncoderUIReportConfigPage_PosAndSpeedFactorInvalid { get { return "cl2DorrerenFunctionElementsEncoderUIReportConfigPage_PosAndSpeedFactorInvalid"; } }
                public static string cl2DorrerenFunctionElementsEncoderUIReportConfigPage_PosAndSpeedFactorValid { get { return "cl2DorrerenFunctionElementsEncoderUIReportConfigPage_PosAndSpeedFactorValid"; } }
                /// <summary>
                /// Starts the cl3 entries, the last group. The MaxSpeedDiffValue and Scaling keys
                /// come in ForLinear and ForRotatory pairs, with a plain Scaling key between them.
                /// </summary>
                public static string cl3DorrerenFunctionElementsEncoderUIReportConfigPage_MaxSpeedDiffValueForLinear { get { return "cl3DorrerenFunctionElementsEncoderUIReportConfigPage_MaxSpeedDiffValueForLinear"; } }
                public static string cl3DorrerenFunctionElementsEncoderUIReportConfigPage_MaxSpeedDiffValueForRotatory { get { return "cl3DorrerenFunctionElementsEncoderUIReportConfigPage_MaxSpeedDiffValueForRotatory"; } }
                /// <summary>
                /// The plain Scaling key coexists with both direction-specific ones. Any fallback
                /// from ForLinear or ForRotatory to Scaling would have to be written by the caller,
                /// because each property here returns only its own literal.
                /// </summary>
                public static string cl3DorrerenFunctionElementsEncoderUIReportConfigPage_Scaling { get { return "cl3DorrerenFunctionElementsEncoderUIReportConfigPage_Scaling"; } }
                public static string cl3DorrerenFunctionElementsEncoderUIReportConfigPage_ScalingForLinear { get { return "cl3DorrerenFunctionElementsEncoderUIReportConfigPage_ScalingForLinear"; } }
                /// <summary>
                /// The last entry of Ids. A new key added here or in any other partial declaration
                /// of Ids must use a property name not already declared anywhere in the type, or
                /// the build fails with a duplicate-member error.
                /// </summary>
                public static string cl3DorrerenFunctionElementsEncoderUIReportConfigPage_ScalingForRotatory { get { return "cl3DorrerenFunctionElementsEncoderUIReportConfigPage_ScalingForRotatory"; } }
            }
        }
    }
}
