/*
 * Exposes display texts for function blocks as static read-only string properties. Each property
 * looks up one entry through ResourcePackage.GetString, using the id of the same name in
 * ResourceHelper.ResourceIds, and returns it. No state is kept in this declaration, and every read
 * of a property calls GetString again, so the result is whatever that call yields at the moment of
 * the read. The properties do not call one another; the only thing they share is that lookup.
 * Their names run from cl0FunctionBlockMutingPage... to cl0FunctionBlockPressAutomatic... and are
 * sorted alphabetically without regard to case.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocks.Resources
{
    public static partial class ResourceHelper
    {
        /// <summary>
        /// Every property here has the same shape: the property name and the id name it passes are
        /// identical. Renaming one without the other stops the code from compiling instead of
        /// quietly returning a different text. The getter adds no check or fallback, so whatever
        /// GetString returns for the id reaches the caller unchanged.
        /// </summary>
        public static string cl0FunctionBlockMutingPageOverrideInputComboxParam2
        {
            // Inside this class, ResourceHelper.ResourceIds resolves to the same member that a
            // plain ResourceIds would, so the id is read from the nested ResourceIds of this
            // class.
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageOverrideInputComboxParam2); }
        }

        /// <summary>
        /// There is no setter, so an assignment such as
        /// ResourceHelper.cl0FunctionBlockMutingPageSensorSignalGapMonitoring = "x" is rejected at
        /// compile time. Changing the text means changing the resource entry, not this code.
        /// </summary>
        public static string cl0FunctionBlockMutingPageSensorSignalGapMonitoring
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageSensorSignalGapMonitoring); }
        }

        /// <summary>
        /// The ValueRange entry is a key separate from the label above it, and the getter returns
        /// it as plain text. Nothing here parses or enforces any range the text may describe, so a
        /// range check on entered values belongs in the code that validates them.
        /// </summary>
        public static string cl0FunctionBlockMutingPageSensorSignalGapMonitoringValueRange
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageSensorSignalGapMonitoringValueRange); }
        }

        /// <summary>
        /// Base key for a group whose choices follow as ComboxParam1 and ComboxParam2. The numbers
        /// only tell the names apart; this class does not link the entries or fix their order, so
        /// the consumer that fills a list decides which text goes at which position.
        /// </summary>
        public static string cl0FunctionBlockMutingPageSequenceMonitoring
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageSequenceMonitoring); }
        }

        /// <summary>
        /// Because each getter reads afresh, a caller that stores this string keeps the text from
        /// the moment of its read. Reading the property again later gives a different result
        /// whenever GetString does.
        /// </summary>
        public static string cl0FunctionBlockMutingPageSequenceMonitoringComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageSequenceMonitoringComboxParam1); }
        }

        public static string cl0FunctionBlockMutingPageSequenceMonitoringComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageSequenceMonitoringComboxParam2); }
        }

        /// <summary>
        /// Same pattern as the sequence monitoring group: one base key here and two numbered choice
        /// keys directly after it.
        /// </summary>
        public static string cl0FunctionBlockMutingPageStartMutingCondition
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageStartMutingCondition); }
        }

        public static string cl0FunctionBlockMutingPageStartMutingConditionComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageStartMutingConditionComboxParam1); }
        }

        public static string cl0FunctionBlockMutingPageStartMutingConditionComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageStartMutingConditionComboxParam2); }
        }

        /// <summary>
        /// The time multiplier has only a label key among these members, with no ValueRange or
        /// ComboxParam key beside it.
        /// </summary>
        public static string cl0FunctionBlockMutingPageTimeMultiplier
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageTimeMultiplier); }
        }

        /// <summary>
        /// The page title comes after TimeMultiplier because members are ordered by name, not by
        /// where their text appears on screen.
        /// </summary>
        public static string cl0FunctionBlockMutingPageTitle
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageTitle); }
        }

        /// <summary>
        /// The identifier reads TotaMutingTime exactly as written. C# resolves members by exact
        /// name, so callers must use this spelling, and any rename has to change this property and
        /// the matching id together.
        /// </summary>
        public static string cl0FunctionBlockMutingStateMonitorTotaMutingTimeValue
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingStateMonitorTotaMutingTimeValue); }
        }

        /// <summary>
        /// Two prefixes appear from here on, NBreak and Nbreak, and C# treats them as different
        /// names. For example, cl0FunctionBlockNbreakPageTitle exists below, but
        /// cl0FunctionBlockNBreakPageTitle would not compile. The sort ignores case, which is why
        /// the two spellings are interleaved.
        /// </summary>
        public static string cl0FunctionBlockNBreakBlockName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakBlockName); }
        }

        /// <summary>
        /// En2 has three numbered choice keys, ComboxParam1 to ComboxParam3, one more than most
        /// choice groups among these members.
        /// </summary>
        public static string cl0FunctionBlockNbreakEn2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakEn2); }
        }

        public static string cl0FunctionBlockNbreakEn2ComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakEn2ComboxParam1); }
        }

        public static string cl0FunctionBlockNbreakEn2ComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakEn2ComboxParam2); }
        }

        public static string cl0FunctionBlockNbreakEn2ComboxParam3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakEn2ComboxParam3); }
        }

        /// <summary>
        /// The icon name is a text lookup like every other property here; the getter returns a
        /// string and does not load or check an image.
        /// </summary>
        public static string cl0FunctionBlockNBreakIconName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakIconName); }
        }

        /// <summary>
        /// Seven input label keys follow, Input1 to Input7, each with its own id. This class offers
        /// no lookup by number, so a caller holding an index must pick the matching property
        /// itself.
        /// </summary>
        public static string cl0FunctionBlockNBreakInput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakInput1); }
        }

        public static string cl0FunctionBlockNBreakInput2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakInput2); }
        }

        public static string cl0FunctionBlockNBreakInput3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakInput3); }
        }

        public static string cl0FunctionBlockNBreakInput4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakInput4); }
        }

        public static string cl0FunctionBlockNBreakInput5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakInput5); }
        }

        public static string cl0FunctionBlockNBreakInput6
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakInput6); }
        }

        public static string cl0FunctionBlockNBreakInput7
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakInput7); }
        }

        /// <summary>
        /// MinBreakPulseTime comes as a label with two numbered choices. By contrast,
        /// PsdiTimeMonitoring and UpStrokeMutingTime below each pair a label with a ValueRange key.
        /// </summary>
        public static string cl0FunctionBlockNbreakMinBreakPulseTime
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakMinBreakPulseTime); }
        }

        public static string cl0FunctionBlockNbreakMinBreakPulseTimeComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakMinBreakPulseTimeComboxParam1); }
        }

        public static string cl0FunctionBlockNbreakMinBreakPulseTimeComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakMinBreakPulseTimeComboxParam2); }
        }

        /// <summary>
        /// Six output label keys, Output1 to Output6, one fewer than the seven NBreak inputs above;
        /// nothing here relates the two counts.
        /// </summary>
        public static string cl0FunctionBlockNBreakOutput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakOutput1); }
        }

        public static string cl0FunctionBlockNBreakOutput2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakOutput2); }
        }

        public static string cl0FunctionBlockNBreakOutput3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakOutput3); }
        }

        public static string cl0FunctionBlockNBreakOutput4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakOutput4); }
        }

        public static string cl0FunctionBlockNBreakOutput5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakOutput5); }
        }

        public static string cl0FunctionBlockNBreakOutput6
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakOutput6); }
        }

        /// <summary>
        /// PageMode and its two choices use the Nbreak casing, while the inputs and outputs above
        /// use NBreak, so callers have to match each member's own spelling.
        /// </summary>
        public static string cl0FunctionBlockNbreakPageMode
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakPageMode); }
        }

        public static string cl0FunctionBlockNbreakPageModeComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakPageModeComboxParam1); }
        }

        public static string cl0FunctionBlockNbreakPageModeComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakPageModeComboxParam2); }
        }

        /// <summary>
        /// NumberOfBreaks has only a label key, and any limit on the count is not expressed in this
        /// class.
        /// </summary>
        public static string cl0FunctionBlockNbreakPageNumberOfBreaks
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakPageNumberOfBreaks); }
        }

        public static string cl0FunctionBlockNbreakPagePsdiTimeMonitoring
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakPagePsdiTimeMonitoring); }
        }

        /// <summary>
        /// This ValueRange key and the PsdiTimeMonitoring label above it are read independently, so
        /// changing one resource entry leaves the other text untouched.
        /// </summary>
        public static string cl0FunctionBlockNbreakPagePsdiTimeMonitoringValueRange
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakPagePsdiTimeMonitoringValueRange); }
        }

        public static string cl0FunctionBlockNbreakPageTitle
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakPageTitle); }
        }

        /// <summary>
        /// Here the casing is UpStroke, while the state monitor key further down uses Upstroke.
        /// They are separate members with separate ids, and a reference must match one of them
        /// exactly.
        /// </summary>
        public static string cl0FunctionBlockNbreakPageUpStrokeMutingTime
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakPageUpStrokeMutingTime); }
        }

        public static string cl0FunctionBlockNbreakPageUpStrokeMutingTimeValueRange
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakPageUpStrokeMutingTimeValueRange); }
        }

        /// <summary>
        /// Release follows the two-choice form: a label plus ComboxParam1 and ComboxParam2.
        /// </summary>
        public static string cl0FunctionBlockNbreakRelease
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakRelease); }
        }

        public static string cl0FunctionBlockNbreakReleaseComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakReleaseComboxParam1); }
        }

        public static string cl0FunctionBlockNbreakReleaseComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakReleaseComboxParam2); }
        }

        /// <summary>
        /// RestartInterlock offers three numbered choices, ComboxParam1 to ComboxParam3, matching
        /// the count used by En2.
        /// </summary>
        public static string cl0FunctionBlockNbreakRestartInterlock
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakRestartInterlock); }
        }

        public static string cl0FunctionBlockNbreakRestartInterlockComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakRestartInterlockComboxParam1); }
        }

        public static string cl0FunctionBlockNbreakRestartInterlockComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakRestartInterlockComboxParam2); }
        }

        public static string cl0FunctionBlockNbreakRestartInterlockComboxParam3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakRestartInterlockComboxParam3); }
        }

        /// <summary>
        /// RestartPulseTime returns to the two-choice form, like Release and StartPosition.
        /// </summary>
        public static string cl0FunctionBlockNbreakRestartPulseTime
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakRestartPulseTime); }
        }

        public static string cl0FunctionBlockNbreakRestartPulseTimeComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakRestartPulseTimeComboxParam1); }
        }

        public static string cl0FunctionBlockNbreakRestartPulseTimeComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakRestartPulseTimeComboxParam2); }
        }

        /// <summary>
        /// Sec stands alone with no companion keys. It is returned as text like the rest, with no
        /// number formatting applied here.
        /// </summary>
        public static string cl0FunctionBlockNbreakSec
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakSec); }
        }

        /// <summary>
        /// StartPosition is a label plus two numbered choices. It sorts before StateMonitor because
        /// "Sta" followed by "r" comes before "Sta" followed by "t".
        /// </summary>
        public static string cl0FunctionBlockNbreakStartPosition
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakStartPosition); }
        }

        public static string cl0FunctionBlockNbreakStartPositionComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakStartPositionComboxParam1); }
        }

        public static string cl0FunctionBlockNbreakStartPositionComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNbreakStartPositionComboxParam2); }
        }

        /// <summary>
        /// Three state monitor keys for this block follow: BreakCounter, PsdiTimer and
        /// UpstrokeMutingTimer. They close the Nbreak/NBreak names because their initial S sorts
        /// after the other initials used by that group.
        /// </summary>
        public static string cl0FunctionBlockNBreakStateMonitorBreakCounter
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakStateMonitorBreakCounter); }
        }

        public static string cl0FunctionBlockNBreakStateMonitorPsdiTimer
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakStateMonitorPsdiTimer); }
        }

        public static string cl0FunctionBlockNBreakStateMonitorUpstrokeMutingTimer
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNBreakStateMonitorUpstrokeMutingTimer); }
        }

        /// <summary>
        /// The Not block has the smallest set of keys in this declaration: block name, icon name,
        /// one input and one output.
        /// </summary>
        public static string cl0FunctionBlockNotBlockName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNotBlockName); }
        }

        public static string cl0FunctionBlockNotIconName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNotIconName); }
        }

        public static string cl0FunctionBlockNotInput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNotInput1); }
        }

        public static string cl0FunctionBlockNotOutput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockNotOutput1); }
        }

        /// <summary>
        /// OffOnDelay has a block name, an icon name, one input, one output and the OffDelayTimer
        /// state monitor label below.
        /// </summary>
        public static string cl0FunctionBlockOffOnDelayBlockName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOffOnDelayBlockName); }
        }

        public static string cl0FunctionBlockOffOnDelayIconName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOffOnDelayIconName); }
        }

        public static string cl0FunctionBlockOffOnDelayInput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOffOnDelayInput1); }
        }

        public static string cl0FunctionBlockOffOnDelayOutput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOffOnDelayOutput1); }
        }

        public static string cl0FunctionBlockOffOnDelayStateMonitorOffDelayTimer
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOffOnDelayStateMonitorOffDelayTimer); }
        }

        /// <summary>
        /// OneHotToBinary keys follow: a block name, eight inputs, three outputs and several page
        /// texts.
        /// </summary>
        public static string cl0FunctionBlockOneHotToBinaryBlockName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryBlockName); }
        }

        /// <summary>
        /// Eight input keys, Input1 to Input8, against three output keys. The counts exist only in
        /// the member names, and nothing here relates them.
        /// </summary>
        public static string cl0FunctionBlockOneHotToBinaryInput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryInput1); }
        }

        public static string cl0FunctionBlockOneHotToBinaryInput2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryInput2); }
        }

        public static string cl0FunctionBlockOneHotToBinaryInput3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryInput3); }
        }

        public static string cl0FunctionBlockOneHotToBinaryInput4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryInput4); }
        }

        public static string cl0FunctionBlockOneHotToBinaryInput5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryInput5); }
        }

        public static string cl0FunctionBlockOneHotToBinaryInput6
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryInput6); }
        }

        public static string cl0FunctionBlockOneHotToBinaryInput7
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryInput7); }
        }

        public static string cl0FunctionBlockOneHotToBinaryInput8
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryInput8); }
        }

        public static string cl0FunctionBlockOneHotToBinaryOutput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryOutput1); }
        }

        public static string cl0FunctionBlockOneHotToBinaryOutput2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryOutput2); }
        }

        public static string cl0FunctionBlockOneHotToBinaryOutput3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryOutput3); }
        }

        /// <summary>
        /// EncoderMode has three numbered entries that use the suffix Parameter rather than
        /// ComboxParam. Code that builds names from a pattern has to handle both suffixes.
        /// </summary>
        public static string cl0FunctionBlockOneHotToBinaryPageEncoderMode
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryPageEncoderMode); }
        }

        public static string cl0FunctionBlockOneHotToBinaryPageEncoderModeParameter1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryPageEncoderModeParameter1); }
        }

        public static string cl0FunctionBlockOneHotToBinaryPageEncoderModeParameter2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryPageEncoderModeParameter2); }
        }

        public static string cl0FunctionBlockOneHotToBinaryPageEncoderModeParameter3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryPageEncoderModeParameter3); }
        }

        /// <summary>
        /// The Inputs page group has two numbered parameters, and the Outputs group below has four;
        /// each is looked up on its own.
        /// </summary>
        public static string cl0FunctionBlockOneHotToBinaryPageInputs
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryPageInputs); }
        }

        public static string cl0FunctionBlockOneHotToBinaryPageInputsParameter1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryPageInputsParameter1); }
        }

        public static string cl0FunctionBlockOneHotToBinaryPageInputsParameter2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryPageInputsParameter2); }
        }

        public static string cl0FunctionBlockOneHotToBinaryPageOutputs
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryPageOutputs); }
        }

        public static string cl0FunctionBlockOneHotToBinaryPageOutputsParameter1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryPageOutputsParameter1); }
        }

        public static string cl0FunctionBlockOneHotToBinaryPageOutputsParameter2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryPageOutputsParameter2); }
        }

        public static string cl0FunctionBlockOneHotToBinaryPageOutputsParameter3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryPageOutputsParameter3); }
        }

        public static string cl0FunctionBlockOneHotToBinaryPageOutputsParameter4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryPageOutputsParameter4); }
        }

        /// <summary>
        /// This page title sorts after the Outputs parameters because "Ti" follows "Ou" by name.
        /// </summary>
        public static string cl0FunctionBlockOneHotToBinaryPageTitle
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOneHotToBinaryPageTitle); }
        }

        /// <summary>
        /// OnOffDelay members mix casings: OnOffDelayBlockName, onOffDelayIconName with a
        /// lower-case o, and OnoffDelay for the input, output and state monitor. Each must be
        /// written exactly; cl0FunctionBlockOnOffDelayIconName, for example, would not compile.
        /// </summary>
        public static string cl0FunctionBlockOnOffDelayBlockName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOnOffDelayBlockName); }
        }

        public static string cl0FunctionBlockonOffDelayIconName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockonOffDelayIconName); }
        }

        public static string cl0FunctionBlockOnoffDelayInput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOnoffDelayInput1); }
        }

        public static string cl0FunctionBlockOnoffDelayOutput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOnoffDelayOutput1); }
        }

        /// <summary>
        /// The on delay timer label is the counterpart of the OffDelayTimer state monitor key of
        /// OffOnDelay above; the two are separate ids.
        /// </summary>
        public static string cl0FunctionBlockOnoffDelayStateMonitorOnDelayTimer
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOnoffDelayStateMonitorOnDelayTimer); }
        }

        /// <summary>
        /// The Or block has a name, an icon, eight inputs Input1 to Input8, and a single output.
        /// </summary>
        public static string cl0FunctionBlockOrBlockName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOrBlockName); }
        }

        public static string cl0FunctionBlockOrIconName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOrIconName); }
        }

        public static string cl0FunctionBlockOrInput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOrInput1); }
        }

        public static string cl0FunctionBlockOrInput2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOrInput2); }
        }

        public static string cl0FunctionBlockOrInput3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOrInput3); }
        }

        public static string cl0FunctionBlockOrInput4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOrInput4); }
        }

        public static string cl0FunctionBlockOrInput5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOrInput5); }
        }

        public static string cl0FunctionBlockOrInput6
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOrInput6); }
        }

        public static string cl0FunctionBlockOrInput7
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOrInput7); }
        }

        public static string cl0FunctionBlockOrInput8
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOrInput8); }
        }

        public static string cl0FunctionBlockOrOutput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOrOutput1); }
        }

        /// <summary>
        /// The Or block's settings page is named by this ParameterPage key, where the other pages
        /// in this declaration use a PageTitle or Title key.
        /// </summary>
        public static string cl0FunctionBlockOrParameterPage
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOrParameterPage); }
        }

        /// <summary>
        /// No block name follows FunctionBlock in OutputFaultPresent, so its name does not tie it
        /// to one block; it sits here only because of the sort order.
        /// </summary>
        public static string cl0FunctionBlockOutputFaultPresent
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockOutputFaultPresent); }
        }

        /// <summary>
        /// ParallelMuting has a block name, an icon name, eight inputs Input1 to Input8, and six
        /// outputs Output1 to Output6.
        /// </summary>
        public static string cl0FunctionBlockParallelMutingBlockName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingBlockName); }
        }

        public static string cl0FunctionBlockParallelMutingIconName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingIconName); }
        }

        public static string cl0FunctionBlockParallelMutingInput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingInput1); }
        }

        public static string cl0FunctionBlockParallelMutingInput2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingInput2); }
        }

        public static string cl0FunctionBlockParallelMutingInput3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingInput3); }
        }

        public static string cl0FunctionBlockParallelMutingInput4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingInput4); }
        }

        public static string cl0FunctionBlockParallelMutingInput5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingInput5); }
        }

        public static string cl0FunctionBlockParallelMutingInput6
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingInput6); }
        }

        public static string cl0FunctionBlockParallelMutingInput7
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingInput7); }
        }

        public static string cl0FunctionBlockParallelMutingInput8
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingInput8); }
        }

        public static string cl0FunctionBlockParallelMutingOutput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingOutput1); }
        }

        public static string cl0FunctionBlockParallelMutingOutput2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingOutput2); }
        }

        public static string cl0FunctionBlockParallelMutingOutput3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingOutput3); }
        }

        public static string cl0FunctionBlockParallelMutingOutput4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingOutput4); }
        }

        public static string cl0FunctionBlockParallelMutingOutput5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingOutput5); }
        }

        public static string cl0FunctionBlockParallelMutingOutput6
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockParallelMutingOutput6); }
        }

        /// <summary>
        /// Three plausibility check keys follow. Continous is spelled this way in both the property
        /// and the id, and callers must use that spelling.
        /// </summary>
        public static string cl0FunctionBlockPlausibilityCheckBinaryToOneHotPage
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockPlausibilityCheckBinaryToOneHotPage); }
        }

        public static string cl0FunctionBlockPlausibilityCheckContinousMonitoring
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockPlausibilityCheckContinousMonitoring); }
        }

        public static string cl0FunctionBlockPlausibilityCheckProtectionFieldSwitchPart1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockPlausibilityCheckProtectionFieldSwitchPart1); }
        }

        /// <summary>
        /// PressAutomatic has a block name, an icon name, seven inputs Input1 to Input7, and two
        /// outputs.
        /// </summary>
        public static string cl0FunctionBlockPressAutomaticBlockName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockPressAutomaticBlockName); }
        }

        public static string cl0FunctionBlockPressAutomaticIconName
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockPressAutomaticIconName); }
        }

        public static string cl0FunctionBlockPressAutomaticInput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockPressAutomaticInput1); }
        }

        public static string cl0FunctionBlockPressAutomaticInput2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockPressAutomaticInput2); }
        }

        public static string cl0FunctionBlockPressAutomaticInput3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockPressAutomaticInput3); }
        }

        public static string cl0FunctionBlockPressAutomaticInput4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockPressAutomaticInput4); }
        }

        public static string cl0FunctionBlockPressAutomaticInput5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockPressAutomaticInput5); }
        }

        public static string cl0FunctionBlockPressAutomaticInput6
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockPressAutomaticInput6); }
        }

        public static string cl0FunctionBlockPressAutomaticInput7
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockPressAutomaticInput7); }
        }

        public static string cl0FunctionBlockPressAutomaticOutput1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockPressAutomaticOutput1); }
        }

        /// <summary>
        /// Last member of this declaration. A new property whose name sorts after this one keeps
        /// the alphabetical order by going below it.
        /// </summary>
        public static string cl0FunctionBlockPressAutomaticOutput2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockPressAutomaticOutput2); }
        }
    }
}
