/*
 * Supplies string keys for function-block texts through the nested ResourceIds class, where each
 * read-only static property returns a literal that matches its own name character for character.
 * Callers write a member access such as ResourceIds.cl0FunctionBlockLatchInput1 instead of a
 * hand-typed string, so a misspelled member fails to compile while a misspelled literal would not.
 * There are no fields, no shared state and no required call order: every getter returns a fixed
 * constant and may be read at any time from any thread. The keys here are grouped by block:
 * InputsDiscrepancyCheck, JkFlipFlop, Latch, LightCurtainMonitoring, LogGenerator, MagneticSwitch,
 * MultiEnable, MultiOperator, MultiRoute, Muting and NBreak. Both the declaring classes are
 * partial, so more members can join ResourceIds under the same type.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocks.Resources {
    
    /// <summary>
    /// Class to provide typesafety around resource string lookup.
    /// </summary>
    public static partial class ResourceHelper {
        
        public static partial class ResourceIds {
            
            /// <summary>
            /// Returns "cl0FunctionBlockInputsDiscrepancyCheckOutput6", the property name written
            /// out as a literal. Nothing in the compiler ties the two together. If the property is
            /// renamed and the literal is left alone, callers keep compiling against the new name
            /// but receive the old text. If the literal is edited and the name is left alone, the
            /// name no longer describes the key it returns. Change both in the same edit.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckOutput6 {
                get {
                    // A string literal is a compile-time constant and the runtime interns it, so
                    // every read returns the same instance and allocates nothing. Because this is
                    // a property and not a const, consumers in other assemblies read the value at
                    // run time rather than copying it into their own compiled code. A changed
                    // literal therefore reaches them without recompiling them.
                    return "cl0FunctionBlockInputsDiscrepancyCheckOutput6";
                }
            }
            
            /// <summary>
            /// Output6 and Output7 belong to a numbered series in which only the trailing digit
            /// differs. Output7 and Output6 share every character up to the last one. Choosing the
            /// wrong neighbour from autocomplete compiles cleanly and silently returns the other
            /// key.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckOutput7 {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckOutput7";
                }
            }
            
            /// <summary>
            /// Opens a base-plus-parameters group: PageInputMode is followed by
            /// PageInputModeParameter1 and PageInputModeParameter2. Each parameter key is the base
            /// text with a suffix appended. For example,
            /// "cl0FunctionBlockInputsDiscrepancyCheckPageInputMode" + "Parameter1" gives exactly
            /// the value of the next property. A key built that way at run time gets none of the
            /// compile-time checking that a member access gets.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckPageInputMode {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckPageInputMode";
                }
            }
            
            /// <summary>
            /// The parameter number is part of the literal. Parameter1 and Parameter2 are two
            /// separate strings, not an index applied to the PageInputMode key.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckPageInputModeParameter1 {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckPageInputModeParameter1";
                }
            }
            
            /// <summary>
            /// Second and final parameter key for PageInputMode among these members. The same
            /// Parameter1/Parameter2 shape repeats for PageSafeConditionMonitoring below.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckPageInputModeParameter2 {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckPageInputModeParameter2";
                }
            }
            
            /// <summary>
            /// Base key of the second base-plus-parameters group on this page. Its two parameter
            /// keys follow the same suffix rule as PageInputMode: the base literal plus
            /// "Parameter1" or "Parameter2".
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckPageSafeConditionMonitoring {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckPageSafeConditionMonitoring";
                }
            }
            
            /// <summary>
            /// Equals the base key from the line above with "Parameter1" appended. The two values
            /// differ only in that tail.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckPageSafeConditionMonitoringParameter1 {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckPageSafeConditionMonitoringParameter1";
                }
            }
            
            /// <summary>
            /// Equals the base key with "Parameter2" appended. It closes the
            /// SafeConditionMonitoring group.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckPageSafeConditionMonitoringParameter2 {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckPageSafeConditionMonitoringParameter2";
                }
            }
            
            /// <summary>
            /// Page title key for the InputsDiscrepancyCheck block. Compare the MultiOperator block
            /// further down, which uses a key ending in "Title" rather than "PageTitle". Callers
            /// must pick the member that exists for each block rather than assume one pattern.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckPageTitle {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckPageTitle";
                }
            }
            
            /// <summary>
            /// Both StateMonitor keys begin with
            /// "cl0FunctionBlockInputsDiscrepancyCheckStateMonitor". They differ only from
            /// "AndModeTimer" versus "SwitchOffDelayTimer" onward.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckStateMonitorAndModeTimer {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckStateMonitorAndModeTimer";
                }
            }
            
            /// <summary>
            /// Second StateMonitor key. Members are declared in alphabetical order of name without
            /// regard to case. "AndModeTimer" sorts before "SwitchOffDelayTimer" because A precedes
            /// S.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckStateMonitorSwitchOffDelayTimer {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckStateMonitorSwitchOffDelayTimer";
                }
            }
            
            /// <summary>
            /// TimeRangeTwsm and Twsm are two distinct keys. Despite the shared "Twsm" ending, one
            /// does not derive from the other, and each returns only its own full literal.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckTimeRangeTwsm {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckTimeRangeTwsm";
                }
            }
            
            /// <summary>
            /// Returns the shorter Twsm key. It sorts after TimeRangeTwsm because "Ti" precedes
            /// "Tw".
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckTwsm {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckTwsm";
                }
            }
            
            /// <summary>
            /// Starts the UseDiscrepancyCheckFor group: TurnOff, TurnOn, TurnOnOffDisabled and
            /// TurnOnOffEnabled. All four share the prefix up to "Turn". TurnOff sorts first
            /// because f precedes n.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOff {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOff";
                }
            }
            
            /// <summary>
            /// Note that "…ForTurnOn" is a leading substring of the two keys after it. Code that
            /// matches keys by prefix or StartsWith would treat TurnOn as matching all three,
            /// whereas equality separates them.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOn {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOn";
                }
            }
            
            /// <summary>
            /// Differs from the next property only in "Disabled" versus "Enabled". The value
            /// returned is fixed by which member is named, not by any flag.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOnOffDisabled {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOnOffDisabled";
                }
            }
            
            /// <summary>
            /// Last of the four UseDiscrepancyCheckFor keys. Like the others, it returns its own
            /// name unchanged.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOnOffEnabled {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOnOffEnabled";
                }
            }
            
            /// <summary>
            /// UseStatusInput is followed by UseStatusInput1 and UseStatusInput2. The unnumbered
            /// key is a separate string, not an alias for the first numbered one.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckUseStatusInput {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckUseStatusInput";
                }
            }
            
            /// <summary>
            /// First numbered status-input key. Appending "1" to the UseStatusInput literal
            /// reproduces this value exactly.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckUseStatusInput1 {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckUseStatusInput1";
                }
            }
            
            /// <summary>
            /// Second numbered status-input key and the last InputsDiscrepancyCheck member declared
            /// here.
            /// </summary>
            public static string cl0FunctionBlockInputsDiscrepancyCheckUseStatusInput2 {
                get {
                    return "cl0FunctionBlockInputsDiscrepancyCheckUseStatusInput2";
                }
            }
            
            /// <summary>
            /// JkFlipFlop group. Among these members it has a BlockName key, Input1 to Input3,
            /// Output1 and Output2, and a PageTitle key. The input and output counts are
            /// independent series.
            /// </summary>
            public static string cl0FunctionBlockJkFlipFlopBlockName {
                get {
                    return "cl0FunctionBlockJkFlipFlopBlockName";
                }
            }
            
            /// <summary>
            /// The JkFlipFlop input keys differ only in the final digit, 1 to 3.
            /// </summary>
            public static string cl0FunctionBlockJkFlipFlopInput1 {
                get {
                    return "cl0FunctionBlockJkFlipFlopInput1";
                }
            }
            
            public static string cl0FunctionBlockJkFlipFlopInput2 {
                get {
                    return "cl0FunctionBlockJkFlipFlopInput2";
                }
            }
            
            public static string cl0FunctionBlockJkFlipFlopInput3 {
                get {
                    return "cl0FunctionBlockJkFlipFlopInput3";
                }
            }
            
            /// <summary>
            /// The output keys for JkFlipFlop run 1 to 2.
            /// </summary>
            public static string cl0FunctionBlockJkFlipFlopOutput1 {
                get {
                    return "cl0FunctionBlockJkFlipFlopOutput1";
                }
            }
            
            public static string cl0FunctionBlockJkFlipFlopOutput2 {
                get {
                    return "cl0FunctionBlockJkFlipFlopOutput2";
                }
            }
            
            /// <summary>
            /// The JkFlipFlop page title key follows the same "PageTitle" ending used by
            /// InputsDiscrepancyCheck, LightCurtainMonitor and MagneticSwitch.
            /// </summary>
            public static string cl0FunctionBlockJkFlipFlopPageTitle {
                get {
                    return "cl0FunctionBlockJkFlipFlopPageTitle";
                }
            }
            
            /// <summary>
            /// Latch group. It declares a BlockName key, then Input1 to Input8 and Output1 to
            /// Output8 here. The input and output series each have eight numbered keys.
            /// </summary>
            public static string cl0FunctionBlockLatchBlockName {
                get {
                    return "cl0FunctionBlockLatchBlockName";
                }
            }
            
            /// <summary>
            /// Latch input keys run from Input1 to Input8. The number is embedded in the literal,
            /// so a caller cannot select one by index without building a string.
            /// </summary>
            public static string cl0FunctionBlockLatchInput1 {
                get {
                    return "cl0FunctionBlockLatchInput1";
                }
            }
            
            public static string cl0FunctionBlockLatchInput2 {
                get {
                    return "cl0FunctionBlockLatchInput2";
                }
            }
            
            public static string cl0FunctionBlockLatchInput3 {
                get {
                    return "cl0FunctionBlockLatchInput3";
                }
            }
            
            /// <summary>
            /// Fourth of the eight Latch input keys. It is identical in shape to its neighbours
            /// apart from the digit.
            /// </summary>
            public static string cl0FunctionBlockLatchInput4 {
                get {
                    return "cl0FunctionBlockLatchInput4";
                }
            }
            
            public static string cl0FunctionBlockLatchInput5 {
                get {
                    return "cl0FunctionBlockLatchInput5";
                }
            }
            
            public static string cl0FunctionBlockLatchInput6 {
                get {
                    return "cl0FunctionBlockLatchInput6";
                }
            }
            
            public static string cl0FunctionBlockLatchInput7 {
                get {
                    return "cl0FunctionBlockLatchInput7";
                }
            }
            
            public static string cl0FunctionBlockLatchInput8 {
                get {
                    return "cl0FunctionBlockLatchInput8";
                }
            }
            
            /// <summary>
            /// Latch output keys begin here and run to Output8, matching the eight input keys in
            /// count.
            /// </summary>
            public static string cl0FunctionBlockLatchOutput1 {
                get {
                    return "cl0FunctionBlockLatchOutput1";
                }
            }
            
            public static string cl0FunctionBlockLatchOutput2 {
                get {
                    return "cl0FunctionBlockLatchOutput2";
                }
            }
            
            public static string cl0FunctionBlockLatchOutput3 {
                get {
                    return "cl0FunctionBlockLatchOutput3";
                }
            }
            
            public static string cl0FunctionBlockLatchOutput4 {
                get {
                    return "cl0FunctionBlockLatchOutput4";
                }
            }
            
            /// <summary>
            /// Fifth of the eight Latch output keys.
            /// </summary>
            public static string cl0FunctionBlockLatchOutput5 {
                get {
                    return "cl0FunctionBlockLatchOutput5";
                }
            }
            
            public static string cl0FunctionBlockLatchOutput6 {
                get {
                    return "cl0FunctionBlockLatchOutput6";
                }
            }
            
            public static string cl0FunctionBlockLatchOutput7 {
                get {
                    return "cl0FunctionBlockLatchOutput7";
                }
            }
            
            /// <summary>
            /// Eighth and last Latch output key.
            /// </summary>
            public static string cl0FunctionBlockLatchOutput8 {
                get {
                    return "cl0FunctionBlockLatchOutput8";
                }
            }
            
            /// <summary>
            /// LightCurtainMonitoring group. It has BlockName and IconName keys, Input1 and Input2,
            /// and Output1 to Output4. The page keys further down use the prefix
            /// "cl0FunctionBlockLightCurtainMonitorPage", without "ing". A text search for one
            /// prefix does not find the other set.
            /// </summary>
            public static string cl0FunctionBlockLightCurtainMonitoringBlockName {
                get {
                    return "cl0FunctionBlockLightCurtainMonitoringBlockName";
                }
            }
            
            /// <summary>
            /// IconName is a separate key from BlockName. The two return different literals even
            /// though both identify the same block by name.
            /// </summary>
            public static string cl0FunctionBlockLightCurtainMonitoringIconName {
                get {
                    return "cl0FunctionBlockLightCurtainMonitoringIconName";
                }
            }
            
            public static string cl0FunctionBlockLightCurtainMonitoringInput1 {
                get {
                    return "cl0FunctionBlockLightCurtainMonitoringInput1";
                }
            }
            
            public static string cl0FunctionBlockLightCurtainMonitoringInput2 {
                get {
                    return "cl0FunctionBlockLightCurtainMonitoringInput2";
                }
            }
            
            /// <summary>
            /// Four LightCurtainMonitoring output keys follow, Output1 to Output4, against two
            /// input keys.
            /// </summary>
            public static string cl0FunctionBlockLightCurtainMonitoringOutput1 {
                get {
                    return "cl0FunctionBlockLightCurtainMonitoringOutput1";
                }
            }
            
            public static string cl0FunctionBlockLightCurtainMonitoringOutput2 {
                get {
                    return "cl0FunctionBlockLightCurtainMonitoringOutput2";
                }
            }
            
            public static string cl0FunctionBlockLightCurtainMonitoringOutput3 {
                get {
                    return "cl0FunctionBlockLightCurtainMonitoringOutput3";
                }
            }
            
            public static string cl0FunctionBlockLightCurtainMonitoringOutput4 {
                get {
                    return "cl0FunctionBlockLightCurtainMonitoringOutput4";
                }
            }
            
            /// <summary>
            /// First LightCurtainMonitorPage key. In the declared alphabetical order these page
            /// keys come after the "…Monitoring…" members because i sorts before p.
            /// DiscrepancyTime, DiscrepancyTimeMultipier and DiscrepancyTimeValueRange share the
            /// DiscrepancyTime stem.
            /// </summary>
            public static string cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTime {
                get {
                    return "cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTime";
                }
            }
            
            /// <summary>
            /// Returns its name unchanged, spelled exactly as the member is spelled. Code that
            /// looks up this key must use this member's text.
            /// </summary>
            public static string cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTimeMultipier {
                get {
                    return "cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTimeMultipier";
                }
            }
            
            /// <summary>
            /// ValueRange key for the LightCurtainMonitor discrepancy time. It is the base
            /// DiscrepancyTime literal with "ValueRange" appended.
            /// </summary>
            public static string cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTimeValueRange {
                get {
                    return "cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTimeValueRange";
                }
            }
            
            /// <summary>
            /// InputType is followed by InputTypeComboxParam1 and InputTypeComboxParam2. These
            /// ComboxParam keys are numbered from 1, and two are declared for this setting.
            /// </summary>
            public static string cl0FunctionBlockLightCurtainMonitorPageInputType {
                get {
                    return "cl0FunctionBlockLightCurtainMonitorPageInputType";
                }
            }
            
            /// <summary>
            /// First InputType ComboxParam key. Its value is the InputType literal plus
            /// "ComboxParam1".
            /// </summary>
            public static string cl0FunctionBlockLightCurtainMonitorPageInputTypeComboxParam1 {
                get {
                    return "cl0FunctionBlockLightCurtainMonitorPageInputTypeComboxParam1";
                }
            }
            
            public static string cl0FunctionBlockLightCurtainMonitorPageInputTypeComboxParam2 {
                get {
                    return "cl0FunctionBlockLightCurtainMonitorPageInputTypeComboxParam2";
                }
            }
            
            /// <summary>
            /// Page title key for LightCurtainMonitor. It ends that block's members.
            /// </summary>
            public static string cl0FunctionBlockLightCurtainMonitorPageTitle {
                get {
                    return "cl0FunctionBlockLightCurtainMonitorPageTitle";
                }
            }
            
            /// <summary>
            /// LogGenerator group. It has a BlockName key and eight numbered inputs and outputs,
            /// the same counts as the Latch group above. The strings are distinct because the block
            /// name is part of each literal.
            /// </summary>
            public static string cl0FunctionBlockLogGeneratorBlockName {
                get {
                    return "cl0FunctionBlockLogGeneratorBlockName";
                }
            }
            
            /// <summary>
            /// LogGenerator input keys run Input1 to Input8.
            /// </summary>
            public static string cl0FunctionBlockLogGeneratorInput1 {
                get {
                    return "cl0FunctionBlockLogGeneratorInput1";
                }
            }
            
            public static string cl0FunctionBlockLogGeneratorInput2 {
                get {
                    return "cl0FunctionBlockLogGeneratorInput2";
                }
            }
            
            public static string cl0FunctionBlockLogGeneratorInput3 {
                get {
                    return "cl0FunctionBlockLogGeneratorInput3";
                }
            }
            
            public static string cl0FunctionBlockLogGeneratorInput4 {
                get {
                    return "cl0FunctionBlockLogGeneratorInput4";
                }
            }
            
            public static string cl0FunctionBlockLogGeneratorInput5 {
                get {
                    return "cl0FunctionBlockLogGeneratorInput5";
                }
            }
            
            public static string cl0FunctionBlockLogGeneratorInput6 {
                get {
                    return "cl0FunctionBlockLogGeneratorInput6";
                }
            }
            
            public static string cl0FunctionBlockLogGeneratorInput7 {
                get {
                    return "cl0FunctionBlockLogGeneratorInput7";
                }
            }
            
            public static string cl0FunctionBlockLogGeneratorInput8 {
                get {
                    return "cl0FunctionBlockLogGeneratorInput8";
                }
            }
            
            /// <summary>
            /// LogGenerator output keys run Output1 to Output8.
            /// </summary>
            public static string cl0FunctionBlockLogGeneratorOutput1 {
                get {
                    return "cl0FunctionBlockLogGeneratorOutput1";
                }
            }
            
            public static string cl0FunctionBlockLogGeneratorOutput2 {
                get {
                    return "cl0FunctionBlockLogGeneratorOutput2";
                }
            }
            
            public static string cl0FunctionBlockLogGeneratorOutput3 {
                get {
                    return "cl0FunctionBlockLogGeneratorOutput3";
                }
            }
            
            public static string cl0FunctionBlockLogGeneratorOutput4 {
                get {
                    return "cl0FunctionBlockLogGeneratorOutput4";
                }
            }
            
            public static string cl0FunctionBlockLogGeneratorOutput5 {
                get {
                    return "cl0FunctionBlockLogGeneratorOutput5";
                }
            }
            
            public static string cl0FunctionBlockLogGeneratorOutput6 {
                get {
                    return "cl0FunctionBlockLogGeneratorOutput6";
                }
            }
            
            public static string cl0FunctionBlockLogGeneratorOutput7 {
                get {
                    return "cl0FunctionBlockLogGeneratorOutput7";
                }
            }
            
            /// <summary>
            /// Last LogGenerator member declared here.
            /// </summary>
            public static string cl0FunctionBlockLogGeneratorOutput8 {
                get {
                    return "cl0FunctionBlockLogGeneratorOutput8";
                }
            }
            
            /// <summary>
            /// MagneticSwitch group. It has the same shape as LightCurtainMonitor: BlockName and
            /// IconName keys, two inputs, a DiscrepancyTime stem with Multipier and ValueRange
            /// variants, InputType with two ComboxParam keys, and PageTitle. It differs in
            /// declaring Output1 and Output2 rather than four outputs.
            /// </summary>
            public static string cl0FunctionBlockMagneticSwitchBlockName {
                get {
                    return "cl0FunctionBlockMagneticSwitchBlockName";
                }
            }
            
            public static string cl0FunctionBlockMagneticSwitchIconName {
                get {
                    return "cl0FunctionBlockMagneticSwitchIconName";
                }
            }
            
            public static string cl0FunctionBlockMagneticSwitchInput1 {
                get {
                    return "cl0FunctionBlockMagneticSwitchInput1";
                }
            }
            
            public static string cl0FunctionBlockMagneticSwitchInput2 {
                get {
                    return "cl0FunctionBlockMagneticSwitchInput2";
                }
            }
            
            /// <summary>
            /// The MagneticSwitch output keys here are Output1 and Output2.
            /// </summary>
            public static string cl0FunctionBlockMagneticSwitchOutput1 {
                get {
                    return "cl0FunctionBlockMagneticSwitchOutput1";
                }
            }
            
            public static string cl0FunctionBlockMagneticSwitchOutput2 {
                get {
                    return "cl0FunctionBlockMagneticSwitchOutput2";
                }
            }
            
            /// <summary>
            /// Unlike LightCurtainMonitor, the MagneticSwitch page keys keep the full block name
            /// "MagneticSwitch" before "Page". Every MagneticSwitch member therefore shares one
            /// prefix.
            /// </summary>
            public static string cl0FunctionBlockMagneticSwitchPageDiscrepancyTime {
                get {
                    return "cl0FunctionBlockMagneticSwitchPageDiscrepancyTime";
                }
            }
            
            public static string cl0FunctionBlockMagneticSwitchPageDiscrepancyTimeMultipier {
                get {
                    return "cl0FunctionBlockMagneticSwitchPageDiscrepancyTimeMultipier";
                }
            }
            
            public static string cl0FunctionBlockMagneticSwitchPageDiscrepancyTimeValueRange {
                get {
                    return "cl0FunctionBlockMagneticSwitchPageDiscrepancyTimeValueRange";
                }
            }
            
            /// <summary>
            /// InputType setting key for MagneticSwitch. Its two ComboxParam keys follow, numbered
            /// 1 and 2.
            /// </summary>
            public static string cl0FunctionBlockMagneticSwitchPageInputType {
                get {
                    return "cl0FunctionBlockMagneticSwitchPageInputType";
                }
            }
            
            public static string cl0FunctionBlockMagneticSwitchPageInputTypeComboxParam1 {
                get {
                    return "cl0FunctionBlockMagneticSwitchPageInputTypeComboxParam1";
                }
            }
            
            public static string cl0FunctionBlockMagneticSwitchPageInputTypeComboxParam2 {
                get {
                    return "cl0FunctionBlockMagneticSwitchPageInputTypeComboxParam2";
                }
            }
            
            /// <summary>
            /// Page title key and the final MagneticSwitch member.
            /// </summary>
            public static string cl0FunctionBlockMagneticSwitchPageTitle {
                get {
                    return "cl0FunctionBlockMagneticSwitchPageTitle";
                }
            }
            
            /// <summary>
            /// MultiEnable group. It has a BlockName key, Input1 to Input8 and Output1 to Output7.
            /// An input number does not imply that an output key with the same number exists.
            /// </summary>
            public static string cl0FunctionBlockMultiEnableBlockName {
                get {
                    return "cl0FunctionBlockMultiEnableBlockName";
                }
            }
            
            /// <summary>
            /// The eight MultiEnable input keys differ only in their last digit.
            /// </summary>
            public static string cl0FunctionBlockMultiEnableInput1 {
                get {
                    return "cl0FunctionBlockMultiEnableInput1";
                }
            }
            
            public static string cl0FunctionBlockMultiEnableInput2 {
                get {
                    return "cl0FunctionBlockMultiEnableInput2";
                }
            }
            
            public static string cl0FunctionBlockMultiEnableInput3 {
                get {
                    return "cl0FunctionBlockMultiEnableInput3";
                }
            }
            
            public static string cl0FunctionBlockMultiEnableInput4 {
                get {
                    return "cl0FunctionBlockMultiEnableInput4";
                }
            }
            
            public static string cl0FunctionBlockMultiEnableInput5 {
                get {
                    return "cl0FunctionBlockMultiEnableInput5";
                }
            }
            
            public static string cl0FunctionBlockMultiEnableInput6 {
                get {
                    return "cl0FunctionBlockMultiEnableInput6";
                }
            }
            
            public static string cl0FunctionBlockMultiEnableInput7 {
                get {
                    return "cl0FunctionBlockMultiEnableInput7";
                }
            }
            
            public static string cl0FunctionBlockMultiEnableInput8 {
                get {
                    return "cl0FunctionBlockMultiEnableInput8";
                }
            }
            
            /// <summary>
            /// MultiEnable output keys start here and stop at Output7 among these members.
            /// </summary>
            public static string cl0FunctionBlockMultiEnableOutput1 {
                get {
                    return "cl0FunctionBlockMultiEnableOutput1";
                }
            }
            
            public static string cl0FunctionBlockMultiEnableOutput2 {
                get {
                    return "cl0FunctionBlockMultiEnableOutput2";
                }
            }
            
            public static string cl0FunctionBlockMultiEnableOutput3 {
                get {
                    return "cl0FunctionBlockMultiEnableOutput3";
                }
            }
            
            public static string cl0FunctionBlockMultiEnableOutput4 {
                get {
                    return "cl0FunctionBlockMultiEnableOutput4";
                }
            }
            
            public static string cl0FunctionBlockMultiEnableOutput5 {
                get {
                    return "cl0FunctionBlockMultiEnableOutput5";
                }
            }
            
            public static string cl0FunctionBlockMultiEnableOutput6 {
                get {
                    return "cl0FunctionBlockMultiEnableOutput6";
                }
            }
            
            /// <summary>
            /// Highest-numbered MultiEnable output key declared here.
            /// </summary>
            public static string cl0FunctionBlockMultiEnableOutput7 {
                get {
                    return "cl0FunctionBlockMultiEnableOutput7";
                }
            }
            
            /// <summary>
            /// MultiOperator group. It has BlockName and IconName keys and Input1 to Input6, then
            /// three settings: NumberOfOperators with two ComboxParam keys, NumberOfStaticReleases
            /// with three, and TriggerCondition with two. It also has a single Output1 and a title
            /// key ending in "Title" rather than "PageTitle".
            /// </summary>
            public static string cl0FunctionBlockMultiOperatorBlockName {
                get {
                    return "cl0FunctionBlockMultiOperatorBlockName";
                }
            }
            
            public static string cl0FunctionBlockMultiOperatorIconName {
                get {
                    return "cl0FunctionBlockMultiOperatorIconName";
                }
            }
            
            /// <summary>
            /// The MultiOperator input keys run 1 to 6.
            /// </summary>
            public static string cl0FunctionBlockMultiOperatorInput1 {
                get {
                    return "cl0FunctionBlockMultiOperatorInput1";
                }
            }
            
            public static string cl0FunctionBlockMultiOperatorInput2 {
                get {
                    return "cl0FunctionBlockMultiOperatorInput2";
                }
            }
            
            public static string cl0FunctionBlockMultiOperatorInput3 {
                get {
                    return "cl0FunctionBlockMultiOperatorInput3";
                }
            }
            
            public static string cl0FunctionBlockMultiOperatorInput4 {
                get {
                    return "cl0FunctionBlockMultiOperatorInput4";
                }
            }
            
            public static string cl0FunctionBlockMultiOperatorInput5 {
                get {
                    return "cl0FunctionBlockMultiOperatorInput5";
                }
            }
            
            public static string cl0FunctionBlockMultiOperatorInput6 {
                get {
                    return "cl0FunctionBlockMultiOperatorInput6";
                }
            }
            
            /// <summary>
            /// NumberOfOperators setting key. Its ComboxParam1 and ComboxParam2 keys are the
            /// literal plus those suffixes.
            /// </summary>
            public static string cl0FunctionBlockMultiOperatorNumberOfOperators {
                get {
                    return "cl0FunctionBlockMultiOperatorNumberOfOperators";
                }
            }
            
            public static string cl0FunctionBlockMultiOperatorNumberOfOperatorsComboxParam1 {
                get {
                    return "cl0FunctionBlockMultiOperatorNumberOfOperatorsComboxParam1";
                }
            }
            
            public static string cl0FunctionBlockMultiOperatorNumberOfOperatorsComboxParam2 {
                get {
                    return "cl0FunctionBlockMultiOperatorNumberOfOperatorsComboxParam2";
                }
            }
            
            /// <summary>
            /// NumberOfStaticReleases has three ComboxParam keys, one more than the other
            /// MultiOperator settings.
            /// </summary>
            public static string cl0FunctionBlockMultiOperatorNumberOfStaticReleases {
                get {
                    return "cl0FunctionBlockMultiOperatorNumberOfStaticReleases";
                }
            }
            
            public static string cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam1 {
                get {
                    return "cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam1";
                }
            }
            
            public static string cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam2 {
                get {
                    return "cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam2";
                }
            }
            
            /// <summary>
            /// Third and last ComboxParam key for NumberOfStaticReleases.
            /// </summary>
            public static string cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam3 {
                get {
                    return "cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam3";
                }
            }
            
            /// <summary>
            /// The only MultiOperator output key declared here.
            /// </summary>
            public static string cl0FunctionBlockMultiOperatorOutput1 {
                get {
                    return "cl0FunctionBlockMultiOperatorOutput1";
                }
            }
            
            /// <summary>
            /// The title key for MultiOperator ends in "Title" with no "Page" before it. A caller
            /// expecting "cl0FunctionBlockMultiOperatorPageTitle" finds no such member here.
            /// </summary>
            public static string cl0FunctionBlockMultiOperatorTitle {
                get {
                    return "cl0FunctionBlockMultiOperatorTitle";
                }
            }
            
            /// <summary>
            /// TriggerCondition setting key with two ComboxParam keys. It sorts after Title because
            /// "Ti" precedes "Tr".
            /// </summary>
            public static string cl0FunctionBlockMultiOperatorTriggerCondition {
                get {
                    return "cl0FunctionBlockMultiOperatorTriggerCondition";
                }
            }
            
            public static string cl0FunctionBlockMultiOperatorTriggerConditionComboxParam1 {
                get {
                    return "cl0FunctionBlockMultiOperatorTriggerConditionComboxParam1";
                }
            }
            
            public static string cl0FunctionBlockMultiOperatorTriggerConditionComboxParam2 {
                get {
                    return "cl0FunctionBlockMultiOperatorTriggerConditionComboxParam2";
                }
            }
            
            /// <summary>
            /// MultiRoute group. It has a BlockName key, Input1 to Input8, Output1 to Output8 and a
            /// ParameterPage key. ParameterPage sorts last because P follows O.
            /// </summary>
            public static string cl0FunctionBlockMultiRouteBlockName {
                get {
                    return "cl0FunctionBlockMultiRouteBlockName";
                }
            }
            
            /// <summary>
            /// The eight MultiRoute input keys are numbered 1 to 8.
            /// </summary>
            public static string cl0FunctionBlockMultiRouteInput1 {
                get {
                    return "cl0FunctionBlockMultiRouteInput1";
                }
            }
            
            public static string cl0FunctionBlockMultiRouteInput2 {
                get {
                    return "cl0FunctionBlockMultiRouteInput2";
                }
            }
            
            public static string cl0FunctionBlockMultiRouteInput3 {
                get {
                    return "cl0FunctionBlockMultiRouteInput3";
                }
            }
            
            public static string cl0FunctionBlockMultiRouteInput4 {
                get {
                    return "cl0FunctionBlockMultiRouteInput4";
                }
            }
            
            public static string cl0FunctionBlockMultiRouteInput5 {
                get {
                    return "cl0FunctionBlockMultiRouteInput5";
                }
            }
            
            public static string cl0FunctionBlockMultiRouteInput6 {
                get {
                    return "cl0FunctionBlockMultiRouteInput6";
                }
            }
            
            public static string cl0FunctionBlockMultiRouteInput7 {
                get {
                    return "cl0FunctionBlockMultiRouteInput7";
                }
            }
            
            public static string cl0FunctionBlockMultiRouteInput8 {
                get {
                    return "cl0FunctionBlockMultiRouteInput8";
                }
            }
            
            /// <summary>
            /// The eight MultiRoute output keys are numbered 1 to 8.
            /// </summary>
            public static string cl0FunctionBlockMultiRouteOutput1 {
                get {
                    return "cl0FunctionBlockMultiRouteOutput1";
                }
            }
            
            public static string cl0FunctionBlockMultiRouteOutput2 {
                get {
                    return "cl0FunctionBlockMultiRouteOutput2";
                }
            }
            
            public static string cl0FunctionBlockMultiRouteOutput3 {
                get {
                    return "cl0FunctionBlockMultiRouteOutput3";
                }
            }
            
            public static string cl0FunctionBlockMultiRouteOutput4 {
                get {
                    return "cl0FunctionBlockMultiRouteOutput4";
                }
            }
            
            public static string cl0FunctionBlockMultiRouteOutput5 {
                get {
                    return "cl0FunctionBlockMultiRouteOutput5";
                }
            }
            
            public static string cl0FunctionBlockMultiRouteOutput6 {
                get {
                    return "cl0FunctionBlockMultiRouteOutput6";
                }
            }
            
            public static string cl0FunctionBlockMultiRouteOutput7 {
                get {
                    return "cl0FunctionBlockMultiRouteOutput7";
                }
            }
            
            public static string cl0FunctionBlockMultiRouteOutput8 {
                get {
                    return "cl0FunctionBlockMultiRouteOutput8";
                }
            }
            
            /// <summary>
            /// ParameterPage key for MultiRoute. This block uses "ParameterPage" where several
            /// other blocks use "PageTitle".
            /// </summary>
            public static string cl0FunctionBlockMultiRouteParameterPage {
                get {
                    return "cl0FunctionBlockMultiRouteParameterPage";
                }
            }
            
            /// <summary>
            /// Muting page keys begin here with the prefix "cl0FunctionBlockMutingPage", and no
            /// Muting BlockName member appears among them. Most settings carry two ComboxParam
            /// keys. DirectionDetection carries three and MutingTimeESPEclear carries four.
            /// </summary>
            public static string cl0FunctionBlockMutingPageC1Input {
                get {
                    return "cl0FunctionBlockMutingPageC1Input";
                }
            }
            
            public static string cl0FunctionBlockMutingPageC1InputComboxParam1 {
                get {
                    return "cl0FunctionBlockMutingPageC1InputComboxParam1";
                }
            }
            
            public static string cl0FunctionBlockMutingPageC1InputComboxParam2 {
                get {
                    return "cl0FunctionBlockMutingPageC1InputComboxParam2";
                }
            }
            
            /// <summary>
            /// Time settings in the Muting group are paired with a ValueRange key formed by
            /// appending "ValueRange": ConcurrencyMonitoringTime, MutingTotalTime and
            /// SensorSignalGapMonitoring.
            /// </summary>
            public static string cl0FunctionBlockMutingPageConcurrencyMonitoringTime {
                get {
                    return "cl0FunctionBlockMutingPageConcurrencyMonitoringTime";
                }
            }
            
            public static string cl0FunctionBlockMutingPageConcurrencyMonitoringTimeValueRange {
                get {
                    return "cl0FunctionBlockMutingPageConcurrencyMonitoringTimeValueRange";
                }
            }
            
            /// <summary>
            /// ConveyerInput sorts after ConcurrencyMonitoringTime because "Conc" precedes "Conv".
            /// It has two ComboxParam keys.
            /// </summary>
            public static string cl0FunctionBlockMutingPageConveyerInput {
                get {
                    return "cl0FunctionBlockMutingPageConveyerInput";
                }
            }
            
            public static string cl0FunctionBlockMutingPageConveyerInputComboxParam1 {
                get {
                    return "cl0FunctionBlockMutingPageConveyerInputComboxParam1";
                }
            }
            
            public static string cl0FunctionBlockMutingPageConveyerInputComboxParam2 {
                get {
                    return "cl0FunctionBlockMutingPageConveyerInputComboxParam2";
                }
            }
            
            /// <summary>
            /// DirectionDetection has three ComboxParam keys, numbered 1 to 3.
            /// </summary>
            public static string cl0FunctionBlockMutingPageDirectionDetection {
                get {
                    return "cl0FunctionBlockMutingPageDirectionDetection";
                }
            }
            
            public static string cl0FunctionBlockMutingPageDirectionDetectionComboxParam1 {
                get {
                    return "cl0FunctionBlockMutingPageDirectionDetectionComboxParam1";
                }
            }
            
            public static string cl0FunctionBlockMutingPageDirectionDetectionComboxParam2 {
                get {
                    return "cl0FunctionBlockMutingPageDirectionDetectionComboxParam2";
                }
            }
            
            public static string cl0FunctionBlockMutingPageDirectionDetectionComboxParam3 {
                get {
                    return "cl0FunctionBlockMutingPageDirectionDetectionComboxParam3";
                }
            }
            
            /// <summary>
            /// MinOverridePulseTime is a Muting setting with two ComboxParam keys and no ValueRange
            /// key among these members.
            /// </summary>
            public static string cl0FunctionBlockMutingPageMinOverridePulseTime {
                get {
                    return "cl0FunctionBlockMutingPageMinOverridePulseTime";
                }
            }
            
            public static string cl0FunctionBlockMutingPageMinOverridePulseTimeComboxParam1 {
                get {
                    return "cl0FunctionBlockMutingPageMinOverridePulseTimeComboxParam1";
                }
            }
            
            public static string cl0FunctionBlockMutingPageMinOverridePulseTimeComboxParam2 {
                get {
                    return "cl0FunctionBlockMutingPageMinOverridePulseTimeComboxParam2";
                }
            }
            
            /// <summary>
            /// MutingEnd setting key with two ComboxParam keys.
            /// </summary>
            public static string cl0FunctionBlockMutingPageMutingEnd {
                get {
                    return "cl0FunctionBlockMutingPageMutingEnd";
                }
            }
            
            public static string cl0FunctionBlockMutingPageMutingEndComboxParam1 {
                get {
                    return "cl0FunctionBlockMutingPageMutingEndComboxParam1";
                }
            }
            
            public static string cl0FunctionBlockMutingPageMutingEndComboxParam2 {
                get {
                    return "cl0FunctionBlockMutingPageMutingEndComboxParam2";
                }
            }
            
            /// <summary>
            /// MutingTimeESPEclear has the most ComboxParam keys of any setting here: four,
            /// numbered 1 to 4.
            /// </summary>
            public static string cl0FunctionBlockMutingPageMutingTimeESPEclear {
                get {
                    return "cl0FunctionBlockMutingPageMutingTimeESPEclear";
                }
            }
            
            public static string cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam1 {
                get {
                    return "cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam1";
                }
            }
            
            public static string cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam2 {
                get {
                    return "cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam2";
                }
            }
            
            public static string cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam3 {
                get {
                    return "cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam3";
                }
            }
            
            /// <summary>
            /// Fourth and last ComboxParam key for MutingTimeESPEclear.
            /// </summary>
            public static string cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam4 {
                get {
                    return "cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam4";
                }
            }
            
            /// <summary>
            /// MutingTotalTime sorts after MutingTimeESPEclear because "Ti" precedes "To". Its
            /// ValueRange key follows directly.
            /// </summary>
            public static string cl0FunctionBlockMutingPageMutingTotalTime {
                get {
                    return "cl0FunctionBlockMutingPageMutingTotalTime";
                }
            }
            
            public static string cl0FunctionBlockMutingPageMutingTotalTimeValueRange {
                get {
                    return "cl0FunctionBlockMutingPageMutingTotalTimeValueRange";
                }
            }
            
            /// <summary>
            /// OverrideInput setting key with two ComboxParam keys.
            /// </summary>
            public static string cl0FunctionBlockMutingPageOverrideInput {
                get {
                    return "cl0FunctionBlockMutingPageOverrideInput";
                }
            }
            
            public static string cl0FunctionBlockMutingPageOverrideInputComboxParam1 {
                get {
                    return "cl0FunctionBlockMutingPageOverrideInputComboxParam1";
                }
            }
            
            public static string cl0FunctionBlockMutingPageOverrideInputComboxParam2 {
                get {
                    return "cl0FunctionBlockMutingPageOverrideInputComboxParam2";
                }
            }
            
            /// <summary>
            /// SensorSignalGapMonitoring is paired with a ValueRange key, like the other Muting
            /// time settings.
            /// </summary>
            public static string cl0FunctionBlockMutingPageSensorSignalGapMonitoring {
                get {
                    return "cl0FunctionBlockMutingPageSensorSignalGapMonitoring";
                }
            }
            
            public static string cl0FunctionBlockMutingPageSensorSignalGapMonitoringValueRange {
                get {
                    return "cl0FunctionBlockMutingPageSensorSignalGapMonitoringValueRange";
                }
            }
            
            /// <summary>
            /// SequenceMonitoring setting key with two ComboxParam keys. It sorts after
            /// SensorSignalGapMonitoring because n precedes q.
            /// </summary>
            public static string cl0FunctionBlockMutingPageSequenceMonitoring {
                get {
                    return "cl0FunctionBlockMutingPageSequenceMonitoring";
                }
            }
            
            public static string cl0FunctionBlockMutingPageSequenceMonitoringComboxParam1 {
                get {
                    return "cl0FunctionBlockMutingPageSequenceMonitoringComboxParam1";
                }
            }
            
            public static string cl0FunctionBlockMutingPageSequenceMonitoringComboxParam2 {
                get {
                    return "cl0FunctionBlockMutingPageSequenceMonitoringComboxParam2";
                }
            }
            
            /// <summary>
            /// StartMutingCondition setting key with two ComboxParam keys.
            /// </summary>
            public static string cl0FunctionBlockMutingPageStartMutingCondition {
                get {
                    return "cl0FunctionBlockMutingPageStartMutingCondition";
                }
            }
            
            public static string cl0FunctionBlockMutingPageStartMutingConditionComboxParam1 {
                get {
                    return "cl0FunctionBlockMutingPageStartMutingConditionComboxParam1";
                }
            }
            
            public static string cl0FunctionBlockMutingPageStartMutingConditionComboxParam2 {
                get {
                    return "cl0FunctionBlockMutingPageStartMutingConditionComboxParam2";
                }
            }
            
            /// <summary>
            /// TimeMultiplier is a single Muting key with no ComboxParam or ValueRange partner
            /// declared here.
            /// </summary>
            public static string cl0FunctionBlockMutingPageTimeMultiplier {
                get {
                    return "cl0FunctionBlockMutingPageTimeMultiplier";
                }
            }
            
            /// <summary>
            /// Title key for the Muting page. It sorts after TimeMultiplier because "Tim" precedes
            /// "Tit".
            /// </summary>
            public static string cl0FunctionBlockMutingPageTitle {
                get {
                    return "cl0FunctionBlockMutingPageTitle";
                }
            }
            
            /// <summary>
            /// The only Muting key whose prefix is "StateMonitor" rather than "Page". It returns
            /// its name exactly as spelled, so a lookup must use this member's text.
            /// </summary>
            public static string cl0FunctionBlockMutingStateMonitorTotaMutingTimeValue {
                get {
                    return "cl0FunctionBlockMutingStateMonitorTotaMutingTimeValue";
                }
            }
            
            /// <summary>
            /// NBreak BlockName key and the last member declared here. Keeping the alphabetical
            /// order places new NBreak members after it and places members for new blocks according
            /// to their names.
            /// </summary>
            public static string cl0FunctionBlockNBreakBlockName {
                get {
                    return "cl0FunctionBlockNBreakBlockName";
                }
            }
        }
    }
}
