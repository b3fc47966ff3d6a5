/*
 * Turns text keys for function blocks into read-only static string properties of ResourceHelper,
 * so callers write a property name instead of passing an id. Every getter makes the same single
 * call: it passes the ResourceIds member with the same name to ResourcePackage.GetString and
 * returns the result unchanged. There is no field or cache in between, so the lookup runs again on
 * every read and the properties keep no state of their own. The keys come in runs for each block:
 * block and icon names, numbered input and output labels, parameter-page captions with their
 * value-range and choice texts, and, last, the tree-category names.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocks.Resources {
    using Dorreren.ResourceManagement;
    using Norvatec.Nessy.Misc.Utils;
    
    
    public static partial class ResourceHelper {
        
        /// <summary>
        /// The string a getter returns depends only on the ResourceIds member it passes, and each
        /// property is named exactly like that member. The compiler checks that the id exists but
        /// not that the pairing is right. A getter copied from its neighbour and left pointing at
        /// the neighbour's id still builds and quietly shows the wrong text.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberErrorOutputCombination {
            get {
                // This getter names ResourceIds without the class prefix that most getters below
                // use. Inside ResourceHelper the simple name resolves to the same member as
                // ResourceHelper.ResourceIds, so both forms fetch the same entry.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberErrorOutputCombination);
            }
        }
        
        /// <summary>
        /// The Part2 parameter-page texts for the protection field switch are split into a caption
        /// key and separately numbered Param keys. Adding another choice therefore means adding
        /// both a ResourceIds member and a matching getter here.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberOfErrorInputs {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberOfErrorInputs);
            }
        }
        
        /// <summary>
        /// This is the first of two numbered parameter texts under the error-input caption above.
        /// Its number is part of the key name, so callers pick the entry by property, not by an
        /// index.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberOfErrorInputsParam1 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberOfErrorInputsParam1);
            }
        }
        
        /// <summary>
        /// This is the second numbered parameter text for the same caption. Nothing in this class
        /// ties Param1 and Param2 together, so keeping their order consistent with the caption is
        /// up to whoever edits the resources.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberOfErrorInputsParam2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageNumberOfErrorInputsParam2);
            }
        }
        
        /// <summary>
        /// The Reset block's run starts here. BlockName and IconName are separate keys, so the name
        /// shown for the block and the text tied to its icon can differ, and each must be edited on
        /// its own.
        /// </summary>
        public static string cl0FunctionBlockResetBlockName {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetBlockName);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one does no null or empty check and has no fallback text.
        /// Whatever GetString yields for this id, including how it reports an absent entry, reaches
        /// the caller as is.
        /// </summary>
        public static string cl0FunctionBlockResetIconName {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetIconName);
            }
        }
        
        /// <summary>
        /// Reset has input labels numbered 1 through 8, one property per index. No method here maps
        /// a number to a property, so code that needs label n must pick the matching property
        /// itself.
        /// </summary>
        public static string cl0FunctionBlockResetInput1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetInput1);
            }
        }
        
        /// <summary>
        /// The second Reset input label is fetched by its own id. Changing its text means editing
        /// the resource entry, not this code, because the getter only forwards the id.
        /// </summary>
        public static string cl0FunctionBlockResetInput2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetInput2);
            }
        }
        
        /// <summary>
        /// The third Reset input label follows the same one-id, one-call pattern as its neighbours.
        /// </summary>
        public static string cl0FunctionBlockResetInput3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetInput3);
            }
        }
        
        /// <summary>
        /// The fourth Reset input label. Renaming the property without renaming its ResourceIds
        /// member breaks the build at this line, because the getter refers to the id by the same
        /// name.
        /// </summary>
        public static string cl0FunctionBlockResetInput4 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetInput4);
            }
        }
        
        /// <summary>
        /// The fifth Reset input label. Because the getter keeps no copy, a reader always gets the
        /// string GetString returns at that moment.
        /// </summary>
        public static string cl0FunctionBlockResetInput5 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetInput5);
            }
        }
        
        /// <summary>
        /// The sixth Reset input label.
        /// </summary>
        public static string cl0FunctionBlockResetInput6 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetInput6);
            }
        }
        
        /// <summary>
        /// The seventh Reset input label.
        /// </summary>
        public static string cl0FunctionBlockResetInput7 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetInput7);
            }
        }
        
        /// <summary>
        /// The eighth Reset input label is the highest input index for Reset among these keys. A
        /// ninth label would need a new id and a new getter.
        /// </summary>
        public static string cl0FunctionBlockResetInput8 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetInput8);
            }
        }
        
        /// <summary>
        /// Reset has three output labels, numbered 1 to 3, each with its own key. They follow the
        /// eight inputs in name order.
        /// </summary>
        public static string cl0FunctionBlockResetOutput1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetOutput1);
            }
        }
        
        /// <summary>
        /// The second Reset output label.
        /// </summary>
        public static string cl0FunctionBlockResetOutput2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetOutput2);
            }
        }
        
        /// <summary>
        /// The third and last Reset output label here.
        /// </summary>
        public static string cl0FunctionBlockResetOutput3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetOutput3);
            }
        }
        
        /// <summary>
        /// These captions belong to the restart page filed under Reset. The minimum reset and
        /// minimum restart pulse times are two distinct keys, so each caption can be worded
        /// separately.
        /// </summary>
        public static string cl0FunctionBlockResetRestartPageMinResetPulseTime {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetRestartPageMinResetPulseTime);
            }
        }
        
        /// <summary>
        /// This is the minimum-restart-pulse caption, the partner of the reset caption above.
        /// Swapping the two ids between these getters would still compile but would show each
        /// caption in the other's place.
        /// </summary>
        public static string cl0FunctionBlockResetRestartPageMinRestartPulseTime {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetRestartPageMinRestartPulseTime);
            }
        }
        
        /// <summary>
        /// The two ComboxParam keys hold the choice texts for the pulse-time selection. Each choice
        /// is a separate string, and their order is set only by the numbers in the names.
        /// </summary>
        public static string cl0FunctionBlockResetRestartPagePulseTimeComboxParam1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetRestartPagePulseTimeComboxParam1);
            }
        }
        
        /// <summary>
        /// The second pulse-time choice text.
        /// </summary>
        public static string cl0FunctionBlockResetRestartPagePulseTimeComboxParam2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetRestartPagePulseTimeComboxParam2);
            }
        }
        
        /// <summary>
        /// This is the title for the same restart page. The getters are kept in name order, so this
        /// title sits after the page's captions rather than before them.
        /// </summary>
        public static string cl0FunctionBlockResetRestartPageTitle {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockResetRestartPageTitle);
            }
        }
        
        /// <summary>
        /// The Restart block has the same layout as Reset: block and icon names, eight inputs and
        /// three outputs. Only the key prefix differs, so a wording change meant for both blocks
        /// has to be made under both sets of keys.
        /// </summary>
        public static string cl0FunctionBlockRestartBlockName {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRestartBlockName);
            }
        }
        
        /// <summary>
        /// The icon-name text for Restart, kept separate from its block name.
        /// </summary>
        public static string cl0FunctionBlockRestartIconName {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRestartIconName);
            }
        }
        
        /// <summary>
        /// Restart input labels, numbered 1 through 8, one id each.
        /// </summary>
        public static string cl0FunctionBlockRestartInput1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRestartInput1);
            }
        }
        
        /// <summary>
        /// The second Restart input label.
        /// </summary>
        public static string cl0FunctionBlockRestartInput2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRestartInput2);
            }
        }
        
        /// <summary>
        /// The third Restart input label.
        /// </summary>
        public static string cl0FunctionBlockRestartInput3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRestartInput3);
            }
        }
        
        /// <summary>
        /// The fourth Restart input label.
        /// </summary>
        public static string cl0FunctionBlockRestartInput4 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRestartInput4);
            }
        }
        
        /// <summary>
        /// The fifth Restart input label.
        /// </summary>
        public static string cl0FunctionBlockRestartInput5 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRestartInput5);
            }
        }
        
        /// <summary>
        /// The sixth Restart input label.
        /// </summary>
        public static string cl0FunctionBlockRestartInput6 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRestartInput6);
            }
        }
        
        /// <summary>
        /// The seventh Restart input label.
        /// </summary>
        public static string cl0FunctionBlockRestartInput7 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRestartInput7);
            }
        }
        
        /// <summary>
        /// The eighth and last Restart input label.
        /// </summary>
        public static string cl0FunctionBlockRestartInput8 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRestartInput8);
            }
        }
        
        /// <summary>
        /// Restart output labels, numbered 1 to 3, like Reset's.
        /// </summary>
        public static string cl0FunctionBlockRestartOutput1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRestartOutput1);
            }
        }
        
        /// <summary>
        /// The second Restart output label.
        /// </summary>
        public static string cl0FunctionBlockRestartOutput2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRestartOutput2);
            }
        }
        
        /// <summary>
        /// The third Restart output label.
        /// </summary>
        public static string cl0FunctionBlockRestartOutput3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRestartOutput3);
            }
        }
        
        /// <summary>
        /// Routing's counts run the other way from Reset and Restart: one input label and output
        /// labels numbered 1 through 8.
        /// </summary>
        public static string cl0FunctionBlockRoutingBlockName {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRoutingBlockName);
            }
        }
        
        /// <summary>
        /// The icon-name text for Routing.
        /// </summary>
        public static string cl0FunctionBlockRoutingIconName {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRoutingIconName);
            }
        }
        
        /// <summary>
        /// The single Routing input label. There is no Input2 key for this block among these
        /// getters.
        /// </summary>
        public static string cl0FunctionBlockRoutingInput1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRoutingInput1);
            }
        }
        
        /// <summary>
        /// Routing output labels start here and continue in numeric order through Output8.
        /// </summary>
        public static string cl0FunctionBlockRoutingOutput1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRoutingOutput1);
            }
        }
        
        /// <summary>
        /// The second Routing output label.
        /// </summary>
        public static string cl0FunctionBlockRoutingOutput2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRoutingOutput2);
            }
        }
        
        /// <summary>
        /// The third Routing output label.
        /// </summary>
        public static string cl0FunctionBlockRoutingOutput3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRoutingOutput3);
            }
        }
        
        /// <summary>
        /// The fourth Routing output label.
        /// </summary>
        public static string cl0FunctionBlockRoutingOutput4 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRoutingOutput4);
            }
        }
        
        /// <summary>
        /// The fifth Routing output label.
        /// </summary>
        public static string cl0FunctionBlockRoutingOutput5 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRoutingOutput5);
            }
        }
        
        /// <summary>
        /// The sixth Routing output label.
        /// </summary>
        public static string cl0FunctionBlockRoutingOutput6 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRoutingOutput6);
            }
        }
        
        /// <summary>
        /// The seventh Routing output label.
        /// </summary>
        public static string cl0FunctionBlockRoutingOutput7 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRoutingOutput7);
            }
        }
        
        /// <summary>
        /// The eighth Routing output label, the last of the run.
        /// </summary>
        public static string cl0FunctionBlockRoutingOutput8 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRoutingOutput8);
            }
        }
        
        /// <summary>
        /// The RsFlipFlop run has two input labels, two output labels and a page title. None of its
        /// keys here are parameter captions or choice lists.
        /// </summary>
        public static string cl0FunctionBlockRsFlipFlopBlockName {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRsFlipFlopBlockName);
            }
        }
        
        /// <summary>
        /// The icon-name text for RsFlipFlop.
        /// </summary>
        public static string cl0FunctionBlockRsFlipFlopIconName {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRsFlipFlopIconName);
            }
        }
        
        /// <summary>
        /// The first RsFlipFlop input label.
        /// </summary>
        public static string cl0FunctionBlockRsFlipFlopInput1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRsFlipFlopInput1);
            }
        }
        
        /// <summary>
        /// The second RsFlipFlop input label.
        /// </summary>
        public static string cl0FunctionBlockRsFlipFlopInput2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRsFlipFlopInput2);
            }
        }
        
        /// <summary>
        /// The first RsFlipFlop output label.
        /// </summary>
        public static string cl0FunctionBlockRsFlipFlopOutput1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRsFlipFlopOutput1);
            }
        }
        
        /// <summary>
        /// The second RsFlipFlop output label.
        /// </summary>
        public static string cl0FunctionBlockRsFlipFlopOutput2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRsFlipFlopOutput2);
            }
        }
        
        /// <summary>
        /// The page title for RsFlipFlop. It is the only page text this block has among these keys.
        /// </summary>
        public static string cl0FunctionBlockRsFlipFlopPageTitle {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockRsFlipFlopPageTitle);
            }
        }
        
        /// <summary>
        /// The SafetyGateMonitor run begins with its block name. Its input labels, output labels
        /// and page texts follow in name order.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorBlockName {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorBlockName);
            }
        }
        
        /// <summary>
        /// The first SafetyGateMonitor input label. Input labels here are addressed only by the
        /// number in the property name.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorInput1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorInput1);
            }
        }
        
        /// <summary>
        /// The second SafetyGateMonitor input label.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorInput2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorInput2);
            }
        }
        
        /// <summary>
        /// The third SafetyGateMonitor input label.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorInput3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorInput3);
            }
        }
        
        /// <summary>
        /// The fourth SafetyGateMonitor input label.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorInput4 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorInput4);
            }
        }
        
        /// <summary>
        /// This label's id and property both carry the number 6. Callers must use this exact name
        /// for it.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorInput6 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorInput6);
            }
        }
        
        /// <summary>
        /// SafetyGateMonitor output labels, numbered 1 through 6.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorOutput1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorOutput1);
            }
        }
        
        /// <summary>
        /// The second SafetyGateMonitor output label.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorOutput2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorOutput2);
            }
        }
        
        /// <summary>
        /// The third SafetyGateMonitor output label.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorOutput3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorOutput3);
            }
        }
        
        /// <summary>
        /// The fourth SafetyGateMonitor output label.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorOutput4 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorOutput4);
            }
        }
        
        /// <summary>
        /// The fifth SafetyGateMonitor output label.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorOutput5 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorOutput5);
            }
        }
        
        /// <summary>
        /// The sixth SafetyGateMonitor output label.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorOutput6 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorOutput6);
            }
        }
        
        /// <summary>
        /// Each discrepancy-time pair has a caption key and a separate ValueRange key. The range is
        /// returned only as text: these getters neither parse it nor enforce it on any value.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair1);
            }
        }
        
        /// <summary>
        /// This is the range text for pair 1. Here the pair number comes before ValueRange, which
        /// differs from the Thc page keys further down.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair1ValueRange {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair1ValueRange);
            }
        }
        
        /// <summary>
        /// The caption for discrepancy-time pair 2.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair2);
            }
        }
        
        /// <summary>
        /// The range text for pair 2.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair2ValueRange {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageDiscrepancyTimePair2ValueRange);
            }
        }
        
        /// <summary>
        /// The function-test caption has two choice texts as separate ComboxParam keys, numbered 1
        /// and 2.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageFunctionTest {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageFunctionTest);
            }
        }
        
        /// <summary>
        /// The first function-test choice text.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageFunctionTestComboxParam1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageFunctionTestComboxParam1);
            }
        }
        
        /// <summary>
        /// The second function-test choice text.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageFunctionTestComboxParam2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageFunctionTestComboxParam2);
            }
        }
        
        /// <summary>
        /// The input-type caption goes with five choice texts, ComboxParam1 through ComboxParam5,
        /// each fetched by its own id.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageInputType {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageInputType);
            }
        }
        
        /// <summary>
        /// The first input-type choice text.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam1);
            }
        }
        
        /// <summary>
        /// The second input-type choice text.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam2);
            }
        }
        
        /// <summary>
        /// The third input-type choice text.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam3);
            }
        }
        
        /// <summary>
        /// The fourth input-type choice text.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam4 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam4);
            }
        }
        
        /// <summary>
        /// The fifth and last input-type choice text.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam5 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageInputTypeComboxParam5);
            }
        }
        
        /// <summary>
        /// The property name is spelled exactly like its ResourceIds member. Callers and any code
        /// that searches for this key must use the same spelling.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageMutiplier {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageMutiplier);
            }
        }
        
        /// <summary>
        /// The synchronization-time caption, with its range text in the next key.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageSynchronizationTime {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageSynchronizationTime);
            }
        }
        
        /// <summary>
        /// The range text for synchronization time, returned as plain text like the other
        /// ValueRange keys.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageSynchronizationTimeValueRange {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageSynchronizationTimeValueRange);
            }
        }
        
        /// <summary>
        /// The page title for SafetyGateMonitor.
        /// </summary>
        public static string cl0FunctionBlockSafetyGateMonitorPageTitle {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSafetyGateMonitorPageTitle);
            }
        }
        
        /// <summary>
        /// SequentialMuting has block and icon names, input labels numbered 1 through 8 and output
        /// labels numbered 1 through 6.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingBlockName {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingBlockName);
            }
        }
        
        /// <summary>
        /// The icon-name text for SequentialMuting.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingIconName {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingIconName);
            }
        }
        
        /// <summary>
        /// SequentialMuting input labels start here, one id per index.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingInput1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingInput1);
            }
        }
        
        /// <summary>
        /// The second SequentialMuting input label.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingInput2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingInput2);
            }
        }
        
        /// <summary>
        /// The third SequentialMuting input label.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingInput3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingInput3);
            }
        }
        
        /// <summary>
        /// The fourth SequentialMuting input label.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingInput4 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingInput4);
            }
        }
        
        /// <summary>
        /// The fifth SequentialMuting input label.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingInput5 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingInput5);
            }
        }
        
        /// <summary>
        /// The sixth SequentialMuting input label.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingInput6 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingInput6);
            }
        }
        
        /// <summary>
        /// The seventh SequentialMuting input label.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingInput7 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingInput7);
            }
        }
        
        /// <summary>
        /// The eighth SequentialMuting input label.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingInput8 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingInput8);
            }
        }
        
        /// <summary>
        /// SequentialMuting output labels, numbered 1 through 6.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingOutput1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingOutput1);
            }
        }
        
        /// <summary>
        /// The second SequentialMuting output label.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingOutput2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingOutput2);
            }
        }
        
        /// <summary>
        /// The third SequentialMuting output label.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingOutput3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingOutput3);
            }
        }
        
        /// <summary>
        /// The fourth SequentialMuting output label.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingOutput4 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingOutput4);
            }
        }
        
        /// <summary>
        /// The fifth SequentialMuting output label.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingOutput5 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingOutput5);
            }
        }
        
        /// <summary>
        /// The sixth SequentialMuting output label.
        /// </summary>
        public static string cl0FunctionBlockSequentialMutingOutput6 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockSequentialMutingOutput6);
            }
        }
        
        /// <summary>
        /// The StartWarning run mixes port labels with time captions. Impulse, release, signal and
        /// waiting times each have a caption key and a ValueRange key, while TimeMultiplier has
        /// only a caption.
        /// </summary>
        public static string cl0FunctionBlockStartWarningBlockName {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningBlockName);
            }
        }
        
        /// <summary>
        /// The impulse-time caption, whose range text follows in the next key.
        /// </summary>
        public static string cl0FunctionBlockStartWarningImpulseTime {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningImpulseTime);
            }
        }
        
        /// <summary>
        /// The range text for impulse time.
        /// </summary>
        public static string cl0FunctionBlockStartWarningImpulseTimeValueRange {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningImpulseTimeValueRange);
            }
        }
        
        /// <summary>
        /// StartWarning input labels, numbered 1 through 6.
        /// </summary>
        public static string cl0FunctionBlockStartWarningInput1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningInput1);
            }
        }
        
        /// <summary>
        /// The second StartWarning input label.
        /// </summary>
        public static string cl0FunctionBlockStartWarningInput2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningInput2);
            }
        }
        
        /// <summary>
        /// The third StartWarning input label.
        /// </summary>
        public static string cl0FunctionBlockStartWarningInput3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningInput3);
            }
        }
        
        /// <summary>
        /// The fourth StartWarning input label.
        /// </summary>
        public static string cl0FunctionBlockStartWarningInput4 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningInput4);
            }
        }
        
        /// <summary>
        /// The fifth StartWarning input label.
        /// </summary>
        public static string cl0FunctionBlockStartWarningInput5 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningInput5);
            }
        }
        
        /// <summary>
        /// The sixth StartWarning input label.
        /// </summary>
        public static string cl0FunctionBlockStartWarningInput6 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningInput6);
            }
        }
        
        /// <summary>
        /// The forward/backward lock caption, followed by its two choice texts as ComboxParam1 and
        /// ComboxParam2.
        /// </summary>
        public static string cl0FunctionBlockStartWarningLockForwardBackward {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningLockForwardBackward);
            }
        }
        
        /// <summary>
        /// The first lock choice text.
        /// </summary>
        public static string cl0FunctionBlockStartWarningLockForwardBackwardComboxParam1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningLockForwardBackwardComboxParam1);
            }
        }
        
        /// <summary>
        /// The second lock choice text.
        /// </summary>
        public static string cl0FunctionBlockStartWarningLockForwardBackwardComboxParam2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningLockForwardBackwardComboxParam2);
            }
        }
        
        /// <summary>
        /// StartWarning output labels, numbered 1 through 7.
        /// </summary>
        public static string cl0FunctionBlockStartWarningOutput1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningOutput1);
            }
        }
        
        /// <summary>
        /// The second StartWarning output label.
        /// </summary>
        public static string cl0FunctionBlockStartWarningOutput2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningOutput2);
            }
        }
        
        /// <summary>
        /// The third StartWarning output label.
        /// </summary>
        public static string cl0FunctionBlockStartWarningOutput3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningOutput3);
            }
        }
        
        /// <summary>
        /// The fourth StartWarning output label.
        /// </summary>
        public static string cl0FunctionBlockStartWarningOutput4 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningOutput4);
            }
        }
        
        /// <summary>
        /// The fifth StartWarning output label.
        /// </summary>
        public static string cl0FunctionBlockStartWarningOutput5 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningOutput5);
            }
        }
        
        /// <summary>
        /// The sixth StartWarning output label.
        /// </summary>
        public static string cl0FunctionBlockStartWarningOutput6 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningOutput6);
            }
        }
        
        /// <summary>
        /// The seventh StartWarning output label, the last of the outputs.
        /// </summary>
        public static string cl0FunctionBlockStartWarningOutput7 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningOutput7);
            }
        }
        
        /// <summary>
        /// The page title for StartWarning. In name order it falls between the outputs and the time
        /// captions.
        /// </summary>
        public static string cl0FunctionBlockStartWarningPageTitle {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningPageTitle);
            }
        }
        
        /// <summary>
        /// The release-time caption.
        /// </summary>
        public static string cl0FunctionBlockStartWarningReleaseTime {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningReleaseTime);
            }
        }
        
        /// <summary>
        /// The range text for release time.
        /// </summary>
        public static string cl0FunctionBlockStartWarningReleaseTimeValueRange {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningReleaseTimeValueRange);
            }
        }
        
        /// <summary>
        /// The signal-time caption.
        /// </summary>
        public static string cl0FunctionBlockStartWarningSignalTime {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningSignalTime);
            }
        }
        
        /// <summary>
        /// The range text for signal time.
        /// </summary>
        public static string cl0FunctionBlockStartWarningSignalTimeValueRange {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningSignalTimeValueRange);
            }
        }
        
        /// <summary>
        /// The time-multiplier caption. Unlike the time captions around it, it has no ValueRange
        /// key.
        /// </summary>
        public static string cl0FunctionBlockStartWarningTimeMultiplier {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningTimeMultiplier);
            }
        }
        
        /// <summary>
        /// The waiting-time caption.
        /// </summary>
        public static string cl0FunctionBlockStartWarningWaitingTime {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningWaitingTime);
            }
        }
        
        /// <summary>
        /// The range text for waiting time, the last StartWarning key.
        /// </summary>
        public static string cl0FunctionBlockStartWarningWaitingTimeValueRange {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockStartWarningWaitingTimeValueRange);
            }
        }
        
        /// <summary>
        /// In the Thc page keys the pair number comes after ValueRange (PairValueRange1), whereas
        /// SafetyGateMonitor puts it before (Pair1ValueRange). A search or generator that expects
        /// one pattern misses the other. These names are used exactly as spelled.
        /// </summary>
        public static string cl0FunctionBlockThcPageDiscrepanyTimeMutiplier {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockThcPageDiscrepanyTimeMutiplier);
            }
        }
        
        /// <summary>
        /// The caption for Thc discrepancy-time pair 1.
        /// </summary>
        public static string cl0FunctionBlockThcPageDiscrepanyTimePair1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockThcPageDiscrepanyTimePair1);
            }
        }
        
        /// <summary>
        /// The caption for Thc discrepancy-time pair 2.
        /// </summary>
        public static string cl0FunctionBlockThcPageDiscrepanyTimePair2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockThcPageDiscrepanyTimePair2);
            }
        }
        
        /// <summary>
        /// The range text for pair 1, named with the number at the end.
        /// </summary>
        public static string cl0FunctionBlockThcPageDiscrepanyTimePairValueRange1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockThcPageDiscrepanyTimePairValueRange1);
            }
        }
        
        /// <summary>
        /// The range text for pair 2.
        /// </summary>
        public static string cl0FunctionBlockThcPageDiscrepanyTimePairValueRange2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockThcPageDiscrepanyTimePairValueRange2);
            }
        }
        
        /// <summary>
        /// The page title for Thc.
        /// </summary>
        public static string cl0FunctionBlockThcPageTitle {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockThcPageTitle);
            }
        }
        
        /// <summary>
        /// Eleven TreeType keys follow, from CounterAndCycle to StartFlank, each a category label
        /// fetched by its own id. Like the rest, they are in name order, so a new category belongs
        /// at its alphabetical place.
        /// </summary>
        public static string cl0FunctionBlockTreeTypeCounterAndCycle {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockTreeTypeCounterAndCycle);
            }
        }
        
        /// <summary>
        /// The Delays category label.
        /// </summary>
        public static string cl0FunctionBlockTreeTypeDelays {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockTreeTypeDelays);
            }
        }
        
        /// <summary>
        /// The EdmOutBlock category label.
        /// </summary>
        public static string cl0FunctionBlockTreeTypeEdmOutBlock {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockTreeTypeEdmOutBlock);
            }
        }
        
        /// <summary>
        /// The FunctionBlock category label.
        /// </summary>
        public static string cl0FunctionBlockTreeTypeFunctionBlock {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockTreeTypeFunctionBlock);
            }
        }
        
        /// <summary>
        /// The Logic category label.
        /// </summary>
        public static string cl0FunctionBlockTreeTypeLogic {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockTreeTypeLogic);
            }
        }
        
        /// <summary>
        /// The Muting category label. It is a separate key from PressMuting, so the two labels
        /// change independently.
        /// </summary>
        public static string cl0FunctionBlockTreeTypeMuting {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockTreeTypeMuting);
            }
        }
        
        /// <summary>
        /// The Other category label.
        /// </summary>
        public static string cl0FunctionBlockTreeTypeOther {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockTreeTypeOther);
            }
        }
        
        /// <summary>
        /// The Press category label.
        /// </summary>
        public static string cl0FunctionBlockTreeTypePress {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockTreeTypePress);
            }
        }
        
        /// <summary>
        /// The PressMuting category label.
        /// </summary>
        public static string cl0FunctionBlockTreeTypePressMuting {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockTreeTypePressMuting);
            }
        }
        
        /// <summary>
        /// The Remote category label.
        /// </summary>
        public static string cl0FunctionBlockTreeTypeRemote {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockTreeTypeRemote);
            }
        }
        
        /// <summary>
        /// The StartFlank category label, the last getter here. It makes the same single GetString
        /// call as every other property.
        /// </summary>
        public static string cl0FunctionBlockTreeTypeStartFlank {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockTreeTypeStartFlank);
            }
        }
    }
}
