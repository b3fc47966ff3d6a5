/*
 * Supplies string resource identifiers as read-only static properties, where each getter returns a
 * literal that is exactly the property's own name. There are no fields and no shared state, so the
 * properties can be read in any order and any number of times, and each read of a property gives
 * the same non-null literal. The ids are grouped by a shared prefix for each block, page or
 * feature. Numbered suffixes tell apart inputs, outputs, zones and combo-box parameters. Companion
 * suffixes such as ValueRange, Multiplier, Hint or Detailed mark the related texts of one setting.
 * The code holds only keys; no display text is stored or computed here.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocks.Resources
{
    public static partial class ResourceHelper
    {
        /// <summary>
        /// String resource identifiers.
        /// </summary>
        public static partial class ResourceIds
        {
            /// <summary>
            /// The StartWarning output ids in this declaration run from Output3 to Output7. Each
            /// number is a separate property, and its literal is the shared prefix with the digit
            /// appended. For example, Output5 gives cl0FunctionBlockStartWarningOutput5. No digit
            /// is computed at run time, so adding another output means declaring another property
            /// with its own literal.
            /// </summary>
            public static string cl0FunctionBlockStartWarningOutput3
            {
                // Only a getter is declared, so the id cannot be reassigned. Every read returns
                // the same value, whether it is the first access or the thousandth.
                get
                {
                    // The runtime interns a string literal, so repeated reads return the same
                    // string instance and allocate nothing. The result is never null and never
                    // empty, so callers need no null check before using it as a key.
                    return "cl0FunctionBlockStartWarningOutput3";
                }
            }

            /// <summary>
            /// The literal repeats the property name character for character. A rename has to
            /// change both the name and the literal, or the value read through the new name will
            /// still be the old text.
            /// </summary>
            public static string cl0FunctionBlockStartWarningOutput4
            {
                get
                {
                    // No formatting or index arithmetic happens here; the digit 4 is simply part
                    // of the literal.
                    return "cl0FunctionBlockStartWarningOutput4";
                }
            }

            public static string cl0FunctionBlockStartWarningOutput5
            {
                get
                {
                    return "cl0FunctionBlockStartWarningOutput5";
                }
            }

            public static string cl0FunctionBlockStartWarningOutput6
            {
                get
                {
                    return "cl0FunctionBlockStartWarningOutput6";
                }
            }

            public static string cl0FunctionBlockStartWarningOutput7
            {
                get
                {
                    return "cl0FunctionBlockStartWarningOutput7";
                }
            }

            /// <summary>
            /// The page title id shares its prefix with the setting ids around it and differs only
            /// in its suffix. An ordinal string comparison is therefore enough to tell PageTitle
            /// apart from the Output, ReleaseTime or WaitingTime ids.
            /// </summary>
            public static string cl0FunctionBlockStartWarningPageTitle
            {
                get
                {
                    return "cl0FunctionBlockStartWarningPageTitle";
                }
            }

            /// <summary>
            /// ReleaseTime, SignalTime and WaitingTime each come as a pair: the setting id, plus a
            /// ValueRange id whose literal is the setting literal with ValueRange appended. For
            /// example, cl0FunctionBlockStartWarningReleaseTime is paired with
            /// cl0FunctionBlockStartWarningReleaseTimeValueRange.
            /// </summary>
            public static string cl0FunctionBlockStartWarningReleaseTime
            {
                get
                {
                    return "cl0FunctionBlockStartWarningReleaseTime";
                }
            }

            /// <summary>
            /// This is a property and not a const, so its value is not a compile-time constant. It
            /// cannot be used as a switch case label or as an attribute argument; callers compare
            /// it with == or string.Equals instead. Because it is read at run time, consumers also
            /// see a changed literal without being recompiled.
            /// </summary>
            public static string cl0FunctionBlockStartWarningReleaseTimeValueRange
            {
                get
                {
                    return "cl0FunctionBlockStartWarningReleaseTimeValueRange";
                }
            }

            /// <summary>
            /// Like every getter here, this one takes no arguments and has no branch, so it cannot
            /// fail and needs no range or null checks.
            /// </summary>
            public static string cl0FunctionBlockStartWarningSignalTime
            {
                get
                {
                    return "cl0FunctionBlockStartWarningSignalTime";
                }
            }

            public static string cl0FunctionBlockStartWarningSignalTimeValueRange
            {
                get
                {
                    return "cl0FunctionBlockStartWarningSignalTimeValueRange";
                }
            }

            /// <summary>
            /// In this group the TimeMultiplier id has no ValueRange companion, unlike the three
            /// time settings around it. It is a single key,
            /// cl0FunctionBlockStartWarningTimeMultiplier.
            /// </summary>
            public static string cl0FunctionBlockStartWarningTimeMultiplier
            {
                get
                {
                    return "cl0FunctionBlockStartWarningTimeMultiplier";
                }
            }

            public static string cl0FunctionBlockStartWarningWaitingTime
            {
                get
                {
                    return "cl0FunctionBlockStartWarningWaitingTime";
                }
            }

            /// <summary>
            /// WaitingTimeValueRange ends the StartWarning run; the ids that follow switch to the
            /// Thc page prefix.
            /// </summary>
            public static string cl0FunctionBlockStartWarningWaitingTimeValueRange
            {
                get
                {
                    return "cl0FunctionBlockStartWarningWaitingTimeValueRange";
                }
            }

            /// <summary>
            /// The literal keeps the property's spelling letter for letter, so a key typed by hand
            /// must use Discrepany and Mutiplier exactly as written here to be equal to this value.
            /// An ordinal comparison treats any other spelling as a different key.
            /// </summary>
            public static string cl0FunctionBlockThcPageDiscrepanyTimeMutiplier
            {
                get
                {
                    return "cl0FunctionBlockThcPageDiscrepanyTimeMutiplier";
                }
            }

            /// <summary>
            /// Pair1 and Pair2 are separate ids. Each has a PairValueRange id with the same
            /// trailing digit, so pair 2 is described by cl0FunctionBlockThcPageDiscrepanyTimePair2
            /// and cl0FunctionBlockThcPageDiscrepanyTimePairValueRange2.
            /// </summary>
            public static string cl0FunctionBlockThcPageDiscrepanyTimePair1
            {
                get
                {
                    // The trailing 1 is part of the literal; the getter does no indexing, so there
                    // is no pair 0 and no bounds check to fail.
                    return "cl0FunctionBlockThcPageDiscrepanyTimePair1";
                }
            }

            public static string cl0FunctionBlockThcPageDiscrepanyTimePair2
            {
                get
                {
                    return "cl0FunctionBlockThcPageDiscrepanyTimePair2";
                }
            }

            /// <summary>
            /// In the range ids the digit comes after ValueRange, not after Pair. The range id for
            /// pair 1 is therefore PairValueRange1, not Pair1ValueRange, and any name assembled
            /// from parts must follow that order to equal this literal.
            /// </summary>
            public static string cl0FunctionBlockThcPageDiscrepanyTimePairValueRange1
            {
                get
                {
                    return "cl0FunctionBlockThcPageDiscrepanyTimePairValueRange1";
                }
            }

            public static string cl0FunctionBlockThcPageDiscrepanyTimePairValueRange2
            {
                get
                {
                    return "cl0FunctionBlockThcPageDiscrepanyTimePairValueRange2";
                }
            }

            /// <summary>
            /// The Thc page title id is separate from the StartWarning title id; the two literals
            /// differ only in the segment between FunctionBlock and PageTitle.
            /// </summary>
            public static string cl0FunctionBlockThcPageTitle
            {
                get
                {
                    return "cl0FunctionBlockThcPageTitle";
                }
            }

            /// <summary>
            /// The TreeType ids form one family with eleven members: CounterAndCycle, Delays,
            /// EdmOutBlock, FunctionBlock, Logic, Muting, Other, Press, PressMuting, Remote and
            /// StartFlank. Each is its own property with its own literal.
            /// </summary>
            public static string cl0FunctionBlockTreeTypeCounterAndCycle
            {
                get
                {
                    return "cl0FunctionBlockTreeTypeCounterAndCycle";
                }
            }

            public static string cl0FunctionBlockTreeTypeDelays
            {
                get
                {
                    return "cl0FunctionBlockTreeTypeDelays";
                }
            }

            public static string cl0FunctionBlockTreeTypeEdmOutBlock
            {
                get
                {
                    return "cl0FunctionBlockTreeTypeEdmOutBlock";
                }
            }

            /// <summary>
            /// TreeTypeFunctionBlock repeats FunctionBlock after the shared cl0FunctionBlock
            /// prefix. The literal is cl0FunctionBlockTreeTypeFunctionBlock, and the repeated
            /// segment is part of the key.
            /// </summary>
            public static string cl0FunctionBlockTreeTypeFunctionBlock
            {
                get
                {
                    return "cl0FunctionBlockTreeTypeFunctionBlock";
                }
            }

            public static string cl0FunctionBlockTreeTypeLogic
            {
                get
                {
                    return "cl0FunctionBlockTreeTypeLogic";
                }
            }

            public static string cl0FunctionBlockTreeTypeMuting
            {
                get
                {
                    return "cl0FunctionBlockTreeTypeMuting";
                }
            }

            public static string cl0FunctionBlockTreeTypeOther
            {
                get
                {
                    return "cl0FunctionBlockTreeTypeOther";
                }
            }

            public static string cl0FunctionBlockTreeTypePress
            {
                get
                {
                    return "cl0FunctionBlockTreeTypePress";
                }
            }

            /// <summary>
            /// PressMuting is one id, not a combination of the Press and Muting ids. Its literal is
            /// the single string cl0FunctionBlockTreeTypePressMuting, and nothing joins the two
            /// shorter keys.
            /// </summary>
            public static string cl0FunctionBlockTreeTypePressMuting
            {
                get
                {
                    return "cl0FunctionBlockTreeTypePressMuting";
                }
            }

            public static string cl0FunctionBlockTreeTypeRemote
            {
                get
                {
                    return "cl0FunctionBlockTreeTypeRemote";
                }
            }

            public static string cl0FunctionBlockTreeTypeStartFlank
            {
                get
                {
                    return "cl0FunctionBlockTreeTypeStartFlank";
                }
            }

            /// <summary>
            /// Each block family has a BlockName id and an IconName id. TwoHandController and
            /// TwoHandControllerIIIA are distinct families whose literals differ only by IIIA
            /// placed before the BlockName or IconName suffix.
            /// </summary>
            public static string cl0FunctionBlockTwoHandControllerBlockName
            {
                get
                {
                    return "cl0FunctionBlockTwoHandControllerBlockName";
                }
            }

            public static string cl0FunctionBlockTwoHandControllerIconName
            {
                get
                {
                    return "cl0FunctionBlockTwoHandControllerIconName";
                }
            }

            /// <summary>
            /// The IIIA variant inserts IIIA directly after TwoHandController. Its block-name key
            /// is cl0FunctionBlockTwoHandControllerIIIABlockName, which ordinal comparison keeps
            /// distinct from cl0FunctionBlockTwoHandControllerBlockName.
            /// </summary>
            public static string cl0FunctionBlockTwoHandControllerIIIABlockName
            {
                get
                {
                    return "cl0FunctionBlockTwoHandControllerIIIABlockName";
                }
            }

            public static string cl0FunctionBlockTwoHandControllerIIIAIconName
            {
                get
                {
                    return "cl0FunctionBlockTwoHandControllerIIIAIconName";
                }
            }

            /// <summary>
            /// TwoHandController inputs run from Input1 to Input4 and its outputs from Output1 to
            /// Output3, numbered from 1. Each number is a separate property, so input 3 reads
            /// cl0FunctionBlockTwoHandControllerInput3.
            /// </summary>
            public static string cl0FunctionBlockTwoHandControllerInput1
            {
                get
                {
                    return "cl0FunctionBlockTwoHandControllerInput1";
                }
            }

            public static string cl0FunctionBlockTwoHandControllerInput2
            {
                get
                {
                    return "cl0FunctionBlockTwoHandControllerInput2";
                }
            }

            public static string cl0FunctionBlockTwoHandControllerInput3
            {
                get
                {
                    return "cl0FunctionBlockTwoHandControllerInput3";
                }
            }

            public static string cl0FunctionBlockTwoHandControllerInput4
            {
                get
                {
                    return "cl0FunctionBlockTwoHandControllerInput4";
                }
            }

            /// <summary>
            /// Output numbering for this block restarts at 1 and does not continue from the input
            /// count of 4.
            /// </summary>
            public static string cl0FunctionBlockTwoHandControllerOutput1
            {
                get
                {
                    return "cl0FunctionBlockTwoHandControllerOutput1";
                }
            }

            public static string cl0FunctionBlockTwoHandControllerOutput2
            {
                get
                {
                    return "cl0FunctionBlockTwoHandControllerOutput2";
                }
            }

            public static string cl0FunctionBlockTwoHandControllerOutput3
            {
                get
                {
                    return "cl0FunctionBlockTwoHandControllerOutput3";
                }
            }

            /// <summary>
            /// Msec and Sec are two separate unit keys. Neither literal carries a value or a
            /// format, only the identifier for the unit text.
            /// </summary>
            public static string cl0FunctionBlockUnitStringMsec
            {
                get
                {
                    return "cl0FunctionBlockUnitStringMsec";
                }
            }

            public static string cl0FunctionBlockUnitStringSec
            {
                get
                {
                    return "cl0FunctionBlockUnitStringSec";
                }
            }

            /// <summary>
            /// UniversalPressContact has a BlockName and an IconName id, like the TwoHandController
            /// family. Its inputs and outputs each run from 1 to 6.
            /// </summary>
            public static string cl0FunctionBlockUniversalPressContactBlockName
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactBlockName";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactIconName
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactIconName";
                }
            }

            /// <summary>
            /// Six inputs, Input1 to Input6, each a fixed literal; input 6, for example, reads
            /// cl0FunctionBlockUniversalPressContactInput6.
            /// </summary>
            public static string cl0FunctionBlockUniversalPressContactInput1
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactInput1";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactInput2
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactInput2";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactInput3
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactInput3";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactInput4
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactInput4";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactInput5
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactInput5";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactInput6
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactInput6";
                }
            }

            /// <summary>
            /// Six outputs mirror the six inputs one for one, numbered from 1 to 6.
            /// </summary>
            public static string cl0FunctionBlockUniversalPressContactOutput1
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactOutput1";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactOutput2
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactOutput2";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactOutput3
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactOutput3";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactOutput4
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactOutput4";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactOutput5
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactOutput5";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactOutput6
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactOutput6";
                }
            }

            /// <summary>
            /// The page ids for this block follow one pattern: a setting id, then two ids formed by
            /// appending ComboxParam1 and ComboxParam2. BdcInput, DisableMonitoringInput,
            /// NumberOfBdcSignalPerCycle, RestartInput, RestartPulseTime and SccInput each follow
            /// it, giving six settings with two parameter ids each.
            /// </summary>
            public static string cl0FunctionBlockUniversalPressContactPageBdcInput
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageBdcInput";
                }
            }

            /// <summary>
            /// Parameter numbering starts at 1. ComboxParam1 and ComboxParam2 are the only
            /// parameter ids for this setting, so BdcInput with parameter 2 reads
            /// cl0FunctionBlockUniversalPressContactPageBdcInputComboxParam2.
            /// </summary>
            public static string cl0FunctionBlockUniversalPressContactPageBdcInputComboxParam1
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageBdcInputComboxParam1";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactPageBdcInputComboxParam2
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageBdcInputComboxParam2";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactPageDisableMonitoringInput
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageDisableMonitoringInput";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactPageDisableMonitoringInputComboxParam1
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageDisableMonitoringInputComboxParam1";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactPageDisableMonitoringInputComboxParam2
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageDisableMonitoringInputComboxParam2";
                }
            }

            /// <summary>
            /// NumberOfBdcSignalPerCycle is a count-like setting, but it still uses the two
            /// ComboxParam ids rather than a ValueRange id.
            /// </summary>
            public static string cl0FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycle
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycle";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycleComboxParam1
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycleComboxParam1";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycleComboxParam2
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycleComboxParam2";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactPageRestartInput
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageRestartInput";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactPageRestartInputComboxParam1
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageRestartInputComboxParam1";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactPageRestartInputComboxParam2
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageRestartInputComboxParam2";
                }
            }

            /// <summary>
            /// RestartPulseTime is a time setting, yet it has ComboxParam ids here rather than a
            /// ValueRange id, unlike the StartWarning time settings.
            /// </summary>
            public static string cl0FunctionBlockUniversalPressContactPageRestartPulseTime
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageRestartPulseTime";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactPageRestartPulseTimeComboxParam1
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageRestartPulseTimeComboxParam1";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactPageRestartPulseTimeComboxParam2
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageRestartPulseTimeComboxParam2";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactPageSccInput
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageSccInput";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactPageSccInputComboxParam1
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageSccInputComboxParam1";
                }
            }

            public static string cl0FunctionBlockUniversalPressContactPageSccInputComboxParam2
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageSccInputComboxParam2";
                }
            }

            /// <summary>
            /// The title id closes the UniversalPressContact page group; the next family begins
            /// with UserModeSwitch.
            /// </summary>
            public static string cl0FunctionBlockUniversalPressContactPageTitle
            {
                get
                {
                    return "cl0FunctionBlockUniversalPressContactPageTitle";
                }
            }

            /// <summary>
            /// UserModeSwitch has BlockName and IconName ids, like the other block families. It
            /// also has DiscrepancyTime with Multiplier and ValueRange companions, spelled
            /// Discrepancy here, so its keys never equal the Thc Discrepany keys.
            /// </summary>
            public static string cl0FunctionBlockUserModeSwitchBlockName
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchBlockName";
                }
            }

            /// <summary>
            /// The setting id, its multiplier id and its range id share the prefix
            /// cl0FunctionBlockUserModeSwitchDiscrepancyTime. The two companions differ from it
            /// only by the appended Multiplier or ValueRange.
            /// </summary>
            public static string cl0FunctionBlockUserModeSwitchDiscrepancyTime
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchDiscrepancyTime";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchDiscrepancyTimeMultiplier
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchDiscrepancyTimeMultiplier";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchDiscrepancyTimeValueRange
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchDiscrepancyTimeValueRange";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchIconName
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchIconName";
                }
            }

            /// <summary>
            /// Inputs 1 to 8 and outputs 1 to 8 are separate properties, sixteen in all. Input 8
            /// reads cl0FunctionBlockUserModeSwitchInput8.
            /// </summary>
            public static string cl0FunctionBlockUserModeSwitchInput1
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchInput1";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchInput2
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchInput2";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchInput3
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchInput3";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchInput4
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchInput4";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchInput5
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchInput5";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchInput6
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchInput6";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchInput7
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchInput7";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchInput8
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchInput8";
                }
            }

            /// <summary>
            /// Outputs mirror the eight inputs and are also numbered from 1.
            /// </summary>
            public static string cl0FunctionBlockUserModeSwitchOutput1
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchOutput1";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchOutput2
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchOutput2";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchOutput3
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchOutput3";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchOutput4
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchOutput4";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchOutput5
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchOutput5";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchOutput6
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchOutput6";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchOutput7
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchOutput7";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchOutput8
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchOutput8";
                }
            }

            /// <summary>
            /// ParameterPage and ParameterPageNumberErrorOutputCombination share a prefix. The
            /// longer id is not built from the shorter one at run time; each literal is written out
            /// in full.
            /// </summary>
            public static string cl0FunctionBlockUserModeSwitchParameterPage
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchParameterPage";
                }
            }

            public static string cl0FunctionBlockUserModeSwitchParameterPageNumberErrorOutputCombination
            {
                get
                {
                    return "cl0FunctionBlockUserModeSwitchParameterPageNumberErrorOutputCombination";
                }
            }

            /// <summary>
            /// ValveMonitoring has a BlockName id, five inputs numbered 1 to 5 and six outputs
            /// numbered 1 to 6, so the input and output counts differ by one.
            /// </summary>
            public static string cl0FunctionBlockValveMonitoringBlockName
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringBlockName";
                }
            }

            public static string cl0FunctionBlockValveMonitoringInput1
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringInput1";
                }
            }

            public static string cl0FunctionBlockValveMonitoringInput2
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringInput2";
                }
            }

            public static string cl0FunctionBlockValveMonitoringInput3
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringInput3";
                }
            }

            public static string cl0FunctionBlockValveMonitoringInput4
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringInput4";
                }
            }

            public static string cl0FunctionBlockValveMonitoringInput5
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringInput5";
                }
            }

            /// <summary>
            /// Output numbering restarts at 1 here, and output 6 reads
            /// cl0FunctionBlockValveMonitoringOutput6.
            /// </summary>
            public static string cl0FunctionBlockValveMonitoringOutput1
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringOutput1";
                }
            }

            public static string cl0FunctionBlockValveMonitoringOutput2
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringOutput2";
                }
            }

            public static string cl0FunctionBlockValveMonitoringOutput3
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringOutput3";
                }
            }

            public static string cl0FunctionBlockValveMonitoringOutput4
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringOutput4";
                }
            }

            public static string cl0FunctionBlockValveMonitoringOutput5
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringOutput5";
                }
            }

            public static string cl0FunctionBlockValveMonitoringOutput6
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringOutput6";
                }
            }

            /// <summary>
            /// The literal is spelled ContinousMonitoring, matching the property name, so a key
            /// must use that spelling to compare equal. Like most page settings, it has two
            /// ComboxParam ids.
            /// </summary>
            public static string cl0FunctionBlockValveMonitoringPageContinousMonitoring
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageContinousMonitoring";
                }
            }

            public static string cl0FunctionBlockValveMonitoringPageContinousMonitoringComboxParam1
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageContinousMonitoringComboxParam1";
                }
            }

            public static string cl0FunctionBlockValveMonitoringPageContinousMonitoringComboxParam2
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageContinousMonitoringComboxParam2";
                }
            }

            /// <summary>
            /// MaxSwitchOffFeedbackDelayTime and MaxSwitchOnFeedbackDelayTime each have three range
            /// ids: ValueRange, ValueRangeRev2 and ValueRangeRev3. The first of the three has no
            /// Rev suffix.
            /// </summary>
            public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTime
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTime";
                }
            }

            /// <summary>
            /// This is the unsuffixed range id; Rev2 and Rev3 follow as separate properties, so
            /// there is no ValueRangeRev1 literal.
            /// </summary>
            public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRange
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRange";
                }
            }

            /// <summary>
            /// Rev2 and Rev3 are appended after ValueRange, giving
            /// cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRangeRev2 for
            /// the second variant.
            /// </summary>
            public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRangeRev2
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRangeRev2";
                }
            }

            public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRangeRev3
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRangeRev3";
                }
            }

            /// <summary>
            /// The SwitchOn group repeats the SwitchOff structure exactly; the two groups differ
            /// only by On versus Off in the middle of each literal.
            /// </summary>
            public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTime
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTime";
                }
            }

            public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRange
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRange";
                }
            }

            public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRangeRev2
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRangeRev2";
                }
            }

            public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRangeRev3
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRangeRev3";
                }
            }

            /// <summary>
            /// MinRestartPulseTime, like RestartPulseTime on the UniversalPressContact page, uses
            /// ComboxParam ids and not a ValueRange id.
            /// </summary>
            public static string cl0FunctionBlockValveMonitoringPageMinRestartPulseTime
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageMinRestartPulseTime";
                }
            }

            public static string cl0FunctionBlockValveMonitoringPageMinRestartPulseTimeComboxParam1
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageMinRestartPulseTimeComboxParam1";
                }
            }

            public static string cl0FunctionBlockValveMonitoringPageMinRestartPulseTimeComboxParam2
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageMinRestartPulseTimeComboxParam2";
                }
            }

            /// <summary>
            /// The page-level Mutiplier id is spelled as written. It has no per-setting prefix, so
            /// it is one key for the page rather than one for each time setting.
            /// </summary>
            public static string cl0FunctionBlockValveMonitoringPageMutiplier
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageMutiplier";
                }
            }

            /// <summary>
            /// ResetCondition has its own setting id and two ComboxParam ids numbered 1 and 2.
            /// </summary>
            public static string cl0FunctionBlockValveMonitoringPageResetCondition
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageResetCondition";
                }
            }

            public static string cl0FunctionBlockValveMonitoringPageResetConditionComboxParam1
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageResetConditionComboxParam1";
                }
            }

            public static string cl0FunctionBlockValveMonitoringPageResetConditionComboxParam2
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageResetConditionComboxParam2";
                }
            }

            public static string cl0FunctionBlockValveMonitoringPageTitle
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageTitle";
                }
            }

            /// <summary>
            /// ValveMode is the only setting in this declaration with three ComboxParam ids; every
            /// other ComboxParam setting here has exactly two.
            /// </summary>
            public static string cl0FunctionBlockValveMonitoringPageValveMode
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageValveMode";
                }
            }

            /// <summary>
            /// Parameter numbering for ValveMode runs 1, 2, 3, and parameter 3 reads
            /// cl0FunctionBlockValveMonitoringPageValveModeComboxParam3.
            /// </summary>
            public static string cl0FunctionBlockValveMonitoringPageValveModeComboxParam1
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageValveModeComboxParam1";
                }
            }

            public static string cl0FunctionBlockValveMonitoringPageValveModeComboxParam2
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageValveModeComboxParam2";
                }
            }

            public static string cl0FunctionBlockValveMonitoringPageValveModeComboxParam3
            {
                get
                {
                    return "cl0FunctionBlockValveMonitoringPageValveModeComboxParam3";
                }
            }

            /// <summary>
            /// The two combo-box value ids are named by meaning, Inverted and NotInverted, rather
            /// than by number as the ComboxParam ids are. Their segment is spelled Combobox, so
            /// they never collide with the Combox keys.
            /// </summary>
            public static string cl0InputOutputInvertedParameterPageComboboxValueInverted
            {
                get
                {
                    return "cl0InputOutputInvertedParameterPageComboboxValueInverted";
                }
            }

            public static string cl0InputOutputInvertedParameterPageComboboxValueNotInverted
            {
                get
                {
                    return "cl0InputOutputInvertedParameterPageComboboxValueNotInverted";
                }
            }

            /// <summary>
            /// InvertInput is the setting id for the page whose two values are the Inverted and
            /// NotInverted ids above.
            /// </summary>
            public static string cl0InputOutputInvertedParameterPageInvertInput
            {
                get
                {
                    return "cl0InputOutputInvertedParameterPageInvertInput";
                }
            }

            /// <summary>
            /// The LogGenerator ids use the cl0LogGenerator prefix with no FunctionBlock segment.
            /// ExportToCsv and ImportFromCsv are separate keys.
            /// </summary>
            public static string cl0LogGeneratorExportToCsv
            {
                get
                {
                    return "cl0LogGeneratorExportToCsv";
                }
            }

            /// <summary>
            /// I0 to I7 are eight ids numbered from 0, unlike the block input ids, which start at
            /// 1. Index 3 reads cl0LogGeneratorI3, and there is no I8.
            /// </summary>
            public static string cl0LogGeneratorI0
            {
                get
                {
                    return "cl0LogGeneratorI0";
                }
            }

            public static string cl0LogGeneratorI1
            {
                get
                {
                    return "cl0LogGeneratorI1";
                }
            }

            public static string cl0LogGeneratorI2
            {
                get
                {
                    return "cl0LogGeneratorI2";
                }
            }

            public static string cl0LogGeneratorI3
            {
                get
                {
                    return "cl0LogGeneratorI3";
                }
            }

            public static string cl0LogGeneratorI4
            {
                get
                {
                    return "cl0LogGeneratorI4";
                }
            }

            public static string cl0LogGeneratorI5
            {
                get
                {
                    return "cl0LogGeneratorI5";
                }
            }

            public static string cl0LogGeneratorI6
            {
                get
                {
                    return "cl0LogGeneratorI6";
                }
            }

            public static string cl0LogGeneratorI7
            {
                get
                {
                    return "cl0LogGeneratorI7";
                }
            }

            public static string cl0LogGeneratorImportFromCsv
            {
                get
                {
                    return "cl0LogGeneratorImportFromCsv";
                }
            }

            /// <summary>
            /// Message, MessageAssignmentPage, MessageID and MessagePage are four distinct keys.
            /// MessageID uses uppercase ID, so an ordinal comparison with MessageId would not
            /// match.
            /// </summary>
            public static string cl0LogGeneratorMessage
            {
                get
                {
                    return "cl0LogGeneratorMessage";
                }
            }

            public static string cl0LogGeneratorMessageAssignmentPage
            {
                get
                {
                    return "cl0LogGeneratorMessageAssignmentPage";
                }
            }

            public static string cl0LogGeneratorMessageID
            {
                get
                {
                    return "cl0LogGeneratorMessageID";
                }
            }

            public static string cl0LogGeneratorMessagePage
            {
                get
                {
                    return "cl0LogGeneratorMessagePage";
                }
            }

            /// <summary>
            /// ReportFlank has three variants, Negativ, Positiv and PositivNegativ, spelled as
            /// written. PositivNegativ is one literal and not two keys joined.
            /// </summary>
            public static string cl0LogGeneratorReportFlank
            {
                get
                {
                    return "cl0LogGeneratorReportFlank";
                }
            }

            public static string cl0LogGeneratorReportFlankNegativ
            {
                get
                {
                    return "cl0LogGeneratorReportFlankNegativ";
                }
            }

            public static string cl0LogGeneratorReportFlankPositiv
            {
                get
                {
                    return "cl0LogGeneratorReportFlankPositiv";
                }
            }

            public static string cl0LogGeneratorReportFlankPositivNegativ
            {
                get
                {
                    return "cl0LogGeneratorReportFlankPositivNegativ";
                }
            }

            /// <summary>
            /// ReportInput and ReportMessageText share the ReportFlank prefix pattern but are
            /// independent keys.
            /// </summary>
            public static string cl0LogGeneratorReportInput
            {
                get
                {
                    return "cl0LogGeneratorReportInput";
                }
            }

            public static string cl0LogGeneratorReportMessageText
            {
                get
                {
                    return "cl0LogGeneratorReportMessageText";
                }
            }

            /// <summary>
            /// Usage is a single LogGenerator key with no numbered or companion ids.
            /// </summary>
            public static string cl0LogGeneratorUsage
            {
                get
                {
                    return "cl0LogGeneratorUsage";
                }
            }

            /// <summary>
            /// Zone1Title and Zone2Title are numbered from 1. Zone 2 reads cl0Zone2Title, and there
            /// is no Zone0Title.
            /// </summary>
            public static string cl0Zone1Title
            {
                get
                {
                    return "cl0Zone1Title";
                }
            }

            public static string cl0Zone2Title
            {
                get
                {
                    return "cl0Zone2Title";
                }
            }

            /// <summary>
            /// From here the ids are not in alphabetical order relative to the run above.
            /// Declaration order has no effect on values or lookup, since each id is read by its
            /// name.
            /// </summary>
            public static string cl0FunctionBlockThcPageSynchronizationTime
            {
                get
                {
                    return "cl0FunctionBlockThcPageSynchronizationTime";
                }
            }

            /// <summary>
            /// The synchronization multiplier is spelled Multiplier, so it never equals the Thc
            /// page key spelled Mutiplier.
            /// </summary>
            public static string cl0FunctionBlockThcPageSynchronizationTimeMultiplier
            {
                get
                {
                    return "cl0FunctionBlockThcPageSynchronizationTimeMultiplier";
                }
            }

            /// <summary>
            /// SynchronizationTimeRange ends in Range rather than ValueRange, so a name built with
            /// ValueRange would not equal this literal.
            /// </summary>
            public static string cl0FunctionBlockThcPageSynchronizationTimeRange
            {
                get
                {
                    return "cl0FunctionBlockThcPageSynchronizationTimeRange";
                }
            }

            /// <summary>
            /// EffectiveSynchronizationTime has Detailed and Exceeds500ms companions. Each literal
            /// is complete on its own, with no placeholder filled in by the getter.
            /// </summary>
            public static string cl0FunctionBlockThcPageEffectiveSynchronizationTime
            {
                get
                {
                    return "cl0FunctionBlockThcPageEffectiveSynchronizationTime";
                }
            }

            /// <summary>
            /// The hint id is keyed to SynchronizationTime, not to EffectiveSynchronizationTime, so
            /// its literal lacks the Effective segment.
            /// </summary>
            public static string cl0FunctionBlockThcPageSynchronizationTimeHint
            {
                get
                {
                    return "cl0FunctionBlockThcPageSynchronizationTimeHint";
                }
            }

            public static string cl0FunctionBlockThcPageEffectiveSynchronizationTimeDetailed
            {
                get
                {
                    return "cl0FunctionBlockThcPageEffectiveSynchronizationTimeDetailed";
                }
            }

            /// <summary>
            /// The digits in Exceeds500ms are part of the key text only; the getter computes
            /// nothing and compares no time.
            /// </summary>
            public static string cl0FunctionBlockThcPageEffectiveSynchronizationTimeExceeds500ms
            {
                get
                {
                    return "cl0FunctionBlockThcPageEffectiveSynchronizationTimeExceeds500ms";
                }
            }

            /// <summary>
            /// The EStop page ids match the Thc synchronization ids one for one.
            /// EffectiveDiscrepancyTime, DiscrepancyTimeHint, EffectiveDiscrepancyTimeDetailed and
            /// EffectiveDiscrepancyTimeExceeds500ms pair with EffectiveSynchronizationTime,
            /// SynchronizationTimeHint, EffectiveSynchronizationTimeDetailed and
            /// EffectiveSynchronizationTimeExceeds500ms.
            /// </summary>
            public static string cl0FunctionBlockEStopPageEffectiveDiscrepancyTime
            {
                get
                {
                    return "cl0FunctionBlockEStopPageEffectiveDiscrepancyTime";
                }
            }

            public static string cl0FunctionBlockEStopPageDiscrepancyTimeHint
            {
                get
                {
                    return "cl0FunctionBlockEStopPageDiscrepancyTimeHint";
                }
            }

            public static string cl0FunctionBlockEStopPageEffectiveDiscrepancyTimeDetailed
            {
                get
                {
                    return "cl0FunctionBlockEStopPageEffectiveDiscrepancyTimeDetailed";
                }
            }

            /// <summary>
            /// As in the Thc counterpart, the Exceeds500ms suffix is fixed text in the literal;
            /// nothing here reads a configured value.
            /// </summary>
            public static string cl0FunctionBlockEStopPageEffectiveDiscrepancyTimeExceeds500ms
            {
                get
                {
                    return "cl0FunctionBlockEStopPageEffectiveDiscrepancyTimeExceeds500ms";
                }
            }

            /// <summary>
            /// SynchronizationTimeFirmwareHint follows FunctionBlock directly, with no Thc or EStop
            /// page segment, so its key names no page.
            /// </summary>
            public static string cl0FunctionBlockSynchronizationTimeFirmwareHint
            {
                get
                {
                    return "cl0FunctionBlockSynchronizationTimeFirmwareHint";
                }
            }
        }
    }
}
