/*
 * Supplies fixed string keys through static read-only properties, and each getter returns a
 * literal spelled exactly like its own property name. The nested class holds no fields and no
 * state, so the getters need no setup, follow no call order and can be read in any sequence. Keys
 * are grouped by the block name that follows the shared cl0FunctionBlock prefix. Within a group
 * they are split by numbered input and output suffixes or by page and parameter suffixes. Reading
 * a property instead of writing the literal inline means a misspelled member name fails to
 * compile, whereas a misspelled inline literal compiles and simply differs from every key here.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocks.Resources
{
    using System.CodeDom.Compiler;
    using System.Resources;
    using Norvatec.Nessy.Misc.Utils;

    public static partial class ResourceHelper
    {
        /// <summary>
        /// A utility class to access resource ids as string constant.
        /// </summary>
        public static partial class ResourceIds
        {
            /// <summary>
            /// Each getter creates nothing new. The runtime interns identical literals, so every
            /// read returns the same string instance. Comparing that result with == against another
            /// string is an ordinal, case-sensitive match, so a key must agree letter for letter,
            /// including case.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokePageEN3InputComboxParam2 { get { return "cl0FunctionBlockPressSingleStrokePageEN3InputComboxParam2"; } }

            public static string cl0FunctionBlockPressSingleStrokePageRestartInterlock { get { return "cl0FunctionBlockPressSingleStrokePageRestartInterlock"; } }

            /// <summary>
            /// The RestartInterlock option keys run ComboxParam1 to ComboxParam5 with no gap, each
            /// returning its own distinct literal.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam1 { get { return "cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam1"; } }

            /// <summary>
            /// Because every literal equals its member name, and C# rejects two members with the
            /// same name in one class (across all partial declarations too), no two keys in this
            /// class can collide.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam2 { get { return "cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam2"; } }

            public static string cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam3 { get { return "cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam3"; } }

            public static string cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam4 { get { return "cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam4"; } }

            public static string cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam5 { get { return "cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam5"; } }

            /// <summary>
            /// RestartPulseTime follows the pattern of a base key followed by numbered ComboxParam
            /// keys, here two of them. The start mode, restart interlock and muting-on-start
            /// entries follow the same pattern.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokePageRestartPulseTime { get { return "cl0FunctionBlockPressSingleStrokePageRestartPulseTime"; } }

            public static string cl0FunctionBlockPressSingleStrokePageRestartPulseTimeComboxParam1 { get { return "cl0FunctionBlockPressSingleStrokePageRestartPulseTimeComboxParam1"; } }

            public static string cl0FunctionBlockPressSingleStrokePageRestartPulseTimeComboxParam2 { get { return "cl0FunctionBlockPressSingleStrokePageRestartPulseTimeComboxParam2"; } }

            /// <summary>
            /// The Sec key has no suffixed variants. Like every getter here, it returns a non-null,
            /// non-empty literal, so callers need no null or empty check on the key itself.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokePageSec { get { return "cl0FunctionBlockPressSingleStrokePageSec"; } }

            /// <summary>
            /// StartMode and its two ComboxParam keys sort after Sec because St follows Se in
            /// ordinal order.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokePageStartMode { get { return "cl0FunctionBlockPressSingleStrokePageStartMode"; } }

            public static string cl0FunctionBlockPressSingleStrokePageStartModeComboxParam1 { get { return "cl0FunctionBlockPressSingleStrokePageStartModeComboxParam1"; } }

            public static string cl0FunctionBlockPressSingleStrokePageStartModeComboxParam2 { get { return "cl0FunctionBlockPressSingleStrokePageStartModeComboxParam2"; } }

            /// <summary>
            /// PageTitle sorts between the StartMode and UpStroke entries by spelling alone; its
            /// position says nothing about its role on a page.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokePageTitle { get { return "cl0FunctionBlockPressSingleStrokePageTitle"; } }

            /// <summary>
            /// The muting-on-start entries are the base key plus three numbered option keys.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStart { get { return "cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStart"; } }

            /// <summary>
            /// Here the suffix is spelled comboxParam with a lowercase c, unlike the ComboxParam
            /// keys above. The literal copies the property name exactly and string equality is
            /// case-sensitive, so a string built as ...UpStrokeMutingOnStartComboxParam1 would not
            /// equal this key.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStartcomboxParam1 { get { return "cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStartcomboxParam1"; } }

            public static string cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStartcomboxParam2 { get { return "cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStartcomboxParam2"; } }

            public static string cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStartcomboxParam3 { get { return "cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStartcomboxParam3"; } }

            /// <summary>
            /// UpStrokeMutingTime sorts after the OnStart keys because T follows O after
            /// UpStrokeMuting.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokePageUpStrokeMutingTime { get { return "cl0FunctionBlockPressSingleStrokePageUpStrokeMutingTime"; } }

            /// <summary>
            /// A ValueRange key sits directly after the key it extends, here UpStrokeMutingTime.
            /// The same base-plus-ValueRange pairing recurs for capture time, both discrepancy time
            /// pairs, synchronization time and impulse time.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokePageUpStrokeMutingTimeValueRange { get { return "cl0FunctionBlockPressSingleStrokePageUpStrokeMutingTimeValueRange"; } }

            /// <summary>
            /// This key writes Upstroke with a lowercase s, while the page keys above write
            /// UpStroke. Its prefix is also PressSingleStrokeStateMonitor, not
            /// PressSingleStrokePage, so a case-sensitive search for UpStroke finds the page keys
            /// but not this one.
            /// </summary>
            public static string cl0FunctionBlockPressSingleStrokeStateMonitorUpstrokeMutingTime { get { return "cl0FunctionBlockPressSingleStrokeStateMonitorUpstrokeMutingTime"; } }

            /// <summary>
            /// Part 1 and Part 2 of the protection field switch form separate groups, each with its
            /// own BlockName key. Each part is therefore reached only through its own full key
            /// string.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart1BlockName { get { return "cl0FunctionBlockProtectionFieldSwitchPart1BlockName"; } }

            /// <summary>
            /// Part 1 input keys run Input1 to Input7, while its output keys run Output1 to
            /// Output8, so the two numbered series have different upper bounds.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart1Input1 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Input1"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1Input2 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Input2"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1Input3 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Input3"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1Input4 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Input4"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1Input5 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Input5"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1Input6 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Input6"; } }

            /// <summary>
            /// Input7 closes the Part 1 input series; the next entry is InvertedPageName, not
            /// another input.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart1Input7 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Input7"; } }

            /// <summary>
            /// InvertedPageName sorts between Input7 and Output1 because ordinal order compares the
            /// p of Input with the v of Inverted. The listing follows spelling, not pin order.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart1InvertedPageName { get { return "cl0FunctionBlockProtectionFieldSwitchPart1InvertedPageName"; } }

            /// <summary>
            /// Output1 through Output8 here return eight distinct literals that differ only in
            /// their final digit.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart1Output1 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Output1"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1Output2 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Output2"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1Output3 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Output3"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1Output4 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Output4"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1Output5 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Output5"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1Output6 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Output6"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1Output7 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Output7"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1Output8 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1Output8"; } }

            /// <summary>
            /// If a property is renamed, its literal must be edited as well. A refactoring rename
            /// changes the member name but leaves the string inside the getter untouched, and the
            /// two would then differ.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCaptureTime { get { return "cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCaptureTime"; } }

            /// <summary>
            /// CaptureTime has two extensions, Multiplier and ValueRange, listed right after it.
            /// Each is a separate key with its own literal, so changing the base key changes
            /// neither extension.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCaptureTimeMultiplier { get { return "cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCaptureTimeMultiplier"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCaptureTimeValueRange { get { return "cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCaptureTimeValueRange"; } }

            /// <summary>
            /// CascadeInput sorts after the three CaptureTime keys because s follows p after Ca.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCascadeInput { get { return "cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCascadeInput"; } }

            /// <summary>
            /// These option keys end in Param1 and Param2 rather than ComboxParam1 and
            /// ComboxParam2. Code that composes a key from a base name plus a suffix must use the
            /// suffix each group actually has.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCascadeInputParam1 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCascadeInputParam1"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCascadeInputParam2 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCascadeInputParam2"; } }

            /// <summary>
            /// DiscrepancyCheck also uses the plain Param suffix for its two options.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageDiscrepancyCheck { get { return "cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageDiscrepancyCheck"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageDiscrepancyCheckParam1 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageDiscrepancyCheckParam1"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageDiscrepancyCheckParam2 { get { return "cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageDiscrepancyCheckParam2"; } }

            /// <summary>
            /// ParameterPageName sorts last in Part 1 because N follows the C and D that begin the
            /// other ParameterPage suffixes.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageName { get { return "cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageName"; } }

            /// <summary>
            /// Reset, restart, routing, RS flip-flop and sequential muting pair BlockName with an
            /// IconName key. The protection field switch parts, safety gate monitor and start
            /// warning list BlockName without an IconName entry.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart2BlockName { get { return "cl0FunctionBlockProtectionFieldSwitchPart2BlockName"; } }

            /// <summary>
            /// Part 2 numbers its inputs 1 to 8 and its outputs 1 to 6, compared with Part 1's
            /// seven inputs and eight outputs.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart2Input1 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2Input1"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart2Input2 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2Input2"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart2Input3 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2Input3"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart2Input4 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2Input4"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart2Input5 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2Input5"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart2Input6 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2Input6"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart2Input7 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2Input7"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart2Input8 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2Input8"; } }

            /// <summary>
            /// The Part 2 output series ends at Output6 and is followed directly by the Part 2
            /// parameter page keys.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart2Output1 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2Output1"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart2Output2 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2Output2"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart2Output3 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2Output3"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart2Output4 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2Output4"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart2Output5 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2Output5"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart2Output6 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2Output6"; } }

            /// <summary>
            /// Among the Part 2 parameter keys, Name sorts first because a follows u at the second
            /// letter after ParameterPageN.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageName { get { return "cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageName"; } }

            /// <summary>
            /// NumberErrorOutputCombination comes before NumberOfErrorInputs because E sorts before
            /// O right after Number. This key has no numbered option keys following it.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberErrorOutputCombination { get { return "cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberErrorOutputCombination"; } }

            /// <summary>
            /// NumberOfErrorInputs takes two options, again with the plain Param suffix and no
            /// Combox part.
            /// </summary>
            public static string cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberOfErrorInputs { get { return "cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberOfErrorInputs"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberOfErrorInputsParam1 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberOfErrorInputsParam1"; } }

            public static string cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberOfErrorInputsParam2 { get { return "cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberOfErrorInputsParam2"; } }

            /// <summary>
            /// The reset group has BlockName, IconName, inputs 1 to 8 and outputs 1 to 3, then its
            /// page keys.
            /// </summary>
            public static string cl0FunctionBlockResetBlockName { get { return "cl0FunctionBlockResetBlockName"; } }

            /// <summary>
            /// IconName sorts between BlockName and Input1, a placement repeated in every group
            /// that has an IconName key.
            /// </summary>
            public static string cl0FunctionBlockResetIconName { get { return "cl0FunctionBlockResetIconName"; } }

            public static string cl0FunctionBlockResetInput1 { get { return "cl0FunctionBlockResetInput1"; } }

            public static string cl0FunctionBlockResetInput2 { get { return "cl0FunctionBlockResetInput2"; } }

            public static string cl0FunctionBlockResetInput3 { get { return "cl0FunctionBlockResetInput3"; } }

            public static string cl0FunctionBlockResetInput4 { get { return "cl0FunctionBlockResetInput4"; } }

            public static string cl0FunctionBlockResetInput5 { get { return "cl0FunctionBlockResetInput5"; } }

            public static string cl0FunctionBlockResetInput6 { get { return "cl0FunctionBlockResetInput6"; } }

            public static string cl0FunctionBlockResetInput7 { get { return "cl0FunctionBlockResetInput7"; } }

            public static string cl0FunctionBlockResetInput8 { get { return "cl0FunctionBlockResetInput8"; } }

            /// <summary>
            /// The reset output keys run Output1 to Output3.
            /// </summary>
            public static string cl0FunctionBlockResetOutput1 { get { return "cl0FunctionBlockResetOutput1"; } }

            public static string cl0FunctionBlockResetOutput2 { get { return "cl0FunctionBlockResetOutput2"; } }

            public static string cl0FunctionBlockResetOutput3 { get { return "cl0FunctionBlockResetOutput3"; } }

            /// <summary>
            /// The reset page keys use the prefix ResetRestartPage, not ResetPage. They sort after
            /// ResetOutput3 because R follows O, and before the Restart group because e precedes t
            /// after Res.
            /// </summary>
            public static string cl0FunctionBlockResetRestartPageMinResetPulseTime { get { return "cl0FunctionBlockResetRestartPageMinResetPulseTime"; } }

            public static string cl0FunctionBlockResetRestartPageMinRestartPulseTime { get { return "cl0FunctionBlockResetRestartPageMinRestartPulseTime"; } }

            /// <summary>
            /// The two PulseTimeComboxParam keys sort after both Min keys because P follows M after
            /// ResetRestartPage.
            /// </summary>
            public static string cl0FunctionBlockResetRestartPagePulseTimeComboxParam1 { get { return "cl0FunctionBlockResetRestartPagePulseTimeComboxParam1"; } }

            public static string cl0FunctionBlockResetRestartPagePulseTimeComboxParam2 { get { return "cl0FunctionBlockResetRestartPagePulseTimeComboxParam2"; } }

            /// <summary>
            /// RestartPageTitle ends the reset group because T follows every other suffix after
            /// ResetRestartPage.
            /// </summary>
            public static string cl0FunctionBlockResetRestartPageTitle { get { return "cl0FunctionBlockResetRestartPageTitle"; } }

            /// <summary>
            /// The restart group repeats the reset group's shape, with BlockName, IconName, inputs
            /// 1 to 8 and outputs 1 to 3, but it is followed directly by the routing keys.
            /// </summary>
            public static string cl0FunctionBlockRestartBlockName { get { return "cl0FunctionBlockRestartBlockName"; } }

            public static string cl0FunctionBlockRestartIconName { get { return "cl0FunctionBlockRestartIconName"; } }

            /// <summary>
            /// The restart input keys differ from the reset input keys only in the word Restart, so
            /// a search for Reset also matches the ResetRestartPage keys but none of these.
            /// </summary>
            public static string cl0FunctionBlockRestartInput1 { get { return "cl0FunctionBlockRestartInput1"; } }

            public static string cl0FunctionBlockRestartInput2 { get { return "cl0FunctionBlockRestartInput2"; } }

            public static string cl0FunctionBlockRestartInput3 { get { return "cl0FunctionBlockRestartInput3"; } }

            public static string cl0FunctionBlockRestartInput4 { get { return "cl0FunctionBlockRestartInput4"; } }

            public static string cl0FunctionBlockRestartInput5 { get { return "cl0FunctionBlockRestartInput5"; } }

            public static string cl0FunctionBlockRestartInput6 { get { return "cl0FunctionBlockRestartInput6"; } }

            public static string cl0FunctionBlockRestartInput7 { get { return "cl0FunctionBlockRestartInput7"; } }

            public static string cl0FunctionBlockRestartInput8 { get { return "cl0FunctionBlockRestartInput8"; } }

            /// <summary>
            /// The restart outputs stop at Output3, the same count as the reset outputs.
            /// </summary>
            public static string cl0FunctionBlockRestartOutput1 { get { return "cl0FunctionBlockRestartOutput1"; } }

            public static string cl0FunctionBlockRestartOutput2 { get { return "cl0FunctionBlockRestartOutput2"; } }

            public static string cl0FunctionBlockRestartOutput3 { get { return "cl0FunctionBlockRestartOutput3"; } }

            /// <summary>
            /// Routing has a single input key and eight output keys, Output1 to Output8, plus
            /// BlockName and IconName.
            /// </summary>
            public static string cl0FunctionBlockRoutingBlockName { get { return "cl0FunctionBlockRoutingBlockName"; } }

            public static string cl0FunctionBlockRoutingIconName { get { return "cl0FunctionBlockRoutingIconName"; } }

            /// <summary>
            /// Input1 is the routing group's one numbered input, so there is no series to iterate
            /// on this side.
            /// </summary>
            public static string cl0FunctionBlockRoutingInput1 { get { return "cl0FunctionBlockRoutingInput1"; } }

            /// <summary>
            /// The routing output keys run to Output8, the widest output series together with
            /// protection field switch Part 1.
            /// </summary>
            public static string cl0FunctionBlockRoutingOutput1 { get { return "cl0FunctionBlockRoutingOutput1"; } }

            public static string cl0FunctionBlockRoutingOutput2 { get { return "cl0FunctionBlockRoutingOutput2"; } }

            public static string cl0FunctionBlockRoutingOutput3 { get { return "cl0FunctionBlockRoutingOutput3"; } }

            public static string cl0FunctionBlockRoutingOutput4 { get { return "cl0FunctionBlockRoutingOutput4"; } }

            public static string cl0FunctionBlockRoutingOutput5 { get { return "cl0FunctionBlockRoutingOutput5"; } }

            public static string cl0FunctionBlockRoutingOutput6 { get { return "cl0FunctionBlockRoutingOutput6"; } }

            public static string cl0FunctionBlockRoutingOutput7 { get { return "cl0FunctionBlockRoutingOutput7"; } }

            public static string cl0FunctionBlockRoutingOutput8 { get { return "cl0FunctionBlockRoutingOutput8"; } }

            /// <summary>
            /// RsFlipFlop sorts after Routing because s follows o after R. Ordinal comparison puts
            /// the lowercase s after the lowercase o.
            /// </summary>
            public static string cl0FunctionBlockRsFlipFlopBlockName { get { return "cl0FunctionBlockRsFlipFlopBlockName"; } }

            public static string cl0FunctionBlockRsFlipFlopIconName { get { return "cl0FunctionBlockRsFlipFlopIconName"; } }

            /// <summary>
            /// The RS flip-flop group has two inputs and two outputs.
            /// </summary>
            public static string cl0FunctionBlockRsFlipFlopInput1 { get { return "cl0FunctionBlockRsFlipFlopInput1"; } }

            public static string cl0FunctionBlockRsFlipFlopInput2 { get { return "cl0FunctionBlockRsFlipFlopInput2"; } }

            public static string cl0FunctionBlockRsFlipFlopOutput1 { get { return "cl0FunctionBlockRsFlipFlopOutput1"; } }

            public static string cl0FunctionBlockRsFlipFlopOutput2 { get { return "cl0FunctionBlockRsFlipFlopOutput2"; } }

            /// <summary>
            /// The RS flip-flop page key is PageTitle, the same suffix the press single stroke and
            /// safety gate monitor groups use.
            /// </summary>
            public static string cl0FunctionBlockRsFlipFlopPageTitle { get { return "cl0FunctionBlockRsFlipFlopPageTitle"; } }

            /// <summary>
            /// The safety gate monitor has BlockName but no IconName, and its pin keys come next.
            /// </summary>
            public static string cl0FunctionBlockSafetyGateMonitorBlockName { get { return "cl0FunctionBlockSafetyGateMonitorBlockName"; } }

            /// <summary>
            /// The safety gate monitor input keys are numbered 1, 2, 3, 4 and 6. A caller that
            /// builds names from a counter running 1 to 6 would ask for Input5, which is not among
            /// these keys.
            /// </summary>
            public static string cl0FunctionBlockSafetyGateMonitorInput1 { get { return "cl0FunctionBlockSafetyGateMonitorInput1"; } }

            public static string cl0FunctionBlockSafetyGateMonitorInput2 { get { return "cl0FunctionBlockSafetyGateMonitorInput2"; } }

            public static string cl0FunctionBlockSafetyGateMonitorInput3 { get { return "cl0FunctionBlockSafetyGateMonitorInput3"; } }

            public static string cl0FunctionBlockSafetyGateMonitorInput4 { get { return "cl0FunctionBlockSafetyGateMonitorInput4"; } }

            /// <summary>
            /// Input6 follows Input4 directly in this listing.
            /// </summary>
            public static string cl0FunctionBlockSafetyGateMonitorInput6 { get { return "cl0FunctionBlockSafetyGateMonitorInput6"; } }

            /// <summary>
            /// The safety gate monitor output keys run Output1 to Output6 without a gap.
            /// </summary>
            public static string cl0FunctionBlockSafetyGateMonitorOutput1 { get { return "cl0FunctionBlockSafetyGateMonitorOutput1"; } }

            public static string cl0FunctionBlockSafetyGateMonitorOutput2 { get { return "cl0FunctionBlockSafetyGateMonitorOutput2"; } }

            public static string cl0FunctionBlockSafetyGateMonitorOutput3 { get { return "cl0FunctionBlockSafetyGateMonitorOutput3"; } }

            public static string cl0FunctionBlockSafetyGateMonitorOutput4 { get { return "cl0FunctionBlockSafetyGateMonitorOutput4"; } }

            public static string cl0FunctionBlockSafetyGateMonitorOutput5 { get { return "cl0FunctionBlockSafetyGateMonitorOutput5"; } }

            public static string cl0FunctionBlockSafetyGateMonitorOutput6 { get { return "cl0FunctionBlockSafetyGateMonitorOutput6"; } }

            /// <summary>
            /// Each discrepancy time pair, Pair1 and Pair2, has its own ValueRange key listed right
            /// after it, giving four keys in all.
            /// </summary>
            public static string cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair1 { get { return "cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair1"; } }

            public static string cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair1ValueRange { get { return "cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair1ValueRange"; } }

            public static string cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair2 { get { return "cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair2"; } }

            public static string cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair2ValueRange { get { return "cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair2ValueRange"; } }

            /// <summary>
            /// FunctionTest takes two ComboxParam options.
            /// </summary>
            public static string cl0FunctionBlockSafetyGateMonitorPageFunctionTest { get { return "cl0FunctionBlockSafetyGateMonitorPageFunctionTest"; } }

            public static string cl0FunctionBlockSafetyGateMonitorPageFunctionTestComboxParam1 { get { return "cl0FunctionBlockSafetyGateMonitorPageFunctionTestComboxParam1"; } }

            public static string cl0FunctionBlockSafetyGateMonitorPageFunctionTestComboxParam2 { get { return "cl0FunctionBlockSafetyGateMonitorPageFunctionTestComboxParam2"; } }

            /// <summary>
            /// InputType takes five ComboxParam options, numbered 1 to 5 with no gap.
            /// </summary>
            public static string cl0FunctionBlockSafetyGateMonitorPageInputType { get { return "cl0FunctionBlockSafetyGateMonitorPageInputType"; } }

            public static string cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam1 { get { return "cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam1"; } }

            public static string cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam2 { get { return "cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam2"; } }

            public static string cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam3 { get { return "cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam3"; } }

            public static string cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam4 { get { return "cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam4"; } }

            public static string cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam5 { get { return "cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam5"; } }

            /// <summary>
            /// The key is spelled Mutiplier, matching the property name. The protection field
            /// switch CaptureTimeMultiplier key uses the other spelling, so a text search for
            /// either spelling misses the other key.
            /// </summary>
            public static string cl0FunctionBlockSafetyGateMonitorPageMutiplier { get { return "cl0FunctionBlockSafetyGateMonitorPageMutiplier"; } }

            /// <summary>
            /// SynchronizationTime is paired with its own ValueRange key, following the pattern
            /// used elsewhere in this class.
            /// </summary>
            public static string cl0FunctionBlockSafetyGateMonitorPageSynchronizationTime { get { return "cl0FunctionBlockSafetyGateMonitorPageSynchronizationTime"; } }

            public static string cl0FunctionBlockSafetyGateMonitorPageSynchronizationTimeValueRange { get { return "cl0FunctionBlockSafetyGateMonitorPageSynchronizationTimeValueRange"; } }

            /// <summary>
            /// PageTitle ends the safety gate monitor group because T follows every other Page
            /// suffix here.
            /// </summary>
            public static string cl0FunctionBlockSafetyGateMonitorPageTitle { get { return "cl0FunctionBlockSafetyGateMonitorPageTitle"; } }

            /// <summary>
            /// SequentialMuting sorts after SafetyGateMonitor because e follows a after S. It has
            /// BlockName, IconName, inputs 1 to 8 and outputs 1 to 6.
            /// </summary>
            public static string cl0FunctionBlockSequentialMutingBlockName { get { return "cl0FunctionBlockSequentialMutingBlockName"; } }

            public static string cl0FunctionBlockSequentialMutingIconName { get { return "cl0FunctionBlockSequentialMutingIconName"; } }

            /// <summary>
            /// The sequential muting input keys run Input1 to Input8 with no gap.
            /// </summary>
            public static string cl0FunctionBlockSequentialMutingInput1 { get { return "cl0FunctionBlockSequentialMutingInput1"; } }

            public static string cl0FunctionBlockSequentialMutingInput2 { get { return "cl0FunctionBlockSequentialMutingInput2"; } }

            public static string cl0FunctionBlockSequentialMutingInput3 { get { return "cl0FunctionBlockSequentialMutingInput3"; } }

            public static string cl0FunctionBlockSequentialMutingInput4 { get { return "cl0FunctionBlockSequentialMutingInput4"; } }

            public static string cl0FunctionBlockSequentialMutingInput5 { get { return "cl0FunctionBlockSequentialMutingInput5"; } }

            public static string cl0FunctionBlockSequentialMutingInput6 { get { return "cl0FunctionBlockSequentialMutingInput6"; } }

            public static string cl0FunctionBlockSequentialMutingInput7 { get { return "cl0FunctionBlockSequentialMutingInput7"; } }

            public static string cl0FunctionBlockSequentialMutingInput8 { get { return "cl0FunctionBlockSequentialMutingInput8"; } }

            /// <summary>
            /// The sequential muting output keys run Output1 to Output6, and no page keys follow
            /// them in this group.
            /// </summary>
            public static string cl0FunctionBlockSequentialMutingOutput1 { get { return "cl0FunctionBlockSequentialMutingOutput1"; } }

            public static string cl0FunctionBlockSequentialMutingOutput2 { get { return "cl0FunctionBlockSequentialMutingOutput2"; } }

            public static string cl0FunctionBlockSequentialMutingOutput3 { get { return "cl0FunctionBlockSequentialMutingOutput3"; } }

            public static string cl0FunctionBlockSequentialMutingOutput4 { get { return "cl0FunctionBlockSequentialMutingOutput4"; } }

            public static string cl0FunctionBlockSequentialMutingOutput5 { get { return "cl0FunctionBlockSequentialMutingOutput5"; } }

            public static string cl0FunctionBlockSequentialMutingOutput6 { get { return "cl0FunctionBlockSequentialMutingOutput6"; } }

            /// <summary>
            /// StartWarning sorts last because t follows e after S. Its keys go BlockName,
            /// ImpulseTime, inputs, LockForwardBackward, then outputs.
            /// </summary>
            public static string cl0FunctionBlockStartWarningBlockName { get { return "cl0FunctionBlockStartWarningBlockName"; } }

            /// <summary>
            /// ImpulseTime sits between BlockName and Input1 because m sorts before n after I.
            /// </summary>
            public static string cl0FunctionBlockStartWarningImpulseTime { get { return "cl0FunctionBlockStartWarningImpulseTime"; } }

            /// <summary>
            /// ImpulseTimeValueRange is the last ValueRange key in the class. Like the others, it
            /// immediately follows its base key.
            /// </summary>
            public static string cl0FunctionBlockStartWarningImpulseTimeValueRange { get { return "cl0FunctionBlockStartWarningImpulseTimeValueRange"; } }

            /// <summary>
            /// The start warning input keys run Input1 to Input6.
            /// </summary>
            public static string cl0FunctionBlockStartWarningInput1 { get { return "cl0FunctionBlockStartWarningInput1"; } }

            public static string cl0FunctionBlockStartWarningInput2 { get { return "cl0FunctionBlockStartWarningInput2"; } }

            public static string cl0FunctionBlockStartWarningInput3 { get { return "cl0FunctionBlockStartWarningInput3"; } }

            public static string cl0FunctionBlockStartWarningInput4 { get { return "cl0FunctionBlockStartWarningInput4"; } }

            public static string cl0FunctionBlockStartWarningInput5 { get { return "cl0FunctionBlockStartWarningInput5"; } }

            public static string cl0FunctionBlockStartWarningInput6 { get { return "cl0FunctionBlockStartWarningInput6"; } }

            /// <summary>
            /// LockForwardBackward takes two ComboxParam options and sorts after the inputs because
            /// L follows I.
            /// </summary>
            public static string cl0FunctionBlockStartWarningLockForwardBackward { get { return "cl0FunctionBlockStartWarningLockForwardBackward"; } }

            public static string cl0FunctionBlockStartWarningLockForwardBackwardComboxParam1 { get { return "cl0FunctionBlockStartWarningLockForwardBackwardComboxParam1"; } }

            public static string cl0FunctionBlockStartWarningLockForwardBackwardComboxParam2 { get { return "cl0FunctionBlockStartWarningLockForwardBackwardComboxParam2"; } }

            /// <summary>
            /// The start warning outputs are Output1 and Output2.
            /// </summary>
            public static string cl0FunctionBlockStartWarningOutput1 { get { return "cl0FunctionBlockStartWarningOutput1"; } }

            /// <summary>
            /// These keys are properties rather than const fields, so they cannot appear in switch
            /// case labels, attribute arguments or default parameter values, which all need
            /// compile-time constants. Callers read their values from this assembly at run time
            /// instead of having them copied in at compile time.
            /// </summary>
            public static string cl0FunctionBlockStartWarningOutput2 { get { return "cl0FunctionBlockStartWarningOutput2"; } }

        }
    }
}
