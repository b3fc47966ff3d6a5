/*
 * Supplies resource lookup keys as static string properties. Each getter returns a literal spelled
 * exactly like its own property name, so callers can ask for a key through a named member instead
 * of typing the string. The properties share no state, need no setup and give the same result in
 * any order and on any thread, because each one only returns a constant literal. Both enclosing
 * classes are static and partial, so other declarations of ResourceHelper and ResourceIds in the
 * same namespace can add members to these same classes.
 */
namespace BelteVex.FSStation.Station.Resources
{
  public static partial class ResourceHelper
  {
    public static partial class ResourceIds
    {
      /// <summary>
      /// Like every property in this class, the getter returns a compile-time literal that repeats
      /// the property name character for character, including case and underscores. C# interns
      /// string literals, so each read returns the same string instance and allocates nothing. The
      /// match between name and literal is kept by hand: renaming a property does not change the
      /// string it returns.
      /// </summary>
      public static string cl0SubtitleSymbolsValveSingle
      {
        get { return "cl0SubtitleSymbolsValveSingle"; }
      }
      /// <summary>
      /// T4000Compact and T4000Direct share a prefix, but they are separate literals. No key in
      /// this class is built by concatenation, so editing one property's literal leaves every other
      /// key unchanged.
      /// </summary>
      public static string cl0SubtitleT4000Compact
      {
        get { return "cl0SubtitleT4000Compact"; }
      }
      public static string cl0SubtitleT4000Direct
      {
        get { return "cl0SubtitleT4000Direct"; }
      }
      /// <summary>
      /// cl0SubtitleThcIIA and cl0SubtitleThcIIC differ by a single letter. Choosing the wrong one
      /// still compiles and returns the other key's text, so the compiler cannot catch that mix-up.
      /// </summary>
      public static string cl0SubtitleThcIIA
      {
        get { return "cl0SubtitleThcIIA"; }
      }
      public static string cl0SubtitleThcIIC
      {
        get { return "cl0SubtitleThcIIC"; }
      }
      public static string cl0SubtitleTimeCaptureMode
      {
        get { return "cl0SubtitleTimeCaptureMode"; }
      }
      public static string cl0SubtitleTR10Lock
      {
        get { return "cl0SubtitleTR10Lock"; }
      }
      /// <summary>
      /// The _S14 key is placed before the plain TR4 key, and the same placement recurs for DeTec4,
      /// EStopDual, EStopSingle, L21, L4, RE12RE27 and RE21RE31RE41. Member order has no effect on
      /// behaviour, because each property stands alone and none refers to another.
      /// </summary>
      public static string cl0SubtitleTR4_S14
      {
        get { return "cl0SubtitleTR4_S14"; }
      }
      public static string cl0SubtitleTR4
      {
        get { return "cl0SubtitleTR4"; }
      }
      public static string cl0SubtitleUE403
      {
        get { return "cl0SubtitleUE403"; }
      }
      public static string cl0SubtitleUExx40
      {
        get { return "cl0SubtitleUExx40"; }
      }
      public static string cl0SubtitleV200
      {
        get { return "cl0SubtitleV200"; }
      }
      public static string cl0SubtitleV300
      {
        get { return "cl0SubtitleV300"; }
      }
      /// <summary>
      /// The nine keys that start with cl0SubtitleVoltFreeContact differ only in their tail: Dual,
      /// DualComp, DualNC, DualNO, Inductive, Press, Single, SingleNC and SingleNO. Each tail is a
      /// separate literal. For example, cl0SubtitleVoltFreeContactDualNC returns
      /// "cl0SubtitleVoltFreeContactDualNC" and no key is derived from it, so a caller must pick
      /// the exact property it needs.
      /// </summary>
      public static string cl0SubtitleVoltFreeContactDual
      {
        get { return "cl0SubtitleVoltFreeContactDual"; }
      }
      public static string cl0SubtitleVoltFreeContactDualComp
      {
        get { return "cl0SubtitleVoltFreeContactDualComp"; }
      }
      public static string cl0SubtitleVoltFreeContactDualNC
      {
        get { return "cl0SubtitleVoltFreeContactDualNC"; }
      }
      public static string cl0SubtitleVoltFreeContactDualNO
      {
        get { return "cl0SubtitleVoltFreeContactDualNO"; }
      }
      public static string cl0SubtitleVoltFreeContactInductive
      {
        get { return "cl0SubtitleVoltFreeContactInductive"; }
      }
      public static string cl0SubtitleVoltFreeContactPress
      {
        get { return "cl0SubtitleVoltFreeContactPress"; }
      }
      public static string cl0SubtitleVoltFreeContactSingle
      {
        get { return "cl0SubtitleVoltFreeContactSingle"; }
      }
      public static string cl0SubtitleVoltFreeContactSingleNC
      {
        get { return "cl0SubtitleVoltFreeContactSingleNC"; }
      }
      public static string cl0SubtitleVoltFreeContactSingleNO
      {
        get { return "cl0SubtitleVoltFreeContactSingleNO"; }
      }
      public static string cl0SubtitleVsVeWsWe
      {
        get { return "cl0SubtitleVsVeWsWe"; }
      }
      /// <summary>
      /// From here on the keys no longer start with cl0Subtitle. Every property in the class still
      /// begins with cl0, but each literal spells that start out in full; none joins a shared
      /// constant.
      /// </summary>
      public static string cl0SummarizedStatusTitle
      {
        get { return "cl0SummarizedStatusTitle"; }
      }
      /// <summary>
      /// This key and the next differ only by the word Not, so swapping them compiles without
      /// complaint and returns the opposite key's text.
      /// </summary>
      public static string cl0SystemOnlineIsNotPossible
      {
        get { return "cl0SystemOnlineIsNotPossible"; }
      }
      public static string cl0SystemOnlineIsPossible
      {
        get { return "cl0SystemOnlineIsPossible"; }
      }
      public static string cl0SystemStatusFilter
      {
        get { return "cl0SystemStatusFilter"; }
      }
      public static string cl0SystemStatusTitle
      {
        get { return "cl0SystemStatusTitle"; }
      }
      /// <summary>
      /// The ten properties that start with cl0TagNameFormat_ form five pairs, each a base name
      /// plus the same name with Example appended. An example is cl0TagNameFormat_ModuleAndClamp
      /// paired with cl0TagNameFormat_ModuleAndClampExample. Nothing in the code enforces this
      /// pairing: each half is its own literal, and the Example key is not produced by appending to
      /// the base key.
      /// </summary>
      public static string cl0TagNameFormat_ElementTagName
      {
        get { return "cl0TagNameFormat_ElementTagName"; }
      }
      public static string cl0TagNameFormat_ElementTagNameExample
      {
        get { return "cl0TagNameFormat_ElementTagNameExample"; }
      }
      public static string cl0TagNameFormat_ModuleAndClamp
      {
        get { return "cl0TagNameFormat_ModuleAndClamp"; }
      }
      public static string cl0TagNameFormat_ModuleAndClampAndElementTagName
      {
        get { return "cl0TagNameFormat_ModuleAndClampAndElementTagName"; }
      }
      public static string cl0TagNameFormat_ModuleAndClampAndElementTagNameExample
      {
        get { return "cl0TagNameFormat_ModuleAndClampAndElementTagNameExample"; }
      }
      public static string cl0TagNameFormat_ModuleAndClampExample
      {
        get { return "cl0TagNameFormat_ModuleAndClampExample"; }
      }
      public static string cl0TagNameFormat_ModuleTagNameAndClamp
      {
        get { return "cl0TagNameFormat_ModuleTagNameAndClamp"; }
      }
      public static string cl0TagNameFormat_ModuleTagNameAndClampAndElementTagName
      {
        get { return "cl0TagNameFormat_ModuleTagNameAndClampAndElementTagName"; }
      }
      public static string cl0TagNameFormat_ModuleTagNameAndClampAndElementTagNameExample
      {
        get { return "cl0TagNameFormat_ModuleTagNameAndClampAndElementTagNameExample"; }
      }
      public static string cl0TagNameFormat_ModuleTagNameAndClampExample
      {
        get { return "cl0TagNameFormat_ModuleTagNameAndClampExample"; }
      }
      /// <summary>
      /// This key, the Hint key and the Part keys below have no underscore straight after
      /// TagNameFormat, unlike the ten format keys above. A prefix test for cl0TagNameFormat_
      /// therefore matches those ten keys and none of these.
      /// </summary>
      public static string cl0TagNameFormatExplanation
      {
        get { return "cl0TagNameFormatExplanation"; }
      }
      public static string cl0TagNameFormatHint
      {
        get { return "cl0TagNameFormatHint"; }
      }
      /// <summary>
      /// Seven keys share the cl0TagNameFormatPart_ prefix: ChannelCount, Clamp, ElementTagName,
      /// ElementTitle, ModuleAddress, ModuleTagName and ModuleTitle. Their tails reuse words from
      /// the format names above, but the code links them only by spelling.
      /// </summary>
      public static string cl0TagNameFormatPart_ChannelCount
      {
        get { return "cl0TagNameFormatPart_ChannelCount"; }
      }
      public static string cl0TagNameFormatPart_Clamp
      {
        get { return "cl0TagNameFormatPart_Clamp"; }
      }
      public static string cl0TagNameFormatPart_ElementTagName
      {
        get { return "cl0TagNameFormatPart_ElementTagName"; }
      }
      public static string cl0TagNameFormatPart_ElementTitle
      {
        get { return "cl0TagNameFormatPart_ElementTitle"; }
      }
      public static string cl0TagNameFormatPart_ModuleAddress
      {
        get { return "cl0TagNameFormatPart_ModuleAddress"; }
      }
      public static string cl0TagNameFormatPart_ModuleTagName
      {
        get { return "cl0TagNameFormatPart_ModuleTagName"; }
      }
      public static string cl0TagNameFormatPart_ModuleTitle
      {
        get { return "cl0TagNameFormatPart_ModuleTitle"; }
      }
      /// <summary>
      /// The cl0Title keys begin here. Many of them share a tail with a cl0Subtitle key earlier in
      /// the class; for example, cl0TitleT4000Compact and cl0SubtitleT4000Compact. They remain two
      /// independent literals, and neither is computed from the other.
      /// </summary>
      public static string cl0TitleAFM60SPro
      {
        get { return "cl0TitleAFM60SPro"; }
      }
      public static string cl0TitleAFS_AFM60SProSSIListener
      {
        get { return "cl0TitleAFS_AFM60SProSSIListener"; }
      }
      public static string cl0TitleAFS_AFM60SProSSIMaster
      {
        get { return "cl0TitleAFS_AFM60SProSSIMaster"; }
      }
      public static string cl0TitleAnalogEncoderDual
      {
        get { return "cl0TitleAnalogEncoderDual"; }
      }
      public static string cl0TitleAnalogEncoderDualChained
      {
        get { return "cl0TitleAnalogEncoderDualChained"; }
      }
      public static string cl0TitleAnalogEncoderSingle
      {
        get { return "cl0TitleAnalogEncoderSingle"; }
      }
      public static string cl0TitleBasicEncoderV2Demo
      {
        get { return "cl0TitleBasicEncoderV2Demo"; }
      }
      public static string cl0TitleC2000
      {
        get { return "cl0TitleC2000"; }
      }
      public static string cl0TitleC4000
      {
        get { return "cl0TitleC4000"; }
      }
      public static string cl0TitleCompatibilityMode
      {
        get { return "cl0TitleCompatibilityMode"; }
      }
      public static string cl0TitleDeTec2_Core
      {
        get { return "cl0TitleDeTec2_Core"; }
      }
      public static string cl0TitleDeTec4_S14
      {
        get { return "cl0TitleDeTec4_S14"; }
      }
      public static string cl0TitleDeTec4
      {
        get { return "cl0TitleDeTec4"; }
      }
      public static string cl0TitleDeTem2_Core
      {
        get { return "cl0TitleDeTem2_Core"; }
      }
      public static string cl0TitleDeTem4_Core
      {
        get { return "cl0TitleDeTem4_Core"; }
      }
      public static string cl0TitleDfs60Pro
      {
        get { return "cl0TitleDfs60Pro"; }
      }
      /// <summary>
      /// V2 variants are spelled two ways in this class. Dfs60ProV2, SinCos500V2, SSIMasterV2 and
      /// SSISlaveV2 append V2 directly, while FastIncrementalRS422_V2 and the Incremental keys
      /// insert an underscore first. Each returned key keeps its own spelling exactly.
      /// </summary>
      public static string cl0TitleDfs60ProV2
      {
        get { return "cl0TitleDfs60ProV2"; }
      }
      public static string cl0TitleDualChannelInputComplementary
      {
        get { return "cl0TitleDualChannelInputComplementary"; }
      }
      public static string cl0TitleDualChannelInputEquivalent
      {
        get { return "cl0TitleDualChannelInputEquivalent"; }
      }
      public static string cl0TitleDualChannelInputShortCircuit
      {
        get { return "cl0TitleDualChannelInputShortCircuit"; }
      }
      public static string cl0TitleDualChannelOutputEquivalent
      {
        get { return "cl0TitleDualChannelOutputEquivalent"; }
      }
      public static string cl0TitleEdm
      {
        get { return "cl0TitleEdm"; }
      }
      public static string cl0TitleES11
      {
        get { return "cl0TitleES11"; }
      }
      public static string cl0TitleEStopDual_S14
      {
        get { return "cl0TitleEStopDual_S14"; }
      }
      public static string cl0TitleEStopDual
      {
        get { return "cl0TitleEStopDual"; }
      }
      public static string cl0TitleEStopSingle_S14
      {
        get { return "cl0TitleEStopSingle_S14"; }
      }
      public static string cl0TitleEStopSingle
      {
        get { return "cl0TitleEStopSingle"; }
      }
      public static string cl0TitleFastIncrementalRS422_V2
      {
        get { return "cl0TitleFastIncrementalRS422_V2"; }
      }
      public static string cl0TitleFastIncrementalRS422
      {
        get { return "cl0TitleFastIncrementalRS422"; }
      }
      public static string cl0TitleFlexiLine
      {
        get { return "cl0TitleFlexiLine"; }
      }
      public static string cl0TitleFlexiLoopDataInput
      {
        get { return "cl0TitleFlexiLoopDataInput"; }
      }
      public static string cl0TitleFlexiLoopElement
      {
        get { return "cl0TitleFlexiLoopElement"; }
      }
      /// <summary>
      /// The eight numbered FlexiLoopElement keys each come in a plain form and an _S14 form,
      /// giving sixteen numbered properties, plus the unnumbered cl0TitleFlexiLoopElement. There is
      /// no indexer, so a caller holding element number 3 must map it to cl0TitleFlexiLoopElement3
      /// or cl0TitleFlexiLoopElement3_S14 itself.
      /// </summary>
      public static string cl0TitleFlexiLoopElement1_S14
      {
        get { return "cl0TitleFlexiLoopElement1_S14"; }
      }
      public static string cl0TitleFlexiLoopElement1
      {
        get { return "cl0TitleFlexiLoopElement1"; }
      }
      public static string cl0TitleFlexiLoopElement2_S14
      {
        get { return "cl0TitleFlexiLoopElement2_S14"; }
      }
      public static string cl0TitleFlexiLoopElement2
      {
        get { return "cl0TitleFlexiLoopElement2"; }
      }
      public static string cl0TitleFlexiLoopElement3_S14
      {
        get { return "cl0TitleFlexiLoopElement3_S14"; }
      }
      public static string cl0TitleFlexiLoopElement3
      {
        get { return "cl0TitleFlexiLoopElement3"; }
      }
      public static string cl0TitleFlexiLoopElement4_S14
      {
        get { return "cl0TitleFlexiLoopElement4_S14"; }
      }
      public static string cl0TitleFlexiLoopElement4
      {
        get { return "cl0TitleFlexiLoopElement4"; }
      }
      public static string cl0TitleFlexiLoopElement5_S14
      {
        get { return "cl0TitleFlexiLoopElement5_S14"; }
      }
      public static string cl0TitleFlexiLoopElement5
      {
        get { return "cl0TitleFlexiLoopElement5"; }
      }
      public static string cl0TitleFlexiLoopElement6_S14
      {
        get { return "cl0TitleFlexiLoopElement6_S14"; }
      }
      public static string cl0TitleFlexiLoopElement6
      {
        get { return "cl0TitleFlexiLoopElement6"; }
      }
      public static string cl0TitleFlexiLoopElement7_S14
      {
        get { return "cl0TitleFlexiLoopElement7_S14"; }
      }
      public static string cl0TitleFlexiLoopElement7
      {
        get { return "cl0TitleFlexiLoopElement7"; }
      }
      public static string cl0TitleFlexiLoopElement8_S14
      {
        get { return "cl0TitleFlexiLoopElement8_S14"; }
      }
      public static string cl0TitleFlexiLoopElement8
      {
        get { return "cl0TitleFlexiLoopElement8"; }
      }
      public static string cl0TitleFlexiLoopSafetyInput
      {
        get { return "cl0TitleFlexiLoopSafetyInput"; }
      }
      public static string cl0TitleFXCPU1
      {
        get { return "cl0TitleFXCPU1"; }
      }
      public static string cl0TitleGraphicsLamp
      {
        get { return "cl0TitleGraphicsLamp"; }
      }
      public static string cl0TitleGraphicsMotorDual
      {
        get { return "cl0TitleGraphicsMotorDual"; }
      }
      public static string cl0TitleGraphicsMotorSingle
      {
        get { return "cl0TitleGraphicsMotorSingle"; }
      }
      public static string cl0TitleGraphicsRobotDual
      {
        get { return "cl0TitleGraphicsRobotDual"; }
      }
      public static string cl0TitleGraphicsRobotSingle
      {
        get { return "cl0TitleGraphicsRobotSingle"; }
      }
      public static string cl0TitleGraphicsWormGearDual
      {
        get { return "cl0TitleGraphicsWormGearDual"; }
      }
      public static string cl0TitleGraphicsWormGearSingle
      {
        get { return "cl0TitleGraphicsWormGearSingle"; }
      }
      public static string cl0TitleHoldToRunSwitch
      {
        get { return "cl0TitleHoldToRunSwitch"; }
      }
      public static string cl0TitleHoldToRunSwitch2pos
      {
        get { return "cl0TitleHoldToRunSwitch2pos"; }
      }
      public static string cl0TitleHoldToRunSwitch3pos
      {
        get { return "cl0TitleHoldToRunSwitch3pos"; }
      }
      public static string cl0TitleHoldToRunSwitch3posEnable
      {
        get { return "cl0TitleHoldToRunSwitch3posEnable"; }
      }
      public static string cl0TitleHoldToRunSwitch3posEStop
      {
        get { return "cl0TitleHoldToRunSwitch3posEStop"; }
      }
      public static string cl0TitleI10Lock_SubElement1
      {
        get { return "cl0TitleI10Lock_SubElement1"; }
      }
      public static string cl0TitleI10Lock_SubElement2
      {
        get { return "cl0TitleI10Lock_SubElement2"; }
      }
      public static string cl0TitleI10Lock
      {
        get { return "cl0TitleI10Lock"; }
      }
      public static string cl0TitleI12sI16s
      {
        get { return "cl0TitleI12sI16s"; }
      }
      public static string cl0TitleI150RP
      {
        get { return "cl0TitleI150RP"; }
      }
      public static string cl0TitleIME2S_IQB2S
      {
        get { return "cl0TitleIME2S_IQB2S"; }
      }
      public static string cl0TitleIN3000
      {
        get { return "cl0TitleIN3000"; }
      }
      public static string cl0TitleIN4000Ossd
      {
        get { return "cl0TitleIN4000Ossd"; }
      }
      public static string cl0TitleIN4000Tested
      {
        get { return "cl0TitleIN4000Tested"; }
      }
      /// <summary>
      /// The ten Incremental keys combine Plus or PlusMinus with 5V_TTL, 12V_MTL or 24V_HTL, and
      /// some add _V2. The 5V and 24V forms each have a _V2 partner, but the 12V forms do not. All
      /// ten are separate literals, so adding a combination means adding a property.
      /// </summary>
      public static string cl0TitleIncrementalPlus12V_MTL
      {
        get { return "cl0TitleIncrementalPlus12V_MTL"; }
      }
      public static string cl0TitleIncrementalPlus24V_HTL_V2
      {
        get { return "cl0TitleIncrementalPlus24V_HTL_V2"; }
      }
      public static string cl0TitleIncrementalPlus24V_HTL
      {
        get { return "cl0TitleIncrementalPlus24V_HTL"; }
      }
      public static string cl0TitleIncrementalPlus5V_TTL_V2
      {
        get { return "cl0TitleIncrementalPlus5V_TTL_V2"; }
      }
      public static string cl0TitleIncrementalPlus5V_TTL
      {
        get { return "cl0TitleIncrementalPlus5V_TTL"; }
      }
      public static string cl0TitleIncrementalPlusMinus12V_MTL
      {
        get { return "cl0TitleIncrementalPlusMinus12V_MTL"; }
      }
      public static string cl0TitleIncrementalPlusMinus24V_HTL_V2
      {
        get { return "cl0TitleIncrementalPlusMinus24V_HTL_V2"; }
      }
      public static string cl0TitleIncrementalPlusMinus24V_HTL
      {
        get { return "cl0TitleIncrementalPlusMinus24V_HTL"; }
      }
      public static string cl0TitleIncrementalPlusMinus5V_TTL_V2
      {
        get { return "cl0TitleIncrementalPlusMinus5V_TTL_V2"; }
      }
      public static string cl0TitleIncrementalPlusMinus5V_TTL
      {
        get { return "cl0TitleIncrementalPlusMinus5V_TTL"; }
      }
      public static string cl0TitleInterlockDual
      {
        get { return "cl0TitleInterlockDual"; }
      }
      public static string cl0TitleInterlockInput
      {
        get { return "cl0TitleInterlockInput"; }
      }
      public static string cl0TitleInterlockMLP1_Input
      {
        get { return "cl0TitleInterlockMLP1_Input"; }
      }
      public static string cl0TitleInterlockMLP1_Output
      {
        get { return "cl0TitleInterlockMLP1_Output"; }
      }
      public static string cl0TitleInterlockMLP1
      {
        get { return "cl0TitleInterlockMLP1"; }
      }
      public static string cl0TitleInterlockOutput
      {
        get { return "cl0TitleInterlockOutput"; }
      }
      public static string cl0TitleInterlockSingle
      {
        get { return "cl0TitleInterlockSingle"; }
      }
      public static string cl0TitleL2
      {
        get { return "cl0TitleL2"; }
      }
      public static string cl0TitleL20
      {
        get { return "cl0TitleL20"; }
      }
      public static string cl0TitleL21_S14
      {
        get { return "cl0TitleL21_S14"; }
      }
      public static string cl0TitleL21
      {
        get { return "cl0TitleL21"; }
      }
      public static string cl0TitleL25
      {
        get { return "cl0TitleL25"; }
      }
      public static string cl0TitleL4_S14
      {
        get { return "cl0TitleL4_S14"; }
      }
      public static string cl0TitleL4
      {
        get { return "cl0TitleL4"; }
      }
      public static string cl0TitleL40
      {
        get { return "cl0TitleL40"; }
      }
      public static string cl0TitleM2000
      {
        get { return "cl0TitleM2000"; }
      }
      public static string cl0TitleM4000
      {
        get { return "cl0TitleM4000"; }
      }
      public static string cl0TitleMac4
      {
        get { return "cl0TitleMac4"; }
      }
      public static string cl0TitleMicroScan3_Core
      {
        get { return "cl0TitleMicroScan3_Core"; }
      }
      public static string cl0TitleMiniTwin
      {
        get { return "cl0TitleMiniTwin"; }
      }
      /// <summary>
      /// The ModeSwitch keys run from 1of2 to 1of8. Only 1of2, 1of3 and 1of4 have Tested variants
      /// here. The ModeSwitchMode keys below run from 1 to 8, each as a separate property with no
      /// numeric lookup.
      /// </summary>
      public static string cl0TitleModeSwitch1of2
      {
        get { return "cl0TitleModeSwitch1of2"; }
      }
      public static string cl0TitleModeSwitch1of2Tested
      {
        get { return "cl0TitleModeSwitch1of2Tested"; }
      }
      public static string cl0TitleModeSwitch1of3
      {
        get { return "cl0TitleModeSwitch1of3"; }
      }
      public static string cl0TitleModeSwitch1of3Tested
      {
        get { return "cl0TitleModeSwitch1of3Tested"; }
      }
      public static string cl0TitleModeSwitch1of4
      {
        get { return "cl0TitleModeSwitch1of4"; }
      }
      public static string cl0TitleModeSwitch1of4Tested
      {
        get { return "cl0TitleModeSwitch1of4Tested"; }
      }
      public static string cl0TitleModeSwitch1of5
      {
        get { return "cl0TitleModeSwitch1of5"; }
      }
      public static string cl0TitleModeSwitch1of6
      {
        get { return "cl0TitleModeSwitch1of6"; }
      }
      public static string cl0TitleModeSwitch1of7
      {
        get { return "cl0TitleModeSwitch1of7"; }
      }
      public static string cl0TitleModeSwitch1of8
      {
        get { return "cl0TitleModeSwitch1of8"; }
      }
      public static string cl0TitleModeSwitchMode1
      {
        get { return "cl0TitleModeSwitchMode1"; }
      }
      public static string cl0TitleModeSwitchMode2
      {
        get { return "cl0TitleModeSwitchMode2"; }
      }
      public static string cl0TitleModeSwitchMode3
      {
        get { return "cl0TitleModeSwitchMode3"; }
      }
      public static string cl0TitleModeSwitchMode4
      {
        get { return "cl0TitleModeSwitchMode4"; }
      }
      public static string cl0TitleModeSwitchMode5
      {
        get { return "cl0TitleModeSwitchMode5"; }
      }
      public static string cl0TitleModeSwitchMode6
      {
        get { return "cl0TitleModeSwitchMode6"; }
      }
      public static string cl0TitleModeSwitchMode7
      {
        get { return "cl0TitleModeSwitchMode7"; }
      }
      public static string cl0TitleModeSwitchMode8
      {
        get { return "cl0TitleModeSwitchMode8"; }
      }
      /// <summary>
      /// cl0TitleMutingSensor1 to 4 and cl0TitleSensorMuting1 to 4, which come later, use the same
      /// words in the opposite order. They are eight distinct keys, and exchanging one family for
      /// the other returns different strings.
      /// </summary>
      public static string cl0TitleMutingSensor1
      {
        get { return "cl0TitleMutingSensor1"; }
      }
      public static string cl0TitleMutingSensor2
      {
        get { return "cl0TitleMutingSensor2"; }
      }
      public static string cl0TitleMutingSensor3
      {
        get { return "cl0TitleMutingSensor3"; }
      }
      public static string cl0TitleMutingSensor4
      {
        get { return "cl0TitleMutingSensor4"; }
      }
      public static string cl0TitleNanoScan3
      {
        get { return "cl0TitleNanoScan3"; }
      }
      public static string cl0TitleOutputBipolar
      {
        get { return "cl0TitleOutputBipolar"; }
      }
      public static string cl0TitlePanasonicSF2B
      {
        get { return "cl0TitlePanasonicSF2B"; }
      }
      /// <summary>
      /// Sub-element keys use two spellings. PanasonicSF2C_SubElem1 and the ResetES11 keys use
      /// SubElem, while the I10Lock and TR10Lock keys use SubElement. The returned literal follows
      /// whichever spelling its property uses.
      /// </summary>
      public static string cl0TitlePanasonicSF2C_SubElem1
      {
        get { return "cl0TitlePanasonicSF2C_SubElem1"; }
      }
      public static string cl0TitlePanasonicSF2C
      {
        get { return "cl0TitlePanasonicSF2C"; }
      }
      public static string cl0TitlePanasonicSF4B_C
      {
        get { return "cl0TitlePanasonicSF4B_C"; }
      }
      public static string cl0TitlePanasonicSF4C
      {
        get { return "cl0TitlePanasonicSF4C"; }
      }
      public static string cl0TitlePanasonicSF4D
      {
        get { return "cl0TitlePanasonicSF4D"; }
      }
      public static string cl0TitlePanasonicST4_C
      {
        get { return "cl0TitlePanasonicST4_C"; }
      }
      public static string cl0TitlePpi_HTL24V_1Output
      {
        get { return "cl0TitlePpi_HTL24V_1Output"; }
      }
      public static string cl0TitlePpi_HTL24V_2Outputs
      {
        get { return "cl0TitlePpi_HTL24V_2Outputs"; }
      }
      public static string cl0TitleProjectSettings
      {
        get { return "cl0TitleProjectSettings"; }
      }
      public static string cl0TitleRE12RE27_S14
      {
        get { return "cl0TitleRE12RE27_S14"; }
      }
      public static string cl0TitleRE12RE27
      {
        get { return "cl0TitleRE12RE27"; }
      }
      public static string cl0TitleRE21RE31RE41_S14
      {
        get { return "cl0TitleRE21RE31RE41_S14"; }
      }
      public static string cl0TitleRE21RE31RE41
      {
        get { return "cl0TitleRE21RE31RE41"; }
      }
      public static string cl0TitleRE300
      {
        get { return "cl0TitleRE300"; }
      }
      public static string cl0TitleReset
      {
        get { return "cl0TitleReset"; }
      }
      public static string cl0TitleResetEdm
      {
        get { return "cl0TitleResetEdm"; }
      }
      public static string cl0TitleResetER12
      {
        get { return "cl0TitleResetER12"; }
      }
      public static string cl0TitleResetES11_SubElem1
      {
        get { return "cl0TitleResetES11_SubElem1"; }
      }
      public static string cl0TitleResetES11_SubElem2
      {
        get { return "cl0TitleResetES11_SubElem2"; }
      }
      public static string cl0TitleResetES11
      {
        get { return "cl0TitleResetES11"; }
      }
      /// <summary>
      /// cl0TitleS300, cl0TitleS3000, cl0TitleS3000ColdStore, cl0TitleS3000Expert and
      /// cl0TitleS300Mini share leading characters but are compared as whole strings. cl0TitleS300
      /// does not stand for the others.
      /// </summary>
      public static string cl0TitleS300
      {
        get { return "cl0TitleS300"; }
      }
      public static string cl0TitleS3000
      {
        get { return "cl0TitleS3000"; }
      }
      public static string cl0TitleS3000ColdStore
      {
        get { return "cl0TitleS3000ColdStore"; }
      }
      public static string cl0TitleS3000Expert
      {
        get { return "cl0TitleS3000Expert"; }
      }
      public static string cl0TitleS300Mini
      {
        get { return "cl0TitleS300Mini"; }
      }
      public static string cl0TitleSafetyMat
      {
        get { return "cl0TitleSafetyMat"; }
      }
      public static string cl0TitleSafetyMatMulti
      {
        get { return "cl0TitleSafetyMatMulti"; }
      }
      public static string cl0TitleSafetySwitchDual
      {
        get { return "cl0TitleSafetySwitchDual"; }
      }
      public static string cl0TitleSafetySwitchSingle
      {
        get { return "cl0TitleSafetySwitchSingle"; }
      }
      public static string cl0TitleSensorMuting1
      {
        get { return "cl0TitleSensorMuting1"; }
      }
      public static string cl0TitleSensorMuting2
      {
        get { return "cl0TitleSensorMuting2"; }
      }
      public static string cl0TitleSensorMuting3
      {
        get { return "cl0TitleSensorMuting3"; }
      }
      public static string cl0TitleSensorMuting4
      {
        get { return "cl0TitleSensorMuting4"; }
      }
      public static string cl0TitleSinCos500
      {
        get { return "cl0TitleSinCos500"; }
      }
      public static string cl0TitleSinCos500V2
      {
        get { return "cl0TitleSinCos500V2"; }
      }
      public static string cl0TitleSingleChannelInput
      {
        get { return "cl0TitleSingleChannelInput"; }
      }
      /// <summary>
      /// EmptySubTitle is simply part of this key's name. Like every other getter here, this one
      /// returns its property name, which is a non-empty literal.
      /// </summary>
      public static string cl0TitleSingleChannelInputEmptySubTitle
      {
        get { return "cl0TitleSingleChannelInputEmptySubTitle"; }
      }
      public static string cl0TitleSingleChannelOutput
      {
        get { return "cl0TitleSingleChannelOutput"; }
      }
      /// <summary>
      /// The SSI keys come in Master, Slave and SinCosListener forms, with V2 versions of Master
      /// and Slave. The AFS_AFM60SPro keys near the top of the title section use Listener and
      /// Master, and they are separate keys as well.
      /// </summary>
      public static string cl0TitleSSIMaster
      {
        get { return "cl0TitleSSIMaster"; }
      }
      public static string cl0TitleSSIMasterV2
      {
        get { return "cl0TitleSSIMasterV2"; }
      }
      public static string cl0TitleSSISinCosListener
      {
        get { return "cl0TitleSSISinCosListener"; }
      }
      public static string cl0TitleSSISlave
      {
        get { return "cl0TitleSSISlave"; }
      }
      public static string cl0TitleSSISlaveV2
      {
        get { return "cl0TitleSSISlaveV2"; }
      }
      public static string cl0TitleStart
      {
        get { return "cl0TitleStart"; }
      }
      public static string cl0TitleStop
      {
        get { return "cl0TitleStop"; }
      }
      public static string cl0TitleSTR1
      {
        get { return "cl0TitleSTR1"; }
      }
      public static string cl0TitleSymbolsLamp
      {
        get { return "cl0TitleSymbolsLamp"; }
      }
      public static string cl0TitleSymbolsMotor
      {
        get { return "cl0TitleSymbolsMotor"; }
      }
      public static string cl0TitleSymbolsMotorContactorDual
      {
        get { return "cl0TitleSymbolsMotorContactorDual"; }
      }
      public static string cl0TitleSymbolsMotorContactorSingle
      {
        get { return "cl0TitleSymbolsMotorContactorSingle"; }
      }
      public static string cl0TitleSymbolsPnpDual
      {
        get { return "cl0TitleSymbolsPnpDual"; }
      }
      public static string cl0TitleSymbolsPnpSingle
      {
        get { return "cl0TitleSymbolsPnpSingle"; }
      }
      public static string cl0TitleSymbolsValveDual
      {
        get { return "cl0TitleSymbolsValveDual"; }
      }
      public static string cl0TitleSymbolsValveSingle
      {
        get { return "cl0TitleSymbolsValveSingle"; }
      }
      public static string cl0TitleT4000Compact
      {
        get { return "cl0TitleT4000Compact"; }
      }
      public static string cl0TitleT4000Direct
      {
        get { return "cl0TitleT4000Direct"; }
      }
      public static string cl0TitleThcIIA
      {
        get { return "cl0TitleThcIIA"; }
      }
      /// <summary>
      /// ThcIIA has Left and Right keys. ThcIIC has Left and Right keys, and each of those also has
      /// NC and NO forms. Together with the two base keys, that makes twelve ThcII title
      /// properties, each returning only its own name.
      /// </summary>
      public static string cl0TitleThcIIALeft
      {
        get { return "cl0TitleThcIIALeft"; }
      }
      public static string cl0TitleThcIIARight
      {
        get { return "cl0TitleThcIIARight"; }
      }
      public static string cl0TitleThcIIC
      {
        get { return "cl0TitleThcIIC"; }
      }
      public static string cl0TitleThcIICLeft
      {
        get { return "cl0TitleThcIICLeft"; }
      }
      public static string cl0TitleThcIICLeftNC
      {
        get { return "cl0TitleThcIICLeftNC"; }
      }
      public static string cl0TitleThcIICLeftNO
      {
        get { return "cl0TitleThcIICLeftNO"; }
      }
      public static string cl0TitleThcIICRight
      {
        get { return "cl0TitleThcIICRight"; }
      }
      public static string cl0TitleThcIICRightNC
      {
        get { return "cl0TitleThcIICRightNC"; }
      }
      public static string cl0TitleThcIICRightNO
      {
        get { return "cl0TitleThcIICRightNO"; }
      }
      public static string cl0TitleTimeCaptureMode
      {
        get { return "cl0TitleTimeCaptureMode"; }
      }
      public static string cl0TitleTR10Lock_SubElement1
      {
        get { return "cl0TitleTR10Lock_SubElement1"; }
      }
      public static string cl0TitleTR10Lock_SubElement2
      {
        get { return "cl0TitleTR10Lock_SubElement2"; }
      }
      public static string cl0TitleTR10Lock
      {
        get { return "cl0TitleTR10Lock"; }
      }
      public static string cl0TitleTR4_S14
      {
        get { return "cl0TitleTR4_S14"; }
      }
      public static string cl0TitleTR4
      {
        get { return "cl0TitleTR4"; }
      }
      public static string cl0TitleUE403
      {
        get { return "cl0TitleUE403"; }
      }
      /// <summary>
      /// The letters xx in UExx40 are literal characters in the key, not a placeholder. No property
      /// here formats or substitutes anything, so the returned string is exactly "cl0TitleUExx40".
      /// </summary>
      public static string cl0TitleUExx40
      {
        get { return "cl0TitleUExx40"; }
      }
    }
  }

}
