/*
 * Supplies resource keys as static read-only string properties, and each getter returns a literal
 * spelled exactly like its own property name. A caller writes
 * ResourceHelper.ResourceIds.cl0FunctionBlockNotBlockName and gets back
 * "cl0FunctionBlockNotBlockName", so a mistyped key fails at compile time instead of quietly
 * missing a lookup at run time. The keys cover parameter pages, selection choices, connector
 * labels, icon names and state monitor entries, and each is grouped by the block name inside its
 * id. No state is held and no call order matters, so every getter can be read at any time and
 * returns the same value.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocks.Resources
{
    /// <summary>
    /// The helper class for resources in this assembly.
    /// </summary>
	public static partial class ResourceHelper
	{

        #region ResourceIds
		/// <summary>
		/// The resource id's for the resources in this assembly.
		/// </summary>
		public static partial class ResourceIds
        {
            /// <summary>
            /// Every property below keeps the rule that the returned literal matches the identifier
            /// character for character, including case. These are properties and not const fields,
            /// so their values are not compile-time constants. They cannot appear in attribute
            /// arguments, switch case labels or default parameter values, and a caller that needs
            /// one there has to repeat the literal. Each getter returns a non-empty literal and
            /// never null. The runtime interns string literals, so repeated reads give the same
            /// instance.
            /// </summary>
            public static string cl0FunctionBlockNbreakEn2 { get { return "cl0FunctionBlockNbreakEn2"; } }
            /// <summary>
            /// The ComboxParam suffix numbers one choice of a selection list that belongs to the id
            /// without the suffix. Here cl0FunctionBlockNbreakEn2 heads ComboxParam1 through
            /// ComboxParam3, which makes three keys. A fourth choice needs a new property whose
            /// name and literal both end in ComboxParam4. Changing only one of the two would break
            /// the name-equals-value rule that lets callers trust the property name.
            /// </summary>
            public static string cl0FunctionBlockNbreakEn2ComboxParam1 { get { return "cl0FunctionBlockNbreakEn2ComboxParam1"; } }
            public static string cl0FunctionBlockNbreakEn2ComboxParam2 { get { return "cl0FunctionBlockNbreakEn2ComboxParam2"; } }
            public static string cl0FunctionBlockNbreakEn2ComboxParam3 { get { return "cl0FunctionBlockNbreakEn2ComboxParam3"; } }
            /// <summary>
            /// Casing is part of the key and is kept exactly as written. This id spells NBreak with
            /// a capital B, while the En2 ids above spell Nbreak. A hand-typed
            /// "cl0FunctionBlockNbreakIconName" is a different string under ordinal comparison,
            /// which is one reason to read the property rather than type the literal.
            /// </summary>
            public static string cl0FunctionBlockNBreakIconName { get { return "cl0FunctionBlockNBreakIconName"; } }
            /// <summary>
            /// Connector keys end in a one-based index. NBreak has Input1 through Input7, seven
            /// keys, and Output1 through Output6 further down, six keys. The index is plain text
            /// inside the key, so under string ordering an Input10 would sort between Input1 and
            /// Input2 rather than after Input7.
            /// </summary>
            public static string cl0FunctionBlockNBreakInput1 { get { return "cl0FunctionBlockNBreakInput1"; } }
            public static string cl0FunctionBlockNBreakInput2 { get { return "cl0FunctionBlockNBreakInput2"; } }
            public static string cl0FunctionBlockNBreakInput3 { get { return "cl0FunctionBlockNBreakInput3"; } }
            public static string cl0FunctionBlockNBreakInput4 { get { return "cl0FunctionBlockNBreakInput4"; } }
            public static string cl0FunctionBlockNBreakInput5 { get { return "cl0FunctionBlockNBreakInput5"; } }
            public static string cl0FunctionBlockNBreakInput6 { get { return "cl0FunctionBlockNBreakInput6"; } }
            public static string cl0FunctionBlockNBreakInput7 { get { return "cl0FunctionBlockNBreakInput7"; } }
            /// <summary>
            /// MinBreakPulseTime heads two choices, ComboxParam1 and ComboxParam2. The same pattern
            /// of a head id followed by numbered choices repeats below for Release,
            /// RestartPulseTime and StartPosition with two choices each, and for RestartInterlock
            /// with three.
            /// </summary>
            public static string cl0FunctionBlockNbreakMinBreakPulseTime { get { return "cl0FunctionBlockNbreakMinBreakPulseTime"; } }
            public static string cl0FunctionBlockNbreakMinBreakPulseTimeComboxParam1 { get { return "cl0FunctionBlockNbreakMinBreakPulseTimeComboxParam1"; } }
            public static string cl0FunctionBlockNbreakMinBreakPulseTimeComboxParam2 { get { return "cl0FunctionBlockNbreakMinBreakPulseTimeComboxParam2"; } }
            /// <summary>
            /// The output keys follow the same one-based numbering as the inputs, starting at
            /// Output1. Under ordering that ignores case they sort after MinBreakPulseTime because
            /// "o" comes after "m".
            /// </summary>
            public static string cl0FunctionBlockNBreakOutput1 { get { return "cl0FunctionBlockNBreakOutput1"; } }
            public static string cl0FunctionBlockNBreakOutput2 { get { return "cl0FunctionBlockNBreakOutput2"; } }
            public static string cl0FunctionBlockNBreakOutput3 { get { return "cl0FunctionBlockNBreakOutput3"; } }
            public static string cl0FunctionBlockNBreakOutput4 { get { return "cl0FunctionBlockNBreakOutput4"; } }
            public static string cl0FunctionBlockNBreakOutput5 { get { return "cl0FunctionBlockNBreakOutput5"; } }
            public static string cl0FunctionBlockNBreakOutput6 { get { return "cl0FunctionBlockNBreakOutput6"; } }
            /// <summary>
            /// Ids that contain Page name items on a block's parameter page. PageMode carries its
            /// choices as ComboxParam1 and ComboxParam2, while PageNumberOfBreaks has no suffixed
            /// keys at all. A page item therefore has choices only where numbered keys follow its
            /// head id.
            /// </summary>
            public static string cl0FunctionBlockNbreakPageMode { get { return "cl0FunctionBlockNbreakPageMode"; } }
            public static string cl0FunctionBlockNbreakPageModeComboxParam1 { get { return "cl0FunctionBlockNbreakPageModeComboxParam1"; } }
            public static string cl0FunctionBlockNbreakPageModeComboxParam2 { get { return "cl0FunctionBlockNbreakPageModeComboxParam2"; } }
            public static string cl0FunctionBlockNbreakPageNumberOfBreaks { get { return "cl0FunctionBlockNbreakPageNumberOfBreaks"; } }
            /// <summary>
            /// A ValueRange key sits next to the entry it belongs to and is formed by appending
            /// ValueRange to that entry's id. For example,
            /// cl0FunctionBlockNbreakPagePsdiTimeMonitoring plus "ValueRange" gives the key on the
            /// next line. PageUpStrokeMutingTime and its ValueRange key two lines down follow the
            /// same pairing.
            /// </summary>
            public static string cl0FunctionBlockNbreakPagePsdiTimeMonitoring { get { return "cl0FunctionBlockNbreakPagePsdiTimeMonitoring"; } }
            public static string cl0FunctionBlockNbreakPagePsdiTimeMonitoringValueRange { get { return "cl0FunctionBlockNbreakPagePsdiTimeMonitoringValueRange"; } }
            /// <summary>
            /// A PageTitle key exists here for NBreak, OneHotToBinary, PressAutomatic and
            /// PressSetup, one per block. The Or block instead uses a key named ParameterPage.
            /// </summary>
            public static string cl0FunctionBlockNbreakPageTitle { get { return "cl0FunctionBlockNbreakPageTitle"; } }
            public static string cl0FunctionBlockNbreakPageUpStrokeMutingTime { get { return "cl0FunctionBlockNbreakPageUpStrokeMutingTime"; } }
            public static string cl0FunctionBlockNbreakPageUpStrokeMutingTimeValueRange { get { return "cl0FunctionBlockNbreakPageUpStrokeMutingTimeValueRange"; } }
            /// <summary>
            /// Release has two choices. Like the other head ids, its own key is separate from its
            /// choice keys, so the head and each choice can each map to a different resource entry.
            /// </summary>
            public static string cl0FunctionBlockNbreakRelease { get { return "cl0FunctionBlockNbreakRelease"; } }
            public static string cl0FunctionBlockNbreakReleaseComboxParam1 { get { return "cl0FunctionBlockNbreakReleaseComboxParam1"; } }
            public static string cl0FunctionBlockNbreakReleaseComboxParam2 { get { return "cl0FunctionBlockNbreakReleaseComboxParam2"; } }
            /// <summary>
            /// The number of RestartInterlock choices differs from block to block. NBreak has
            /// three, PressAutomatic has two and PressSetup has four. Check the suffix range for
            /// each head id separately rather than assuming a shared count.
            /// </summary>
            public static string cl0FunctionBlockNbreakRestartInterlock { get { return "cl0FunctionBlockNbreakRestartInterlock"; } }
            public static string cl0FunctionBlockNbreakRestartInterlockComboxParam1 { get { return "cl0FunctionBlockNbreakRestartInterlockComboxParam1"; } }
            public static string cl0FunctionBlockNbreakRestartInterlockComboxParam2 { get { return "cl0FunctionBlockNbreakRestartInterlockComboxParam2"; } }
            public static string cl0FunctionBlockNbreakRestartInterlockComboxParam3 { get { return "cl0FunctionBlockNbreakRestartInterlockComboxParam3"; } }
            /// <summary>
            /// RestartPulseTime also appears under PressAutomatic and PressSetup. Each block's copy
            /// has its own prefix, so the three keys are distinct strings even though the suffixes
            /// match.
            /// </summary>
            public static string cl0FunctionBlockNbreakRestartPulseTime { get { return "cl0FunctionBlockNbreakRestartPulseTime"; } }
            public static string cl0FunctionBlockNbreakRestartPulseTimeComboxParam1 { get { return "cl0FunctionBlockNbreakRestartPulseTimeComboxParam1"; } }
            public static string cl0FunctionBlockNbreakRestartPulseTimeComboxParam2 { get { return "cl0FunctionBlockNbreakRestartPulseTimeComboxParam2"; } }
            public static string cl0FunctionBlockNbreakSec { get { return "cl0FunctionBlockNbreakSec"; } }
            /// <summary>
            /// StartPosition has two choices. It sorts before the StateMonitor ids because "r"
            /// comes before "t" after the shared "Sta".
            /// </summary>
            public static string cl0FunctionBlockNbreakStartPosition { get { return "cl0FunctionBlockNbreakStartPosition"; } }
            public static string cl0FunctionBlockNbreakStartPositionComboxParam1 { get { return "cl0FunctionBlockNbreakStartPositionComboxParam1"; } }
            public static string cl0FunctionBlockNbreakStartPositionComboxParam2 { get { return "cl0FunctionBlockNbreakStartPositionComboxParam2"; } }
            /// <summary>
            /// NBreak has three StateMonitor keys: BreakCounter, PsdiTimer and UpstrokeMutingTimer.
            /// Upstroke here has a lower-case s, while the page id above spells UpStroke. The two
            /// keys differ in case and are distinct strings under ordinal comparison.
            /// </summary>
            public static string cl0FunctionBlockNBreakStateMonitorBreakCounter { get { return "cl0FunctionBlockNBreakStateMonitorBreakCounter"; } }
            public static string cl0FunctionBlockNBreakStateMonitorPsdiTimer { get { return "cl0FunctionBlockNBreakStateMonitorPsdiTimer"; } }
            public static string cl0FunctionBlockNBreakStateMonitorUpstrokeMutingTimer { get { return "cl0FunctionBlockNBreakStateMonitorUpstrokeMutingTimer"; } }
            /// <summary>
            /// Not has the smallest group in this list: a block name, an icon name, one input and
            /// one output, four keys in all.
            /// </summary>
            public static string cl0FunctionBlockNotBlockName { get { return "cl0FunctionBlockNotBlockName"; } }
            public static string cl0FunctionBlockNotIconName { get { return "cl0FunctionBlockNotIconName"; } }
            public static string cl0FunctionBlockNotInput1 { get { return "cl0FunctionBlockNotInput1"; } }
            public static string cl0FunctionBlockNotOutput1 { get { return "cl0FunctionBlockNotOutput1"; } }
            /// <summary>
            /// OffOnDelay and OnOffDelay further down use separate prefixes. Each has a block name,
            /// an icon name, one input, one output and one StateMonitor timer key.
            /// </summary>
            public static string cl0FunctionBlockOffOnDelayBlockName { get { return "cl0FunctionBlockOffOnDelayBlockName"; } }
            public static string cl0FunctionBlockOffOnDelayIconName { get { return "cl0FunctionBlockOffOnDelayIconName"; } }
            public static string cl0FunctionBlockOffOnDelayInput1 { get { return "cl0FunctionBlockOffOnDelayInput1"; } }
            public static string cl0FunctionBlockOffOnDelayOutput1 { get { return "cl0FunctionBlockOffOnDelayOutput1"; } }
            public static string cl0FunctionBlockOffOnDelayStateMonitorOffDelayTimer { get { return "cl0FunctionBlockOffOnDelayStateMonitorOffDelayTimer"; } }
            /// <summary>
            /// OneHotToBinary has eight input keys and three output keys. Its page choices end in
            /// Parameter followed by an index, not ComboxParam. A lookup that builds keys by
            /// appending "ComboxParam" and a number would not reach these.
            /// </summary>
            public static string cl0FunctionBlockOneHotToBinaryBlockName { get { return "cl0FunctionBlockOneHotToBinaryBlockName"; } }
            public static string cl0FunctionBlockOneHotToBinaryInput1 { get { return "cl0FunctionBlockOneHotToBinaryInput1"; } }
            public static string cl0FunctionBlockOneHotToBinaryInput2 { get { return "cl0FunctionBlockOneHotToBinaryInput2"; } }
            public static string cl0FunctionBlockOneHotToBinaryInput3 { get { return "cl0FunctionBlockOneHotToBinaryInput3"; } }
            public static string cl0FunctionBlockOneHotToBinaryInput4 { get { return "cl0FunctionBlockOneHotToBinaryInput4"; } }
            public static string cl0FunctionBlockOneHotToBinaryInput5 { get { return "cl0FunctionBlockOneHotToBinaryInput5"; } }
            public static string cl0FunctionBlockOneHotToBinaryInput6 { get { return "cl0FunctionBlockOneHotToBinaryInput6"; } }
            public static string cl0FunctionBlockOneHotToBinaryInput7 { get { return "cl0FunctionBlockOneHotToBinaryInput7"; } }
            public static string cl0FunctionBlockOneHotToBinaryInput8 { get { return "cl0FunctionBlockOneHotToBinaryInput8"; } }
            public static string cl0FunctionBlockOneHotToBinaryOutput1 { get { return "cl0FunctionBlockOneHotToBinaryOutput1"; } }
            public static string cl0FunctionBlockOneHotToBinaryOutput2 { get { return "cl0FunctionBlockOneHotToBinaryOutput2"; } }
            public static string cl0FunctionBlockOneHotToBinaryOutput3 { get { return "cl0FunctionBlockOneHotToBinaryOutput3"; } }
            /// <summary>
            /// EncoderMode has Parameter1 to Parameter3, PageInputs has two Parameter keys and
            /// PageOutputs has four. Each head id keeps its own count.
            /// </summary>
            public static string cl0FunctionBlockOneHotToBinaryPageEncoderMode { get { return "cl0FunctionBlockOneHotToBinaryPageEncoderMode"; } }
            public static string cl0FunctionBlockOneHotToBinaryPageEncoderModeParameter1 { get { return "cl0FunctionBlockOneHotToBinaryPageEncoderModeParameter1"; } }
            public static string cl0FunctionBlockOneHotToBinaryPageEncoderModeParameter2 { get { return "cl0FunctionBlockOneHotToBinaryPageEncoderModeParameter2"; } }
            public static string cl0FunctionBlockOneHotToBinaryPageEncoderModeParameter3 { get { return "cl0FunctionBlockOneHotToBinaryPageEncoderModeParameter3"; } }
            public static string cl0FunctionBlockOneHotToBinaryPageInputs { get { return "cl0FunctionBlockOneHotToBinaryPageInputs"; } }
            public static string cl0FunctionBlockOneHotToBinaryPageInputsParameter1 { get { return "cl0FunctionBlockOneHotToBinaryPageInputsParameter1"; } }
            public static string cl0FunctionBlockOneHotToBinaryPageInputsParameter2 { get { return "cl0FunctionBlockOneHotToBinaryPageInputsParameter2"; } }
            public static string cl0FunctionBlockOneHotToBinaryPageOutputs { get { return "cl0FunctionBlockOneHotToBinaryPageOutputs"; } }
            public static string cl0FunctionBlockOneHotToBinaryPageOutputsParameter1 { get { return "cl0FunctionBlockOneHotToBinaryPageOutputsParameter1"; } }
            public static string cl0FunctionBlockOneHotToBinaryPageOutputsParameter2 { get { return "cl0FunctionBlockOneHotToBinaryPageOutputsParameter2"; } }
            public static string cl0FunctionBlockOneHotToBinaryPageOutputsParameter3 { get { return "cl0FunctionBlockOneHotToBinaryPageOutputsParameter3"; } }
            public static string cl0FunctionBlockOneHotToBinaryPageOutputsParameter4 { get { return "cl0FunctionBlockOneHotToBinaryPageOutputsParameter4"; } }
            public static string cl0FunctionBlockOneHotToBinaryPageTitle { get { return "cl0FunctionBlockOneHotToBinaryPageTitle"; } }
            /// <summary>
            /// Casing differs inside this group: OnOffDelayBlockName, onOffDelayIconName with a
            /// lower-case o, and OnoffDelay for the input, output and timer. An ordinal
            /// StartsWith("cl0FunctionBlockOnOffDelay") matches only this first key, while a
            /// case-insensitive prefix test matches all five.
            /// </summary>
            public static string cl0FunctionBlockOnOffDelayBlockName { get { return "cl0FunctionBlockOnOffDelayBlockName"; } }
            public static string cl0FunctionBlockonOffDelayIconName { get { return "cl0FunctionBlockonOffDelayIconName"; } }
            public static string cl0FunctionBlockOnoffDelayInput1 { get { return "cl0FunctionBlockOnoffDelayInput1"; } }
            public static string cl0FunctionBlockOnoffDelayOutput1 { get { return "cl0FunctionBlockOnoffDelayOutput1"; } }
            public static string cl0FunctionBlockOnoffDelayStateMonitorOnDelayTimer { get { return "cl0FunctionBlockOnoffDelayStateMonitorOnDelayTimer"; } }
            /// <summary>
            /// Or has eight input keys, Input1 through Input8, and a single output key, plus the
            /// ParameterPage key that stands in the place where other blocks use PageTitle.
            /// </summary>
            public static string cl0FunctionBlockOrBlockName { get { return "cl0FunctionBlockOrBlockName"; } }
            public static string cl0FunctionBlockOrIconName { get { return "cl0FunctionBlockOrIconName"; } }
            public static string cl0FunctionBlockOrInput1 { get { return "cl0FunctionBlockOrInput1"; } }
            public static string cl0FunctionBlockOrInput2 { get { return "cl0FunctionBlockOrInput2"; } }
            public static string cl0FunctionBlockOrInput3 { get { return "cl0FunctionBlockOrInput3"; } }
            public static string cl0FunctionBlockOrInput4 { get { return "cl0FunctionBlockOrInput4"; } }
            public static string cl0FunctionBlockOrInput5 { get { return "cl0FunctionBlockOrInput5"; } }
            public static string cl0FunctionBlockOrInput6 { get { return "cl0FunctionBlockOrInput6"; } }
            public static string cl0FunctionBlockOrInput7 { get { return "cl0FunctionBlockOrInput7"; } }
            public static string cl0FunctionBlockOrInput8 { get { return "cl0FunctionBlockOrInput8"; } }
            public static string cl0FunctionBlockOrOutput1 { get { return "cl0FunctionBlockOrOutput1"; } }
            public static string cl0FunctionBlockOrParameterPage { get { return "cl0FunctionBlockOrParameterPage"; } }
            /// <summary>
            /// OutputFaultPresent has no block name after cl0FunctionBlock. It sorts here by name
            /// alone, between the Or and ParallelMuting groups.
            /// </summary>
            public static string cl0FunctionBlockOutputFaultPresent { get { return "cl0FunctionBlockOutputFaultPresent"; } }
            /// <summary>
            /// ParallelMuting has eight input keys and six output keys. It has no Page or
            /// ComboxParam ids in this list.
            /// </summary>
            public static string cl0FunctionBlockParallelMutingBlockName { get { return "cl0FunctionBlockParallelMutingBlockName"; } }
            public static string cl0FunctionBlockParallelMutingIconName { get { return "cl0FunctionBlockParallelMutingIconName"; } }
            public static string cl0FunctionBlockParallelMutingInput1 { get { return "cl0FunctionBlockParallelMutingInput1"; } }
            public static string cl0FunctionBlockParallelMutingInput2 { get { return "cl0FunctionBlockParallelMutingInput2"; } }
            public static string cl0FunctionBlockParallelMutingInput3 { get { return "cl0FunctionBlockParallelMutingInput3"; } }
            public static string cl0FunctionBlockParallelMutingInput4 { get { return "cl0FunctionBlockParallelMutingInput4"; } }
            public static string cl0FunctionBlockParallelMutingInput5 { get { return "cl0FunctionBlockParallelMutingInput5"; } }
            public static string cl0FunctionBlockParallelMutingInput6 { get { return "cl0FunctionBlockParallelMutingInput6"; } }
            public static string cl0FunctionBlockParallelMutingInput7 { get { return "cl0FunctionBlockParallelMutingInput7"; } }
            public static string cl0FunctionBlockParallelMutingInput8 { get { return "cl0FunctionBlockParallelMutingInput8"; } }
            public static string cl0FunctionBlockParallelMutingOutput1 { get { return "cl0FunctionBlockParallelMutingOutput1"; } }
            public static string cl0FunctionBlockParallelMutingOutput2 { get { return "cl0FunctionBlockParallelMutingOutput2"; } }
            public static string cl0FunctionBlockParallelMutingOutput3 { get { return "cl0FunctionBlockParallelMutingOutput3"; } }
            public static string cl0FunctionBlockParallelMutingOutput4 { get { return "cl0FunctionBlockParallelMutingOutput4"; } }
            public static string cl0FunctionBlockParallelMutingOutput5 { get { return "cl0FunctionBlockParallelMutingOutput5"; } }
            public static string cl0FunctionBlockParallelMutingOutput6 { get { return "cl0FunctionBlockParallelMutingOutput6"; } }
            /// <summary>
            /// Three Plausibility keys follow, with no icon, input or output entries. They are
            /// ordered by the word after PlausibilityCheck: BinaryToOneHotPage, then
            /// ContinousMonitoring, then ProtectionFieldSwitchPart1.
            /// </summary>
            public static string cl0FunctionBlockPlausibilityCheckBinaryToOneHotPage { get { return "cl0FunctionBlockPlausibilityCheckBinaryToOneHotPage"; } }
            public static string cl0FunctionBlockPlausibilityCheckContinousMonitoring { get { return "cl0FunctionBlockPlausibilityCheckContinousMonitoring"; } }
            public static string cl0FunctionBlockPlausibilityCheckProtectionFieldSwitchPart1 { get { return "cl0FunctionBlockPlausibilityCheckProtectionFieldSwitchPart1"; } }
            /// <summary>
            /// PressAutomatic has seven input keys and two output keys. Its page items are
            /// EN2Input, RestartInterlock, RestartPulseTime, StopRequest and UpInput, each with
            /// exactly two ComboxParam choices.
            /// </summary>
            public static string cl0FunctionBlockPressAutomaticBlockName { get { return "cl0FunctionBlockPressAutomaticBlockName"; } }
            public static string cl0FunctionBlockPressAutomaticIconName { get { return "cl0FunctionBlockPressAutomaticIconName"; } }
            public static string cl0FunctionBlockPressAutomaticInput1 { get { return "cl0FunctionBlockPressAutomaticInput1"; } }
            public static string cl0FunctionBlockPressAutomaticInput2 { get { return "cl0FunctionBlockPressAutomaticInput2"; } }
            public static string cl0FunctionBlockPressAutomaticInput3 { get { return "cl0FunctionBlockPressAutomaticInput3"; } }
            public static string cl0FunctionBlockPressAutomaticInput4 { get { return "cl0FunctionBlockPressAutomaticInput4"; } }
            public static string cl0FunctionBlockPressAutomaticInput5 { get { return "cl0FunctionBlockPressAutomaticInput5"; } }
            public static string cl0FunctionBlockPressAutomaticInput6 { get { return "cl0FunctionBlockPressAutomaticInput6"; } }
            public static string cl0FunctionBlockPressAutomaticInput7 { get { return "cl0FunctionBlockPressAutomaticInput7"; } }
            public static string cl0FunctionBlockPressAutomaticOutput1 { get { return "cl0FunctionBlockPressAutomaticOutput1"; } }
            public static string cl0FunctionBlockPressAutomaticOutput2 { get { return "cl0FunctionBlockPressAutomaticOutput2"; } }
            /// <summary>
            /// EN2Input page ids also appear under PressSetup and PressSingleStroke. The block
            /// prefix keeps the three groups apart, so each block can resolve the same-looking item
            /// to different text.
            /// </summary>
            public static string cl0FunctionBlockPressAutomaticPageEN2Input { get { return "cl0FunctionBlockPressAutomaticPageEN2Input"; } }
            public static string cl0FunctionBlockPressAutomaticPageEN2InputComboxParam1 { get { return "cl0FunctionBlockPressAutomaticPageEN2InputComboxParam1"; } }
            public static string cl0FunctionBlockPressAutomaticPageEN2InputComboxParam2 { get { return "cl0FunctionBlockPressAutomaticPageEN2InputComboxParam2"; } }
            public static string cl0FunctionBlockPressAutomaticPageRestartInterlock { get { return "cl0FunctionBlockPressAutomaticPageRestartInterlock"; } }
            public static string cl0FunctionBlockPressAutomaticPageRestartInterlockComboxParam1 { get { return "cl0FunctionBlockPressAutomaticPageRestartInterlockComboxParam1"; } }
            public static string cl0FunctionBlockPressAutomaticPageRestartInterlockComboxParam2 { get { return "cl0FunctionBlockPressAutomaticPageRestartInterlockComboxParam2"; } }
            public static string cl0FunctionBlockPressAutomaticPageRestartPulseTime { get { return "cl0FunctionBlockPressAutomaticPageRestartPulseTime"; } }
            public static string cl0FunctionBlockPressAutomaticPageRestartPulseTimeComboxParam1 { get { return "cl0FunctionBlockPressAutomaticPageRestartPulseTimeComboxParam1"; } }
            public static string cl0FunctionBlockPressAutomaticPageRestartPulseTimeComboxParam2 { get { return "cl0FunctionBlockPressAutomaticPageRestartPulseTimeComboxParam2"; } }
            /// <summary>
            /// StopRequest and UpInput occur only under PressAutomatic in this list, each as a head
            /// id plus two choices.
            /// </summary>
            public static string cl0FunctionBlockPressAutomaticPageStopRequest { get { return "cl0FunctionBlockPressAutomaticPageStopRequest"; } }
            public static string cl0FunctionBlockPressAutomaticPageStopRequestComboxParam1 { get { return "cl0FunctionBlockPressAutomaticPageStopRequestComboxParam1"; } }
            public static string cl0FunctionBlockPressAutomaticPageStopRequestComboxParam2 { get { return "cl0FunctionBlockPressAutomaticPageStopRequestComboxParam2"; } }
            public static string cl0FunctionBlockPressAutomaticPageTitle { get { return "cl0FunctionBlockPressAutomaticPageTitle"; } }
            public static string cl0FunctionBlockPressAutomaticPageUpInput { get { return "cl0FunctionBlockPressAutomaticPageUpInput"; } }
            public static string cl0FunctionBlockPressAutomaticPageUpInputComboxParam1 { get { return "cl0FunctionBlockPressAutomaticPageUpInputComboxParam1"; } }
            public static string cl0FunctionBlockPressAutomaticPageUpInputComboxParam2 { get { return "cl0FunctionBlockPressAutomaticPageUpInputComboxParam2"; } }
            /// <summary>
            /// PressSetup has five input keys and three output keys, fewer inputs and more outputs
            /// than PressAutomatic.
            /// </summary>
            public static string cl0FunctionBlockPressSetupBlockName { get { return "cl0FunctionBlockPressSetupBlockName"; } }
            public static string cl0FunctionBlockPressSetupIconName { get { return "cl0FunctionBlockPressSetupIconName"; } }
            public static string cl0FunctionBlockPressSetupInput1 { get { return "cl0FunctionBlockPressSetupInput1"; } }
            public static string cl0FunctionBlockPressSetupInput2 { get { return "cl0FunctionBlockPressSetupInput2"; } }
            public static string cl0FunctionBlockPressSetupInput3 { get { return "cl0FunctionBlockPressSetupInput3"; } }
            public static string cl0FunctionBlockPressSetupInput4 { get { return "cl0FunctionBlockPressSetupInput4"; } }
            public static string cl0FunctionBlockPressSetupInput5 { get { return "cl0FunctionBlockPressSetupInput5"; } }
            public static string cl0FunctionBlockPressSetupOutput1 { get { return "cl0FunctionBlockPressSetupOutput1"; } }
            public static string cl0FunctionBlockPressSetupOutput2 { get { return "cl0FunctionBlockPressSetupOutput2"; } }
            public static string cl0FunctionBlockPressSetupOutput3 { get { return "cl0FunctionBlockPressSetupOutput3"; } }
            public static string cl0FunctionBlockPressSetupPageEN2Input { get { return "cl0FunctionBlockPressSetupPageEN2Input"; } }
            public static string cl0FunctionBlockPressSetupPageEN2InputComboxParam1 { get { return "cl0FunctionBlockPressSetupPageEN2InputComboxParam1"; } }
            public static string cl0FunctionBlockPressSetupPageEN2InputComboxParam2 { get { return "cl0FunctionBlockPressSetupPageEN2InputComboxParam2"; } }
            public static string cl0FunctionBlockPressSetupPageRestartInterlock { get { return "cl0FunctionBlockPressSetupPageRestartInterlock"; } }
            public static string cl0FunctionBlockPressSetupPageRestartInterlockComboxParam1 { get { return "cl0FunctionBlockPressSetupPageRestartInterlockComboxParam1"; } }
            public static string cl0FunctionBlockPressSetupPageRestartInterlockComboxParam2 { get { return "cl0FunctionBlockPressSetupPageRestartInterlockComboxParam2"; } }
            /// <summary>
            /// PressSetup's RestartInterlock reaches ComboxParam4, the largest choice count in this
            /// list.
            /// </summary>
            public static string cl0FunctionBlockPressSetupPageRestartInterlockComboxParam3 { get { return "cl0FunctionBlockPressSetupPageRestartInterlockComboxParam3"; } }
            public static string cl0FunctionBlockPressSetupPageRestartInterlockComboxParam4 { get { return "cl0FunctionBlockPressSetupPageRestartInterlockComboxParam4"; } }
            public static string cl0FunctionBlockPressSetupPageRestartPulseTime { get { return "cl0FunctionBlockPressSetupPageRestartPulseTime"; } }
            public static string cl0FunctionBlockPressSetupPageRestartPulseTimeComboxParam1 { get { return "cl0FunctionBlockPressSetupPageRestartPulseTimeComboxParam1"; } }
            public static string cl0FunctionBlockPressSetupPageRestartPulseTimeComboxParam2 { get { return "cl0FunctionBlockPressSetupPageRestartPulseTimeComboxParam2"; } }
            public static string cl0FunctionBlockPressSetupPageSingleStrokeProtection { get { return "cl0FunctionBlockPressSetupPageSingleStrokeProtection"; } }
            /// <summary>
            /// These two keys spell combox with a lower-case c, in both the property name and the
            /// literal. Under ordinal comparison "...ProtectioncomboxParam1" is not equal to
            /// "...ProtectionComboxParam1", so code that builds keys from the ComboxParam spelling
            /// would not find these.
            /// </summary>
            public static string cl0FunctionBlockPressSetupPageSingleStrokeProtectioncomboxParam1 { get { return "cl0FunctionBlockPressSetupPageSingleStrokeProtectioncomboxParam1"; } }
            public static string cl0FunctionBlockPressSetupPageSingleStrokeProtectioncomboxParam2 { get { return "cl0FunctionBlockPressSetupPageSingleStrokeProtectioncomboxParam2"; } }
            public static string cl0FunctionBlockPressSetupPageTitle { get { return "cl0FunctionBlockPressSetupPageTitle"; } }
            /// <summary>
            /// PressSingleStroke has seven input keys and two output keys. Its page items here are
            /// DisableRestartInterlock, EN2Input and EN3Input.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokeBlockName { get { return "cl0FunctionBlockPressSingleStrokeBlockName"; } }
            public static string cl0FunctionBlockPressSingleStrokeIconName { get { return "cl0FunctionBlockPressSingleStrokeIconName"; } }
            public static string cl0FunctionBlockPressSingleStrokeInput1 { get { return "cl0FunctionBlockPressSingleStrokeInput1"; } }
            public static string cl0FunctionBlockPressSingleStrokeInput2 { get { return "cl0FunctionBlockPressSingleStrokeInput2"; } }
            public static string cl0FunctionBlockPressSingleStrokeInput3 { get { return "cl0FunctionBlockPressSingleStrokeInput3"; } }
            public static string cl0FunctionBlockPressSingleStrokeInput4 { get { return "cl0FunctionBlockPressSingleStrokeInput4"; } }
            public static string cl0FunctionBlockPressSingleStrokeInput5 { get { return "cl0FunctionBlockPressSingleStrokeInput5"; } }
            public static string cl0FunctionBlockPressSingleStrokeInput6 { get { return "cl0FunctionBlockPressSingleStrokeInput6"; } }
            public static string cl0FunctionBlockPressSingleStrokeInput7 { get { return "cl0FunctionBlockPressSingleStrokeInput7"; } }
            public static string cl0FunctionBlockPressSingleStrokeOutput1 { get { return "cl0FunctionBlockPressSingleStrokeOutput1"; } }
            public static string cl0FunctionBlockPressSingleStrokeOutput2 { get { return "cl0FunctionBlockPressSingleStrokeOutput2"; } }
            /// <summary>
            /// DisableRestartInterlock is a separate head id from the RestartInterlock ids of the
            /// other press blocks and has its own two choices.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokePageDisableRestartInterlock { get { return "cl0FunctionBlockPressSingleStrokePageDisableRestartInterlock"; } }
            public static string cl0FunctionBlockPressSingleStrokePageDisableRestartInterlockComboxParam1 { get { return "cl0FunctionBlockPressSingleStrokePageDisableRestartInterlockComboxParam1"; } }
            public static string cl0FunctionBlockPressSingleStrokePageDisableRestartInterlockComboxParam2 { get { return "cl0FunctionBlockPressSingleStrokePageDisableRestartInterlockComboxParam2"; } }
            public static string cl0FunctionBlockPressSingleStrokePageEN2Input { get { return "cl0FunctionBlockPressSingleStrokePageEN2Input"; } }
            public static string cl0FunctionBlockPressSingleStrokePageEN2InputComboxParam1 { get { return "cl0FunctionBlockPressSingleStrokePageEN2InputComboxParam1"; } }
            public static string cl0FunctionBlockPressSingleStrokePageEN2InputComboxParam2 { get { return "cl0FunctionBlockPressSingleStrokePageEN2InputComboxParam2"; } }
            public static string cl0FunctionBlockPressSingleStrokePageEN3Input { get { return "cl0FunctionBlockPressSingleStrokePageEN3Input"; } }
            /// <summary>
            /// The whole list is ordered by name without regard to case, with Nbreak and NBreak ids
            /// interleaved and EN2Input before EN3Input. Inserting a new id at its sorted place
            /// keeps a head id next to its numbered choices, ValueRange key and related entries.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokePageEN3InputComboxParam1 { get { return "cl0FunctionBlockPressSingleStrokePageEN3InputComboxParam1"; } }
        }
        #endregion ResourceIds
	}
}
