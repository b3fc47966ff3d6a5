/*
 * Provides a fixed set of string resource keys as read-only static properties nested in
 * ResourceHelper.ResourceIds. Each getter returns a string literal spelled exactly like its
 * property, so reading a property gives the same text as applying nameof to it. The keys are
 * grouped by a shared prefix for each function block (Edm, Estop, event counters, Exnor, Exor,
 * fast shut-off with and without bypass, frequency range, in/out settings and the inputs
 * discrepancy check) and are sorted by key name. The class holds no state and needs no setup, so
 * its properties can be read at any time and in any order.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocks.Resources
{

	/// <summary>
	/// This is a generated class for resource access. Do not modify!
	/// </summary>
	public static partial class ResourceHelper
	{
		public static partial class ResourceIds
		{
			public static string cl0FunctionBlockEdmIconName { get { return "cl0FunctionBlockEdmIconName"; } }
			/// <summary>
			/// The four Edm input keys and the three output keys that follow are numbered from 1
			/// with no gaps. A caller that builds a key from a prefix plus a counter will find keys
			/// for Input1 to Input4 and Output1 to Output3 only.
			/// </summary>
			public static string cl0FunctionBlockEdmInput1 { get { return "cl0FunctionBlockEdmInput1"; } }
			public static string cl0FunctionBlockEdmInput2 { get { return "cl0FunctionBlockEdmInput2"; } }
			public static string cl0FunctionBlockEdmInput3 { get { return "cl0FunctionBlockEdmInput3"; } }
			public static string cl0FunctionBlockEdmInput4 { get { return "cl0FunctionBlockEdmInput4"; } }
			public static string cl0FunctionBlockEdmOutput1 { get { return "cl0FunctionBlockEdmOutput1"; } }
			public static string cl0FunctionBlockEdmOutput2 { get { return "cl0FunctionBlockEdmOutput2"; } }
			public static string cl0FunctionBlockEdmOutput3 { get { return "cl0FunctionBlockEdmOutput3"; } }
			/// <summary>
			/// The lookup key is the literal text returned here, not the property identifier. If
			/// the identifier is renamed and the literal is left unchanged, existing callers still
			/// resolve the old key text. If only the literal is changed, lookups move to a
			/// different key even though the name in code looks the same.
			/// </summary>
			public static string cl0FunctionBlockEdmPageTitle { get { return "cl0FunctionBlockEdmPageTitle"; } }
			/// <summary>
			/// Keys that extend PageTitle (DiscrepancyTime, then Multiplier, ValueRange and
			/// ValueRangeV2) are ordered so that each longer key follows its shorter prefix. This
			/// matches an ordinal sort of the key text.
			/// </summary>
			public static string cl0FunctionBlockEdmPageTitleDiscrepancyTime { get { return "cl0FunctionBlockEdmPageTitleDiscrepancyTime"; } }
			public static string cl0FunctionBlockEdmPageTitleDiscrepancyTimeMultiplier { get { return "cl0FunctionBlockEdmPageTitleDiscrepancyTimeMultiplier"; } }
			public static string cl0FunctionBlockEdmPageTitleDiscrepancyTimeValueRange { get { return "cl0FunctionBlockEdmPageTitleDiscrepancyTimeValueRange"; } }
			public static string cl0FunctionBlockEdmPageTitleDiscrepancyTimeValueRangeV2 { get { return "cl0FunctionBlockEdmPageTitleDiscrepancyTimeValueRangeV2"; } }
			public static string cl0FunctionBlockEdmPageUseResetInput { get { return "cl0FunctionBlockEdmPageUseResetInput"; } }
			public static string cl0FunctionBlockEstopBlockName { get { return "cl0FunctionBlockEstopBlockName"; } }
			public static string cl0FunctionBlockEstopIconName { get { return "cl0FunctionBlockEstopIconName"; } }
			public static string cl0FunctionBlockEstopInput1 { get { return "cl0FunctionBlockEstopInput1"; } }
			public static string cl0FunctionBlockEstopInput2 { get { return "cl0FunctionBlockEstopInput2"; } }
			public static string cl0FunctionBlockEstopOutput1 { get { return "cl0FunctionBlockEstopOutput1"; } }
			public static string cl0FunctionBlockEstopOutput2 { get { return "cl0FunctionBlockEstopOutput2"; } }
			public static string cl0FunctionBlockEstopPageDiscrepancyTime { get { return "cl0FunctionBlockEstopPageDiscrepancyTime"; } }
			public static string cl0FunctionBlockEstopPageDiscrepancyTimeMultiplier { get { return "cl0FunctionBlockEstopPageDiscrepancyTimeMultiplier"; } }
			public static string cl0FunctionBlockEstopPageDiscrepancyTimeValueRange { get { return "cl0FunctionBlockEstopPageDiscrepancyTimeValueRange"; } }
			/// <summary>
			/// The Thc3A suffix is part of the key text and is kept as written. This key is
			/// distinct from the plain ValueRange key on the previous line.
			/// </summary>
			public static string cl0FunctionBlockEstopPageDiscrepancyTimeValueRangeThc3A { get { return "cl0FunctionBlockEstopPageDiscrepancyTimeValueRangeThc3A"; } }
			public static string cl0FunctionBlockEstopPageInputType { get { return "cl0FunctionBlockEstopPageInputType"; } }
			/// <summary>
			/// The ComboxParam1 to ComboxParam3 keys share the PageInputType prefix, so the three
			/// entries they name sit together under that one setting.
			/// </summary>
			public static string cl0FunctionBlockEstopPageInputTypeComboxParam1 { get { return "cl0FunctionBlockEstopPageInputTypeComboxParam1"; } }
			public static string cl0FunctionBlockEstopPageInputTypeComboxParam2 { get { return "cl0FunctionBlockEstopPageInputTypeComboxParam2"; } }
			public static string cl0FunctionBlockEstopPageInputTypeComboxParam3 { get { return "cl0FunctionBlockEstopPageInputTypeComboxParam3"; } }
			/// <summary>
			/// PageModeNotAllowed extends PageMode and therefore sorts directly after it. Both sort
			/// ahead of PageTitle.
			/// </summary>
			public static string cl0FunctionBlockEstopPageMode { get { return "cl0FunctionBlockEstopPageMode"; } }
			public static string cl0FunctionBlockEstopPageModeNotAllowed { get { return "cl0FunctionBlockEstopPageModeNotAllowed"; } }
			public static string cl0FunctionBlockEstopPageTitle { get { return "cl0FunctionBlockEstopPageTitle"; } }
			public static string cl0FunctionBlockEventCounterDownBlockName { get { return "cl0FunctionBlockEventCounterDownBlockName"; } }
			public static string cl0FunctionBlockEventCounterDownIconName { get { return "cl0FunctionBlockEventCounterDownIconName"; } }
			public static string cl0FunctionBlockEventCounterInput1 { get { return "cl0FunctionBlockEventCounterInput1"; } }
			public static string cl0FunctionBlockEventCounterInput2 { get { return "cl0FunctionBlockEventCounterInput2"; } }
			public static string cl0FunctionBlockEventCounterInput3 { get { return "cl0FunctionBlockEventCounterInput3"; } }
			public static string cl0FunctionBlockEventCounterInput4 { get { return "cl0FunctionBlockEventCounterInput4"; } }
			/// <summary>
			/// MonitorStateCounter is the only key in this class that contains MonitorState. It
			/// sorts between the input and output keys because ordinal order compares "M" before
			/// "O".
			/// </summary>
			public static string cl0FunctionBlockEventCounterMonitorStateCounter { get { return "cl0FunctionBlockEventCounterMonitorStateCounter"; } }
			public static string cl0FunctionBlockEventCounterOutput1 { get { return "cl0FunctionBlockEventCounterOutput1"; } }
			public static string cl0FunctionBlockEventCounterOutput2 { get { return "cl0FunctionBlockEventCounterOutput2"; } }
			/// <summary>
			/// PageCounterReload and PageCounterReset each have a pair of ComboxParam keys,
			/// numbered 1 and 2. Reload sorts before Reset because "Rel" compares lower than "Res".
			/// </summary>
			public static string cl0FunctionBlockEventCounterPageCounterReload { get { return "cl0FunctionBlockEventCounterPageCounterReload"; } }
			public static string cl0FunctionBlockEventCounterPageCounterReloadComboxParam1 { get { return "cl0FunctionBlockEventCounterPageCounterReloadComboxParam1"; } }
			public static string cl0FunctionBlockEventCounterPageCounterReloadComboxParam2 { get { return "cl0FunctionBlockEventCounterPageCounterReloadComboxParam2"; } }
			public static string cl0FunctionBlockEventCounterPageCounterReset { get { return "cl0FunctionBlockEventCounterPageCounterReset"; } }
			public static string cl0FunctionBlockEventCounterPageCounterResetComboxParam1 { get { return "cl0FunctionBlockEventCounterPageCounterResetComboxParam1"; } }
			public static string cl0FunctionBlockEventCounterPageCounterResetComboxParam2 { get { return "cl0FunctionBlockEventCounterPageCounterResetComboxParam2"; } }
			public static string cl0FunctionBlockEventCounterPageEvents { get { return "cl0FunctionBlockEventCounterPageEvents"; } }
			/// <summary>
			/// The capital B in ComBoxParam is part of the key text and differs from the Combox
			/// spelling used elsewhere. Because string comparison of keys is case-sensitive by
			/// default, a key built with the other spelling would not match this one.
			/// </summary>
			public static string cl0FunctionBlockEventCounterPageMinReloadPulseTime { get { return "cl0FunctionBlockEventCounterPageMinReloadPulseTime"; } }
			public static string cl0FunctionBlockEventCounterPageMinReloadPulseTimeComBoxParam1 { get { return "cl0FunctionBlockEventCounterPageMinReloadPulseTimeComBoxParam1"; } }
			public static string cl0FunctionBlockEventCounterPageMinReloadPulseTimeComBoxParam2 { get { return "cl0FunctionBlockEventCounterPageMinReloadPulseTimeComBoxParam2"; } }
			public static string cl0FunctionBlockEventCounterPageMinRestartPulseTime { get { return "cl0FunctionBlockEventCounterPageMinRestartPulseTime"; } }
			public static string cl0FunctionBlockEventCounterPageMinRestartPulseTimeComboxParam1 { get { return "cl0FunctionBlockEventCounterPageMinRestartPulseTimeComboxParam1"; } }
			public static string cl0FunctionBlockEventCounterPageMinRestartPulseTimeComboxParam2 { get { return "cl0FunctionBlockEventCounterPageMinRestartPulseTimeComboxParam2"; } }
			/// <summary>
			/// OverflowLimit and ReloadValue each have a ValueRange companion key. Together these
			/// are the only two numeric-range keys in this group.
			/// </summary>
			public static string cl0FunctionBlockEventCounterPageOverflowLimit { get { return "cl0FunctionBlockEventCounterPageOverflowLimit"; } }
			public static string cl0FunctionBlockEventCounterPageOverflowLimitValueRange { get { return "cl0FunctionBlockEventCounterPageOverflowLimitValueRange"; } }
			public static string cl0FunctionBlockEventCounterPageReloadValue { get { return "cl0FunctionBlockEventCounterPageReloadValue"; } }
			public static string cl0FunctionBlockEventCounterPageReloadValueValueRange { get { return "cl0FunctionBlockEventCounterPageReloadValueValueRange"; } }
			public static string cl0FunctionBlockEventCounterPageTitle { get { return "cl0FunctionBlockEventCounterPageTitle"; } }
			/// <summary>
			/// UpBlockName, UpDownBlockName, UpDownIconName and UpIconName follow ordinal order.
			/// "UpB" sorts before "UpD", and "UpD" sorts before "UpI", which is why the two UpDown
			/// keys sit between the two Up keys.
			/// </summary>
			public static string cl0FunctionBlockEventCounterUpBlockName { get { return "cl0FunctionBlockEventCounterUpBlockName"; } }
			public static string cl0FunctionBlockEventCounterUpDownBlockName { get { return "cl0FunctionBlockEventCounterUpDownBlockName"; } }
			public static string cl0FunctionBlockEventCounterUpDownIconName { get { return "cl0FunctionBlockEventCounterUpDownIconName"; } }
			public static string cl0FunctionBlockEventCounterUpIconName { get { return "cl0FunctionBlockEventCounterUpIconName"; } }
			public static string cl0FunctionBlockExnorBlockName { get { return "cl0FunctionBlockExnorBlockName"; } }
			public static string cl0FunctionBlockExnorIconName { get { return "cl0FunctionBlockExnorIconName"; } }
			public static string cl0FunctionBlockExnorInput1 { get { return "cl0FunctionBlockExnorInput1"; } }
			public static string cl0FunctionBlockExnorInput2 { get { return "cl0FunctionBlockExnorInput2"; } }
			public static string cl0FunctionBlockExnorInput3 { get { return "cl0FunctionBlockExnorInput3"; } }
			public static string cl0FunctionBlockExnorInput4 { get { return "cl0FunctionBlockExnorInput4"; } }
			public static string cl0FunctionBlockExnorInput5 { get { return "cl0FunctionBlockExnorInput5"; } }
			public static string cl0FunctionBlockExnorInput6 { get { return "cl0FunctionBlockExnorInput6"; } }
			public static string cl0FunctionBlockExnorInput7 { get { return "cl0FunctionBlockExnorInput7"; } }
			public static string cl0FunctionBlockExnorInput8 { get { return "cl0FunctionBlockExnorInput8"; } }
			public static string cl0FunctionBlockExnorOutput1 { get { return "cl0FunctionBlockExnorOutput1"; } }
			/// <summary>
			/// The Exor group mirrors the Exnor group key for key, with eight inputs and one
			/// output. It sorts after Exnor because "Exn" compares lower than "Exo".
			/// </summary>
			public static string cl0FunctionBlockExorBlockName { get { return "cl0FunctionBlockExorBlockName"; } }
			public static string cl0FunctionBlockExorIconName { get { return "cl0FunctionBlockExorIconName"; } }
			public static string cl0FunctionBlockExorInput1 { get { return "cl0FunctionBlockExorInput1"; } }
			public static string cl0FunctionBlockExorInput2 { get { return "cl0FunctionBlockExorInput2"; } }
			public static string cl0FunctionBlockExorInput3 { get { return "cl0FunctionBlockExorInput3"; } }
			public static string cl0FunctionBlockExorInput4 { get { return "cl0FunctionBlockExorInput4"; } }
			public static string cl0FunctionBlockExorInput5 { get { return "cl0FunctionBlockExorInput5"; } }
			public static string cl0FunctionBlockExorInput6 { get { return "cl0FunctionBlockExorInput6"; } }
			public static string cl0FunctionBlockExorInput7 { get { return "cl0FunctionBlockExorInput7"; } }
			public static string cl0FunctionBlockExorInput8 { get { return "cl0FunctionBlockExorInput8"; } }
			public static string cl0FunctionBlockExorOutput1 { get { return "cl0FunctionBlockExorOutput1"; } }
			public static string cl0FunctionBlockFastShutOffBlockName { get { return "cl0FunctionBlockFastShutOffBlockName"; } }
			public static string cl0FunctionBlockFastShutOffBypassBlockName { get { return "cl0FunctionBlockFastShutOffBypassBlockName"; } }
			/// <summary>
			/// The bypass variant has its own FsoOutput key, eight input keys, one output key and a
			/// page title. Its input and output keys parallel those of the plain fast shut-off
			/// block.
			/// </summary>
			public static string cl0FunctionBlockFastShutOffBypassFsoOutput { get { return "cl0FunctionBlockFastShutOffBypassFsoOutput"; } }
			public static string cl0FunctionBlockFastShutOffBypassInput1 { get { return "cl0FunctionBlockFastShutOffBypassInput1"; } }
			public static string cl0FunctionBlockFastShutOffBypassInput2 { get { return "cl0FunctionBlockFastShutOffBypassInput2"; } }
			public static string cl0FunctionBlockFastShutOffBypassInput3 { get { return "cl0FunctionBlockFastShutOffBypassInput3"; } }
			public static string cl0FunctionBlockFastShutOffBypassInput4 { get { return "cl0FunctionBlockFastShutOffBypassInput4"; } }
			public static string cl0FunctionBlockFastShutOffBypassInput5 { get { return "cl0FunctionBlockFastShutOffBypassInput5"; } }
			public static string cl0FunctionBlockFastShutOffBypassInput6 { get { return "cl0FunctionBlockFastShutOffBypassInput6"; } }
			public static string cl0FunctionBlockFastShutOffBypassInput7 { get { return "cl0FunctionBlockFastShutOffBypassInput7"; } }
			public static string cl0FunctionBlockFastShutOffBypassInput8 { get { return "cl0FunctionBlockFastShutOffBypassInput8"; } }
			public static string cl0FunctionBlockFastShutOffBypassOutput1 { get { return "cl0FunctionBlockFastShutOffBypassOutput1"; } }
			public static string cl0FunctionBlockFastShutOffBypassPageTitle { get { return "cl0FunctionBlockFastShutOffBypassPageTitle"; } }
			public static string cl0FunctionBlockFastShutOffFsoOutput { get { return "cl0FunctionBlockFastShutOffFsoOutput"; } }
			public static string cl0FunctionBlockFastShutOffInput1 { get { return "cl0FunctionBlockFastShutOffInput1"; } }
			public static string cl0FunctionBlockFastShutOffInput2 { get { return "cl0FunctionBlockFastShutOffInput2"; } }
			public static string cl0FunctionBlockFastShutOffInput3 { get { return "cl0FunctionBlockFastShutOffInput3"; } }
			public static string cl0FunctionBlockFastShutOffInput4 { get { return "cl0FunctionBlockFastShutOffInput4"; } }
			public static string cl0FunctionBlockFastShutOffInput5 { get { return "cl0FunctionBlockFastShutOffInput5"; } }
			public static string cl0FunctionBlockFastShutOffInput6 { get { return "cl0FunctionBlockFastShutOffInput6"; } }
			public static string cl0FunctionBlockFastShutOffInput7 { get { return "cl0FunctionBlockFastShutOffInput7"; } }
			public static string cl0FunctionBlockFastShutOffInput8 { get { return "cl0FunctionBlockFastShutOffInput8"; } }
			public static string cl0FunctionBlockFastShutOffOutput1 { get { return "cl0FunctionBlockFastShutOffOutput1"; } }
			public static string cl0FunctionBlockFastShutOffPageTitle { get { return "cl0FunctionBlockFastShutOffPageTitle"; } }
			public static string cl0FunctionBlockFrequencyRangeBlockName { get { return "cl0FunctionBlockFrequencyRangeBlockName"; } }
			public static string cl0FunctionBlockFrequencyRangeInput1 { get { return "cl0FunctionBlockFrequencyRangeInput1"; } }
			public static string cl0FunctionBlockFrequencyRangeInput2 { get { return "cl0FunctionBlockFrequencyRangeInput2"; } }
			public static string cl0FunctionBlockFrequencyRangeInput3 { get { return "cl0FunctionBlockFrequencyRangeInput3"; } }
			public static string cl0FunctionBlockFrequencyRangeInput5 { get { return "cl0FunctionBlockFrequencyRangeInput5"; } }
			public static string cl0FunctionBlockFrequencyRangeInput6 { get { return "cl0FunctionBlockFrequencyRangeInput6"; } }
			public static string cl0FunctionBlockFrequencyRangeInput7 { get { return "cl0FunctionBlockFrequencyRangeInput7"; } }
			public static string cl0FunctionBlockFrequencyRangeOutput1 { get { return "cl0FunctionBlockFrequencyRangeOutput1"; } }
			public static string cl0FunctionBlockFrequencyRangeOutput2 { get { return "cl0FunctionBlockFrequencyRangeOutput2"; } }
			public static string cl0FunctionBlockFrequencyRangeOutput3 { get { return "cl0FunctionBlockFrequencyRangeOutput3"; } }
			public static string cl0FunctionBlockFrequencyRangeOutput4 { get { return "cl0FunctionBlockFrequencyRangeOutput4"; } }
			public static string cl0FunctionBlockFrequencyRangeOutput5 { get { return "cl0FunctionBlockFrequencyRangeOutput5"; } }
			public static string cl0FunctionBlockFrequencyRangeOutput6 { get { return "cl0FunctionBlockFrequencyRangeOutput6"; } }
			public static string cl0FunctionBlockFrequencyRangeOutput7 { get { return "cl0FunctionBlockFrequencyRangeOutput7"; } }
			public static string cl0FunctionBlockFrequencyRangeOutput8 { get { return "cl0FunctionBlockFrequencyRangeOutput8"; } }
			public static string cl0FunctionBlockFrequencyRangePageEdgeMode { get { return "cl0FunctionBlockFrequencyRangePageEdgeMode"; } }
			public static string cl0FunctionBlockFrequencyRangePageEdgeModeParameter1 { get { return "cl0FunctionBlockFrequencyRangePageEdgeModeParameter1"; } }
			public static string cl0FunctionBlockFrequencyRangePageEdgeModeParameter2 { get { return "cl0FunctionBlockFrequencyRangePageEdgeModeParameter2"; } }
			/// <summary>
			/// EffectiveLimits has Max, Min and Title keys. The Title key sorts last because "T"
			/// compares higher than "M".
			/// </summary>
			public static string cl0FunctionBlockFrequencyRangePageEffectiveLimitsMax { get { return "cl0FunctionBlockFrequencyRangePageEffectiveLimitsMax"; } }
			public static string cl0FunctionBlockFrequencyRangePageEffectiveLimitsMin { get { return "cl0FunctionBlockFrequencyRangePageEffectiveLimitsMin"; } }
			public static string cl0FunctionBlockFrequencyRangePageEffectiveLimitsTitle { get { return "cl0FunctionBlockFrequencyRangePageEffectiveLimitsTitle"; } }
			public static string cl0FunctionBlockFrequencyRangePageFrequeny1Title { get { return "cl0FunctionBlockFrequencyRangePageFrequeny1Title"; } }
			public static string cl0FunctionBlockFrequencyRangePageFrequeny2Title { get { return "cl0FunctionBlockFrequencyRangePageFrequeny2Title"; } }
			public static string cl0FunctionBlockFrequencyRangePageMinResetPulseTime { get { return "cl0FunctionBlockFrequencyRangePageMinResetPulseTime"; } }
			public static string cl0FunctionBlockFrequencyRangePageMinResetPulseTimeParameter1 { get { return "cl0FunctionBlockFrequencyRangePageMinResetPulseTimeParameter1"; } }
			public static string cl0FunctionBlockFrequencyRangePageMinResetPulseTimeParameter2 { get { return "cl0FunctionBlockFrequencyRangePageMinResetPulseTimeParameter2"; } }
			/// <summary>
			/// PeriodicMaxTime and PeriodicMinTime each have Multiplier and Range companion keys.
			/// Max sorts before Min, and both sort before PulseTime because "Pe" compares lower
			/// than "Pu".
			/// </summary>
			public static string cl0FunctionBlockFrequencyRangePagePeriodicMaxTime { get { return "cl0FunctionBlockFrequencyRangePagePeriodicMaxTime"; } }
			public static string cl0FunctionBlockFrequencyRangePagePeriodicMaxTimeMultiplier { get { return "cl0FunctionBlockFrequencyRangePagePeriodicMaxTimeMultiplier"; } }
			public static string cl0FunctionBlockFrequencyRangePagePeriodicMaxTimeRange { get { return "cl0FunctionBlockFrequencyRangePagePeriodicMaxTimeRange"; } }
			public static string cl0FunctionBlockFrequencyRangePagePeriodicMinTime { get { return "cl0FunctionBlockFrequencyRangePagePeriodicMinTime"; } }
			public static string cl0FunctionBlockFrequencyRangePagePeriodicMinTimeMultiplier { get { return "cl0FunctionBlockFrequencyRangePagePeriodicMinTimeMultiplier"; } }
			public static string cl0FunctionBlockFrequencyRangePagePeriodicMinTimeRange { get { return "cl0FunctionBlockFrequencyRangePagePeriodicMinTimeRange"; } }
			public static string cl0FunctionBlockFrequencyRangePagePulseTime { get { return "cl0FunctionBlockFrequencyRangePagePulseTime"; } }
			public static string cl0FunctionBlockFrequencyRangePagePulseTimeMultiplier { get { return "cl0FunctionBlockFrequencyRangePagePulseTimeMultiplier"; } }
			public static string cl0FunctionBlockFrequencyRangePagePulseTimeRange { get { return "cl0FunctionBlockFrequencyRangePagePulseTimeRange"; } }
			/// <summary>
			/// PulseTimeTolerance extends PulseTime and has its own Multiplier and Range keys.
			/// These three keys follow the three PulseTime keys in ordinal order.
			/// </summary>
			public static string cl0FunctionBlockFrequencyRangePagePulseTimeTolerance { get { return "cl0FunctionBlockFrequencyRangePagePulseTimeTolerance"; } }
			public static string cl0FunctionBlockFrequencyRangePagePulseTimeToleranceMultiplier { get { return "cl0FunctionBlockFrequencyRangePagePulseTimeToleranceMultiplier"; } }
			public static string cl0FunctionBlockFrequencyRangePagePulseTimeToleranceRange { get { return "cl0FunctionBlockFrequencyRangePagePulseTimeToleranceRange"; } }
			/// <summary>
			/// ResetMode has named option keys, Automatic and Manual, rather than numbered
			/// ParameterN keys. Automatic sorts first.
			/// </summary>
			public static string cl0FunctionBlockFrequencyRangePageResetMode { get { return "cl0FunctionBlockFrequencyRangePageResetMode"; } }
			public static string cl0FunctionBlockFrequencyRangePageResetModeAutomatic { get { return "cl0FunctionBlockFrequencyRangePageResetModeAutomatic"; } }
			public static string cl0FunctionBlockFrequencyRangePageResetModeManual { get { return "cl0FunctionBlockFrequencyRangePageResetModeManual"; } }
			/// <summary>
			/// StatusOutputOptions uses two numbered ParameterN keys, following the same pattern as
			/// EdgeMode.
			/// </summary>
			public static string cl0FunctionBlockFrequencyRangePageStatusOutputOptions { get { return "cl0FunctionBlockFrequencyRangePageStatusOutputOptions"; } }
			public static string cl0FunctionBlockFrequencyRangePageStatusOutputOptionsParameter1 { get { return "cl0FunctionBlockFrequencyRangePageStatusOutputOptionsParameter1"; } }
			public static string cl0FunctionBlockFrequencyRangePageStatusOutputOptionsParameter2 { get { return "cl0FunctionBlockFrequencyRangePageStatusOutputOptionsParameter2"; } }
			/// <summary>
			/// UseEnableInput has two named option keys, NotUse and Use. NotUse sorts first because
			/// "N" compares lower than "U".
			/// </summary>
			public static string cl0FunctionBlockFrequencyRangePageUseEnableInput { get { return "cl0FunctionBlockFrequencyRangePageUseEnableInput"; } }
			public static string cl0FunctionBlockFrequencyRangePageUseEnableInputNotUse { get { return "cl0FunctionBlockFrequencyRangePageUseEnableInputNotUse"; } }
			public static string cl0FunctionBlockFrequencyRangePageUseEnableInputUse { get { return "cl0FunctionBlockFrequencyRangePageUseEnableInputUse"; } }
			public static string cl0FunctionBlockFrequencyRangePageUseFrequenyCheckbox { get { return "cl0FunctionBlockFrequencyRangePageUseFrequenyCheckbox"; } }
			/// <summary>
			/// The three PlausibilityCheck keys come after all Page keys because "Pla" compares
			/// higher than "Pag". They cover PeriodicMaxTimeShouldGreater, PulseTime and
			/// PulseTimeTolerance.
			/// </summary>
			public static string cl0FunctionBlockFrequencyRangePlausibilityCheckPeriodicMaxTimeShouldGreater { get { return "cl0FunctionBlockFrequencyRangePlausibilityCheckPeriodicMaxTimeShouldGreater"; } }
			public static string cl0FunctionBlockFrequencyRangePlausibilityCheckPulseTime { get { return "cl0FunctionBlockFrequencyRangePlausibilityCheckPulseTime"; } }
			public static string cl0FunctionBlockFrequencyRangePlausibilityCheckPulseTimeTolerance { get { return "cl0FunctionBlockFrequencyRangePlausibilityCheckPulseTimeTolerance"; } }
			/// <summary>
			/// These two Help keys carry numeric and table-position segments in their text and are
			/// kept exactly as written. They are the only keys in the class with underscores.
			/// </summary>
			public static string cl0FunctionBlockHelp_15_1_Table1_R7_C2 { get { return "cl0FunctionBlockHelp_15_1_Table1_R7_C2"; } }
			public static string cl0FunctionBlockHelp_15_1_Table2_R1_C1 { get { return "cl0FunctionBlockHelp_15_1_Table2_R1_C1"; } }
			public static string cl0FunctionBlockInOutPageInOutSettings { get { return "cl0FunctionBlockInOutPageInOutSettings"; } }
			public static string cl0FunctionBlockInOutPageNumberOfInputs { get { return "cl0FunctionBlockInOutPageNumberOfInputs"; } }
			public static string cl0FunctionBlockInOutPageNumberOfOutputs { get { return "cl0FunctionBlockInOutPageNumberOfOutputs"; } }
			public static string cl0FunctionBlockInOutPageOptionalOutput { get { return "cl0FunctionBlockInOutPageOptionalOutput"; } }
			public static string cl0FunctionBlockInOutPageTitle { get { return "cl0FunctionBlockInOutPageTitle"; } }
			public static string cl0FunctionBlockInOutPageUseFaultPresent { get { return "cl0FunctionBlockInOutPageUseFaultPresent"; } }
			/// <summary>
			/// The InputsDiscrepancyCheck group runs to the end of the class. It holds a block
			/// name, DiscrepancyTime with Multiplier and Range keys, four input keys, muting keys
			/// and five output keys.
			/// </summary>
			public static string cl0FunctionBlockInputsDiscrepancyCheckBlockName { get { return "cl0FunctionBlockInputsDiscrepancyCheckBlockName"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckDiscrepancyTime { get { return "cl0FunctionBlockInputsDiscrepancyCheckDiscrepancyTime"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckDiscrepancyTimeMultiplier { get { return "cl0FunctionBlockInputsDiscrepancyCheckDiscrepancyTimeMultiplier"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckDiscrepancyTimeRange { get { return "cl0FunctionBlockInputsDiscrepancyCheckDiscrepancyTimeRange"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckInput1 { get { return "cl0FunctionBlockInputsDiscrepancyCheckInput1"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckInput2 { get { return "cl0FunctionBlockInputsDiscrepancyCheckInput2"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckInput3 { get { return "cl0FunctionBlockInputsDiscrepancyCheckInput3"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckInput4 { get { return "cl0FunctionBlockInputsDiscrepancyCheckInput4"; } }
			/// <summary>
			/// Muting, MutingCheckBox, MutingParameter1, MutingParameter2, MutingTime,
			/// MutingTimeMultiplier and MutingTimeRange are ordered so that each key extending
			/// Muting follows the shorter key in ordinal order.
			/// </summary>
			public static string cl0FunctionBlockInputsDiscrepancyCheckMuting { get { return "cl0FunctionBlockInputsDiscrepancyCheckMuting"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckMutingCheckBox { get { return "cl0FunctionBlockInputsDiscrepancyCheckMutingCheckBox"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckMutingParameter1 { get { return "cl0FunctionBlockInputsDiscrepancyCheckMutingParameter1"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckMutingParameter2 { get { return "cl0FunctionBlockInputsDiscrepancyCheckMutingParameter2"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckMutingTime { get { return "cl0FunctionBlockInputsDiscrepancyCheckMutingTime"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckMutingTimeMultiplier { get { return "cl0FunctionBlockInputsDiscrepancyCheckMutingTimeMultiplier"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckMutingTimeRange { get { return "cl0FunctionBlockInputsDiscrepancyCheckMutingTimeRange"; } }
			/// <summary>
			/// The output keys for this group are numbered 1 to 5 without gaps. Lookups built from
			/// a counter between 1 and 5 all match a key here.
			/// </summary>
			public static string cl0FunctionBlockInputsDiscrepancyCheckOutput1 { get { return "cl0FunctionBlockInputsDiscrepancyCheckOutput1"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckOutput2 { get { return "cl0FunctionBlockInputsDiscrepancyCheckOutput2"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckOutput3 { get { return "cl0FunctionBlockInputsDiscrepancyCheckOutput3"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckOutput4 { get { return "cl0FunctionBlockInputsDiscrepancyCheckOutput4"; } }
			public static string cl0FunctionBlockInputsDiscrepancyCheckOutput5 { get { return "cl0FunctionBlockInputsDiscrepancyCheckOutput5"; } }
		}
	}
}
