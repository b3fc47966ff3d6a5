/*
 * Exposes a flat set of read-only static string properties, each of which fetches one text by
 * passing the member of ResourceIds with the same name to ResourcePackage.GetString. Nothing is
 * cached or stored here, so every read of a property runs the lookup again and returns whatever
 * GetString yields at that moment. The properties share no state of their own and need no call
 * order among themselves. Because the class is a static partial class, these members join any
 * others declared under the same class name, and no two parts may reuse a property name.
 */
using Dorreren.ResourceManagement;

namespace BelteVex.FSLogicEditor.FSFunctionBlocks.Resources
{
    public static partial class ResourceHelper
    {
        #region Typed get methods

        /// <summary>
        /// Each getter in this region is expression-bodied, so the lookup runs on every access and
        /// no backing field exists. Code that reads the same property in a loop repeats the
        /// GetString call each time. Callers that need a stable value across several uses should
        /// read it once into a local. The property name and the ResourceIds member name are
        /// identical on each line. Renaming one side alone still compiles only if the other name
        /// also exists, so both names should be edited together.
        /// </summary>
        public static string cl0FunctionBlockFastShutOffBypassInput3 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffBypassInput3);
        public static string cl0FunctionBlockFastShutOffBypassInput4 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffBypassInput4);
        public static string cl0FunctionBlockFastShutOffBypassInput5 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffBypassInput5);
        public static string cl0FunctionBlockFastShutOffBypassInput6 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffBypassInput6);
        public static string cl0FunctionBlockFastShutOffBypassInput7 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffBypassInput7);
        public static string cl0FunctionBlockFastShutOffBypassInput8 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffBypassInput8);
        /// <summary>
        /// Output1 in this group follows the same one-id, one-lookup pattern as the inputs above
        /// it. Its text is fetched independently and is not derived from any input string.
        /// </summary>
        public static string cl0FunctionBlockFastShutOffBypassOutput1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffBypassOutput1);
        /// <summary>
        /// The page title is its own resource id rather than being built from the block's other
        /// strings. Changing it affects only readers of this property.
        /// </summary>
        public static string cl0FunctionBlockFastShutOffBypassPageTitle => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffBypassPageTitle);
        /// <summary>
        /// This property sits between the bypass group and the plain group because the properties
        /// are ordered alphabetically by name, not by block. It is a separate id, distinct from
        /// FastShutOffOutput1 two lines further down.
        /// </summary>
        public static string cl0FunctionBlockFastShutOffFsoOutput => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffFsoOutput);
        /// <summary>
        /// The properties from Input1 through PageTitle form the plain group, which is separate
        /// from the Bypass properties above. Each of its inputs maps to its own id, so the two
        /// groups can hold different texts for the same input number.
        /// </summary>
        public static string cl0FunctionBlockFastShutOffInput1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffInput1);
        public static string cl0FunctionBlockFastShutOffInput2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffInput2);
        public static string cl0FunctionBlockFastShutOffInput3 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffInput3);
        public static string cl0FunctionBlockFastShutOffInput4 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffInput4);
        public static string cl0FunctionBlockFastShutOffInput5 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffInput5);
        public static string cl0FunctionBlockFastShutOffInput6 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffInput6);
        public static string cl0FunctionBlockFastShutOffInput7 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffInput7);
        public static string cl0FunctionBlockFastShutOffInput8 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffInput8);
        public static string cl0FunctionBlockFastShutOffOutput1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffOutput1);
        public static string cl0FunctionBlockFastShutOffPageTitle => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFastShutOffPageTitle);
        /// <summary>
        /// The FrequencyRange properties begin here with the block name. The numbered inputs and
        /// outputs that follow each read a distinct id. The input numbering runs 1, 2, 3, 5, 6, 7,
        /// and no Input4 property is declared in this file.
        /// </summary>
        public static string cl0FunctionBlockFrequencyRangeBlockName => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeBlockName);
        public static string cl0FunctionBlockFrequencyRangeInput1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeInput1);
        public static string cl0FunctionBlockFrequencyRangeInput2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeInput2);
        public static string cl0FunctionBlockFrequencyRangeInput3 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeInput3);
        public static string cl0FunctionBlockFrequencyRangeInput5 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeInput5);
        public static string cl0FunctionBlockFrequencyRangeInput6 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeInput6);
        public static string cl0FunctionBlockFrequencyRangeInput7 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeInput7);
        /// <summary>
        /// Output1 through Output8 follow as eight separate properties, one GetString call each.
        /// Nothing in this file checks that these ids or their texts differ from one another.
        /// </summary>
        public static string cl0FunctionBlockFrequencyRangeOutput1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeOutput1);
        public static string cl0FunctionBlockFrequencyRangeOutput2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeOutput2);
        public static string cl0FunctionBlockFrequencyRangeOutput3 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeOutput3);
        public static string cl0FunctionBlockFrequencyRangeOutput4 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeOutput4);
        public static string cl0FunctionBlockFrequencyRangeOutput5 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeOutput5);
        public static string cl0FunctionBlockFrequencyRangeOutput6 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeOutput6);
        public static string cl0FunctionBlockFrequencyRangeOutput7 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeOutput7);
        public static string cl0FunctionBlockFrequencyRangeOutput8 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangeOutput8);
        /// <summary>
        /// EdgeMode appears three times here: once as the bare setting name and twice with
        /// Parameter1 and Parameter2. Each of the three is a separate lookup, so a caller showing
        /// the setting and both choices makes three GetString calls.
        /// </summary>
        public static string cl0FunctionBlockFrequencyRangePageEdgeMode => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageEdgeMode);
        public static string cl0FunctionBlockFrequencyRangePageEdgeModeParameter1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageEdgeModeParameter1);
        public static string cl0FunctionBlockFrequencyRangePageEdgeModeParameter2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageEdgeModeParameter2);
        /// <summary>
        /// The effective-limits strings come as Max, Min and Title. They are ordered alphabetically
        /// rather than in display order. Each is independent, so changing one text does not affect
        /// the others.
        /// </summary>
        public static string cl0FunctionBlockFrequencyRangePageEffectiveLimitsMax => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageEffectiveLimitsMax);
        public static string cl0FunctionBlockFrequencyRangePageEffectiveLimitsMin => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageEffectiveLimitsMin);
        public static string cl0FunctionBlockFrequencyRangePageEffectiveLimitsTitle => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageEffectiveLimitsTitle);
        /// <summary>
        /// The two Frequeny title properties keep that spelling in both the property name and the
        /// ResourceIds member. Any rename has to change both names together for the getter to keep
        /// compiling.
        /// </summary>
        public static string cl0FunctionBlockFrequencyRangePageFrequeny1Title => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageFrequeny1Title);
        public static string cl0FunctionBlockFrequencyRangePageFrequeny2Title => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageFrequeny2Title);
        /// <summary>
        /// MinResetPulseTime uses the same three-way split as EdgeMode: a bare name plus Parameter1
        /// and Parameter2. All three are separate ids.
        /// </summary>
        public static string cl0FunctionBlockFrequencyRangePageMinResetPulseTime => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageMinResetPulseTime);
        public static string cl0FunctionBlockFrequencyRangePageMinResetPulseTimeParameter1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageMinResetPulseTimeParameter1);
        public static string cl0FunctionBlockFrequencyRangePageMinResetPulseTimeParameter2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageMinResetPulseTimeParameter2);
        /// <summary>
        /// The periodic time settings come as triples: a bare name, a Multiplier and a Range, for
        /// both the Max and the Min form. Each member of a triple is fetched on its own. A caller
        /// that shows a full time setting therefore reads three properties.
        /// </summary>
        public static string cl0FunctionBlockFrequencyRangePagePeriodicMaxTime => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePagePeriodicMaxTime);
        public static string cl0FunctionBlockFrequencyRangePagePeriodicMaxTimeMultiplier => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePagePeriodicMaxTimeMultiplier);
        public static string cl0FunctionBlockFrequencyRangePagePeriodicMaxTimeRange => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePagePeriodicMaxTimeRange);
        public static string cl0FunctionBlockFrequencyRangePagePeriodicMinTime => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePagePeriodicMinTime);
        public static string cl0FunctionBlockFrequencyRangePagePeriodicMinTimeMultiplier => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePagePeriodicMinTimeMultiplier);
        public static string cl0FunctionBlockFrequencyRangePagePeriodicMinTimeRange => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePagePeriodicMinTimeRange);
        /// <summary>
        /// PulseTime repeats the same name, Multiplier and Range triple as the periodic times
        /// above. Its texts come from ids of its own and are not shared with those settings.
        /// </summary>
        public static string cl0FunctionBlockFrequencyRangePagePulseTime => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePagePulseTime);
        public static string cl0FunctionBlockFrequencyRangePagePulseTimeMultiplier => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePagePulseTimeMultiplier);
        public static string cl0FunctionBlockFrequencyRangePagePulseTimeRange => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePagePulseTimeRange);
        /// <summary>
        /// PulseTimeTolerance has its own name, Multiplier and Range triple, separate from
        /// PulseTime. The two sets can be changed without touching each other.
        /// </summary>
        public static string cl0FunctionBlockFrequencyRangePagePulseTimeTolerance => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePagePulseTimeTolerance);
        public static string cl0FunctionBlockFrequencyRangePagePulseTimeToleranceMultiplier => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePagePulseTimeToleranceMultiplier);
        public static string cl0FunctionBlockFrequencyRangePagePulseTimeToleranceRange => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePagePulseTimeToleranceRange);
        /// <summary>
        /// ResetMode is followed by its two choices, Automatic and Manual. Each of the three
        /// strings is looked up on its own.
        /// </summary>
        public static string cl0FunctionBlockFrequencyRangePageResetMode => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageResetMode);
        public static string cl0FunctionBlockFrequencyRangePageResetModeAutomatic => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageResetModeAutomatic);
        public static string cl0FunctionBlockFrequencyRangePageResetModeManual => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageResetModeManual);
        /// <summary>
        /// StatusOutputOptions uses the bare name plus Parameter1 and Parameter2 layout. This
        /// matches EdgeMode and MinResetPulseTime.
        /// </summary>
        public static string cl0FunctionBlockFrequencyRangePageStatusOutputOptions => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageStatusOutputOptions);
        public static string cl0FunctionBlockFrequencyRangePageStatusOutputOptionsParameter1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageStatusOutputOptionsParameter1);
        public static string cl0FunctionBlockFrequencyRangePageStatusOutputOptionsParameter2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageStatusOutputOptionsParameter2);
        /// <summary>
        /// UseEnableInput is paired with two choice strings, NotUse and Use. Both are ordered
        /// alphabetically after the bare setting name.
        /// </summary>
        public static string cl0FunctionBlockFrequencyRangePageUseEnableInput => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageUseEnableInput);
        public static string cl0FunctionBlockFrequencyRangePageUseEnableInputNotUse => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageUseEnableInputNotUse);
        public static string cl0FunctionBlockFrequencyRangePageUseEnableInputUse => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageUseEnableInputUse);
        /// <summary>
        /// The checkbox label is a single id. It keeps the same Frequeny spelling as the two
        /// frequency title properties.
        /// </summary>
        public static string cl0FunctionBlockFrequencyRangePageUseFrequenyCheckbox => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePageUseFrequenyCheckbox);
        /// <summary>
        /// The three PlausibilityCheck properties sort last in the FrequencyRange group. Like every
        /// getter here, they return only the text for their id and evaluate no condition.
        /// </summary>
        public static string cl0FunctionBlockFrequencyRangePlausibilityCheckPeriodicMaxTimeShouldGreater => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePlausibilityCheckPeriodicMaxTimeShouldGreater);
        public static string cl0FunctionBlockFrequencyRangePlausibilityCheckPulseTime => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePlausibilityCheckPulseTime);
        public static string cl0FunctionBlockFrequencyRangePlausibilityCheckPulseTimeTolerance => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockFrequencyRangePlausibilityCheckPulseTimeTolerance);
        /// <summary>
        /// These two help strings carry a section-style suffix of numbers, table, row and column in
        /// their names. They read one id each, like every other property in this file.
        /// </summary>
        public static string cl0FunctionBlockHelp_15_1_Table1_R7_C2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R7_C2);
        public static string cl0FunctionBlockHelp_15_1_Table2_R1_C1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R1_C1);
        /// <summary>
        /// The InOutPage properties cover a title, counts of inputs and outputs, an optional-output
        /// text and a fault-present text. They are not tied to any single block name, and each
        /// reads its own id.
        /// </summary>
        public static string cl0FunctionBlockInOutPageInOutSettings => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInOutPageInOutSettings);
        public static string cl0FunctionBlockInOutPageNumberOfInputs => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInOutPageNumberOfInputs);
        public static string cl0FunctionBlockInOutPageNumberOfOutputs => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInOutPageNumberOfOutputs);
        public static string cl0FunctionBlockInOutPageOptionalOutput => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInOutPageOptionalOutput);
        public static string cl0FunctionBlockInOutPageTitle => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInOutPageTitle);
        public static string cl0FunctionBlockInOutPageUseFaultPresent => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInOutPageUseFaultPresent);
        public static string cl0FunctionBlockInputsDiscrepancyCheckBlockName => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckBlockName);
        /// <summary>
        /// DiscrepancyTime follows the name, Multiplier and Range triple. That is three separate
        /// lookups for one setting.
        /// </summary>
        public static string cl0FunctionBlockInputsDiscrepancyCheckDiscrepancyTime => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckDiscrepancyTime);
        public static string cl0FunctionBlockInputsDiscrepancyCheckDiscrepancyTimeMultiplier => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckDiscrepancyTimeMultiplier);
        public static string cl0FunctionBlockInputsDiscrepancyCheckDiscrepancyTimeRange => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckDiscrepancyTimeRange);
        /// <summary>
        /// Input1 through Input4 are the inputs in this group. Each is a distinct property and a
        /// distinct id.
        /// </summary>
        public static string cl0FunctionBlockInputsDiscrepancyCheckInput1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckInput1);
        public static string cl0FunctionBlockInputsDiscrepancyCheckInput2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckInput2);
        public static string cl0FunctionBlockInputsDiscrepancyCheckInput3 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckInput3);
        public static string cl0FunctionBlockInputsDiscrepancyCheckInput4 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckInput4);
        public static string cl0FunctionBlockInputsDiscrepancyCheckMuting => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckMuting);
        public static string cl0FunctionBlockInputsDiscrepancyCheckMutingCheckBox => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckMutingCheckBox);
        public static string cl0FunctionBlockInputsDiscrepancyCheckMutingParameter1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckMutingParameter1);
        public static string cl0FunctionBlockInputsDiscrepancyCheckMutingParameter2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckMutingParameter2);
        public static string cl0FunctionBlockInputsDiscrepancyCheckMutingTime => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckMutingTime);
        public static string cl0FunctionBlockInputsDiscrepancyCheckMutingTimeMultiplier => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckMutingTimeMultiplier);
        public static string cl0FunctionBlockInputsDiscrepancyCheckMutingTimeRange => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckMutingTimeRange);
        /// <summary>
        /// Output1 through Output7 follow. Each output text is its own lookup.
        /// </summary>
        public static string cl0FunctionBlockInputsDiscrepancyCheckOutput1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckOutput1);
        public static string cl0FunctionBlockInputsDiscrepancyCheckOutput2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckOutput2);
        public static string cl0FunctionBlockInputsDiscrepancyCheckOutput3 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckOutput3);
        public static string cl0FunctionBlockInputsDiscrepancyCheckOutput4 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckOutput4);
        public static string cl0FunctionBlockInputsDiscrepancyCheckOutput5 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckOutput5);
        public static string cl0FunctionBlockInputsDiscrepancyCheckOutput6 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckOutput6);
        public static string cl0FunctionBlockInputsDiscrepancyCheckOutput7 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckOutput7);
        /// <summary>
        /// InputMode uses the bare name plus Parameter1 and Parameter2 layout, like the other
        /// choice settings in this file.
        /// </summary>
        public static string cl0FunctionBlockInputsDiscrepancyCheckPageInputMode => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckPageInputMode);
        public static string cl0FunctionBlockInputsDiscrepancyCheckPageInputModeParameter1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckPageInputModeParameter1);
        public static string cl0FunctionBlockInputsDiscrepancyCheckPageInputModeParameter2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckPageInputModeParameter2);
        /// <summary>
        /// SafeConditionMonitoring has the same three-part layout as InputMode. Its three ids are
        /// separate from those of InputMode.
        /// </summary>
        public static string cl0FunctionBlockInputsDiscrepancyCheckPageSafeConditionMonitoring => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckPageSafeConditionMonitoring);
        public static string cl0FunctionBlockInputsDiscrepancyCheckPageSafeConditionMonitoringParameter1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckPageSafeConditionMonitoringParameter1);
        public static string cl0FunctionBlockInputsDiscrepancyCheckPageSafeConditionMonitoringParameter2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckPageSafeConditionMonitoringParameter2);
        public static string cl0FunctionBlockInputsDiscrepancyCheckPageTitle => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckPageTitle);
        /// <summary>
        /// The two StateMonitor strings are separate ids. They sort by name, not by any timer
        /// order.
        /// </summary>
        public static string cl0FunctionBlockInputsDiscrepancyCheckStateMonitorAndModeTimer => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckStateMonitorAndModeTimer);
        public static string cl0FunctionBlockInputsDiscrepancyCheckStateMonitorSwitchOffDelayTimer => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckStateMonitorSwitchOffDelayTimer);
        /// <summary>
        /// TimeRangeTwsm and Twsm keep their names as they stand. They are two distinct lookups,
        /// with the range text preceding the plain one only because of alphabetical order.
        /// </summary>
        public static string cl0FunctionBlockInputsDiscrepancyCheckTimeRangeTwsm => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckTimeRangeTwsm);
        public static string cl0FunctionBlockInputsDiscrepancyCheckTwsm => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckTwsm);
        /// <summary>
        /// TurnOff and TurnOn each have their own id. The Disabled and Enabled strings that follow
        /// belong to the shared TurnOnOff name, so both directions share one pair of choice texts.
        /// </summary>
        public static string cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOff => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOff);
        public static string cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOn => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOn);
        public static string cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOnOffDisabled => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOnOffDisabled);
        public static string cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOnOffEnabled => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckUseDiscrepancyCheckForTurnOnOffEnabled);
        /// <summary>
        /// UseStatusInput comes as a bare name plus two numbered variants. Each of the three is
        /// read by its own GetString call.
        /// </summary>
        public static string cl0FunctionBlockInputsDiscrepancyCheckUseStatusInput => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckUseStatusInput);
        public static string cl0FunctionBlockInputsDiscrepancyCheckUseStatusInput1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckUseStatusInput1);
        public static string cl0FunctionBlockInputsDiscrepancyCheckUseStatusInput2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockInputsDiscrepancyCheckUseStatusInput2);
        /// <summary>
        /// The JkFlipFlop group holds a block name, three inputs, two outputs and a page title.
        /// Each reads one id.
        /// </summary>
        public static string cl0FunctionBlockJkFlipFlopBlockName => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockJkFlipFlopBlockName);
        public static string cl0FunctionBlockJkFlipFlopInput1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockJkFlipFlopInput1);
        public static string cl0FunctionBlockJkFlipFlopInput2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockJkFlipFlopInput2);
        public static string cl0FunctionBlockJkFlipFlopInput3 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockJkFlipFlopInput3);
        public static string cl0FunctionBlockJkFlipFlopOutput1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockJkFlipFlopOutput1);
        public static string cl0FunctionBlockJkFlipFlopOutput2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockJkFlipFlopOutput2);
        public static string cl0FunctionBlockJkFlipFlopPageTitle => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockJkFlipFlopPageTitle);
        /// <summary>
        /// The Latch group holds a block name followed by Input1 through Input3. Its name, like the
        /// others, is a separate id from the inputs.
        /// </summary>
        public static string cl0FunctionBlockLatchBlockName => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockLatchBlockName);
        public static string cl0FunctionBlockLatchInput1 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockLatchInput1);
        public static string cl0FunctionBlockLatchInput2 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockLatchInput2);
        /// <summary>
        /// Latch Input3 is the last getter in this region. Adding further properties after it
        /// follows the same pattern: one expression-bodied getter that passes the like-named
        /// ResourceIds member to ResourcePackage.GetString.
        /// </summary>
        public static string cl0FunctionBlockLatchInput3 => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockLatchInput3);
        #endregion
    }
}
