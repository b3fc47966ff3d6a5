/*
 * Exposes read-only static string properties holding the display texts for several function
 * blocks: press automatic, press setup, press single stroke, and the two parts of the protection
 * field switch. Every getter passes the ResourceIds member of the same name to
 * ResourcePackage.GetString and returns that result unchanged, so callers never deal with ids
 * directly. This class stores and caches nothing. Each property read makes a new GetString call,
 * so it returns whatever ResourcePackage yields at that moment. The properties share no state
 * beyond ResourcePackage and never call one another, so they can be read in any order.
 */
using Dorreren.ResourceManagement;

namespace BelteVex.FSLogicEditor.FSFunctionBlocks.Resources
{
    /// <summary>
    /// This class provides easy access to the FSResourcePackage or resources.
    /// </summary>
    public static partial class ResourceHelper
    {
        /// <summary>
        /// Members are sorted by name in ordinal order: press automatic, then press setup, press
        /// single stroke, and protection field switch part 1 and part 2. Within a block, page
        /// entries come after block, icon, input and output names. A new member keeps that order
        /// only if it is inserted at its sorted place. The first entries here follow a pattern that
        /// recurs through the file: a label property is followed by numbered ComboxParam properties
        /// that share its name as a prefix.
        /// </summary>
        public static string cl0FunctionBlockPressAutomaticPageEN2Input
        {
            // The property name and the ResourceIds member must match exactly. Nothing enforces
            // this, so a copied getter that keeps the wrong id still compiles and quietly returns
            // another entry's text. When adding or renaming a member, change both names together.
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageEN2Input); }
        }

        /// <summary>
        /// The ComboxParam entries for a label are numbered from 1 with no gaps. For this label
        /// they stop at 2, so code that asks for a third entry of this group finds no property to
        /// read.
        /// </summary>
        public static string cl0FunctionBlockPressAutomaticPageEN2InputComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageEN2InputComboxParam1); }
        }

        /// <summary>
        /// This is the second and last numbered entry for the EN2Input label of the automatic page.
        /// Its wording can differ from the matching entries of the setup and single stroke pages,
        /// because each uses its own id.
        /// </summary>
        public static string cl0FunctionBlockPressAutomaticPageEN2InputComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageEN2InputComboxParam2); }
        }

        /// <summary>
        /// The automatic page's RestartInterlock label has two ComboxParam entries. The setup page
        /// has four and the single stroke page has five. The counts differ because each block
        /// defines its own ids instead of sharing one list.
        /// </summary>
        public static string cl0FunctionBlockPressAutomaticPageRestartInterlock
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageRestartInterlock); }
        }

        public static string cl0FunctionBlockPressAutomaticPageRestartInterlockComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageRestartInterlockComboxParam1); }
        }

        public static string cl0FunctionBlockPressAutomaticPageRestartInterlockComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageRestartInterlockComboxParam2); }
        }

        /// <summary>
        /// RestartPulseTime appears on the automatic, setup and single stroke pages, each with two
        /// ComboxParam entries. They are separate ids, so changing the text for one block leaves
        /// the other two as they are.
        /// </summary>
        public static string cl0FunctionBlockPressAutomaticPageRestartPulseTime
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageRestartPulseTime); }
        }

        public static string cl0FunctionBlockPressAutomaticPageRestartPulseTimeComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageRestartPulseTimeComboxParam1); }
        }

        public static string cl0FunctionBlockPressAutomaticPageRestartPulseTimeComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageRestartPulseTimeComboxParam2); }
        }

        /// <summary>
        /// StopRequest and its two ComboxParam entries occur only in the automatic page group.
        /// Neither the setup nor the single stroke group has a property by this name.
        /// </summary>
        public static string cl0FunctionBlockPressAutomaticPageStopRequest
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageStopRequest); }
        }

        public static string cl0FunctionBlockPressAutomaticPageStopRequestComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageStopRequestComboxParam1); }
        }

        public static string cl0FunctionBlockPressAutomaticPageStopRequestComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageStopRequestComboxParam2); }
        }

        /// <summary>
        /// The page Title sorts between StopRequest and UpInput only because members are ordered by
        /// name. The order has nothing to do with the position of these texts on any page.
        /// </summary>
        public static string cl0FunctionBlockPressAutomaticPageTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageTitle); }
        }

        /// <summary>
        /// UpInput and its two ComboxParam entries close the automatic page group. Like
        /// StopRequest, they have no counterpart in the other press groups of this file.
        /// </summary>
        public static string cl0FunctionBlockPressAutomaticPageUpInput
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageUpInput); }
        }

        public static string cl0FunctionBlockPressAutomaticPageUpInputComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageUpInputComboxParam1); }
        }

        public static string cl0FunctionBlockPressAutomaticPageUpInputComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressAutomaticPageUpInputComboxParam2); }
        }

        /// <summary>
        /// BlockName and IconName are plain strings fetched like any other text. This getter loads
        /// no image and checks nothing; any use of the icon name as a key happens wherever the
        /// string is consumed.
        /// </summary>
        public static string cl0FunctionBlockPressSetupBlockName
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupBlockName); }
        }

        public static string cl0FunctionBlockPressSetupIconName
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupIconName); }
        }

        /// <summary>
        /// The setup block has texts for Input1 through Input5 and Output1 through Output3, with no
        /// gaps in either range. Adding a pin label means adding both a ResourceIds member and a
        /// property with the next free number.
        /// </summary>
        public static string cl0FunctionBlockPressSetupInput1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupInput1); }
        }

        public static string cl0FunctionBlockPressSetupInput2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupInput2); }
        }

        public static string cl0FunctionBlockPressSetupInput3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupInput3); }
        }

        public static string cl0FunctionBlockPressSetupInput4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupInput4); }
        }

        public static string cl0FunctionBlockPressSetupInput5
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupInput5); }
        }

        /// <summary>
        /// Output1 is the first of three output labels for the setup block. The outputs are
        /// numbered separately from the inputs, so Output1 is not connected to Input1 in any way
        /// this class expresses.
        /// </summary>
        public static string cl0FunctionBlockPressSetupOutput1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupOutput1); }
        }

        public static string cl0FunctionBlockPressSetupOutput2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupOutput2); }
        }

        public static string cl0FunctionBlockPressSetupOutput3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupOutput3); }
        }

        /// <summary>
        /// The setup page has its own EN2Input label and two ComboxParam entries, fetched through
        /// ids separate from the automatic page's entries of the same name.
        /// </summary>
        public static string cl0FunctionBlockPressSetupPageEN2Input
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageEN2Input); }
        }

        public static string cl0FunctionBlockPressSetupPageEN2InputComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageEN2InputComboxParam1); }
        }

        public static string cl0FunctionBlockPressSetupPageEN2InputComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageEN2InputComboxParam2); }
        }

        /// <summary>
        /// The setup page's RestartInterlock label has four ComboxParam entries, numbered 1 to 4 in
        /// the members that follow.
        /// </summary>
        public static string cl0FunctionBlockPressSetupPageRestartInterlock
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageRestartInterlock); }
        }

        public static string cl0FunctionBlockPressSetupPageRestartInterlockComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageRestartInterlockComboxParam1); }
        }

        public static string cl0FunctionBlockPressSetupPageRestartInterlockComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageRestartInterlockComboxParam2); }
        }

        public static string cl0FunctionBlockPressSetupPageRestartInterlockComboxParam3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageRestartInterlockComboxParam3); }
        }

        /// <summary>
        /// This is the fourth and last RestartInterlock entry for the setup page. The single stroke
        /// page has a fifth entry that has no setup counterpart.
        /// </summary>
        public static string cl0FunctionBlockPressSetupPageRestartInterlockComboxParam4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageRestartInterlockComboxParam4); }
        }

        public static string cl0FunctionBlockPressSetupPageRestartPulseTime
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageRestartPulseTime); }
        }

        /// <summary>
        /// These are the setup page's two RestartPulseTime entries. They mirror the automatic and
        /// single stroke ones by name only and resolve through different ids.
        /// </summary>
        public static string cl0FunctionBlockPressSetupPageRestartPulseTimeComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageRestartPulseTimeComboxParam1); }
        }

        public static string cl0FunctionBlockPressSetupPageRestartPulseTimeComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageRestartPulseTimeComboxParam2); }
        }

        /// <summary>
        /// SingleStrokeProtection exists only on the setup page. Its parameter members spell
        /// "combox" in lower case, unlike the "Combox" used elsewhere. C# identifiers are case
        /// sensitive, so correcting the case here alone would break the link with the ResourceIds
        /// names and with every caller.
        /// </summary>
        public static string cl0FunctionBlockPressSetupPageSingleStrokeProtection
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageSingleStrokeProtection); }
        }

        /// <summary>
        /// The lower-case "combox" spelling must match the ResourceIds member letter for letter.
        /// This getter compiles only because both sides use the same casing.
        /// </summary>
        public static string cl0FunctionBlockPressSetupPageSingleStrokeProtectioncomboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageSingleStrokeProtectioncomboxParam1); }
        }

        public static string cl0FunctionBlockPressSetupPageSingleStrokeProtectioncomboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageSingleStrokeProtectioncomboxParam2); }
        }

        /// <summary>
        /// The setup page Title comes last in the setup group because it sorts last by name, after
        /// SingleStrokeProtection.
        /// </summary>
        public static string cl0FunctionBlockPressSetupPageTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSetupPageTitle); }
        }

        /// <summary>
        /// The single stroke group starts here. It has seven inputs and two outputs, compared with
        /// five inputs and three outputs for the setup block.
        /// </summary>
        public static string cl0FunctionBlockPressSingleStrokeBlockName
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokeBlockName); }
        }

        public static string cl0FunctionBlockPressSingleStrokeIconName
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokeIconName); }
        }

        /// <summary>
        /// Input1 through Input7 are numbered without gaps. A caller that builds member names or
        /// indices from a count has to use 7 for this block.
        /// </summary>
        public static string cl0FunctionBlockPressSingleStrokeInput1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokeInput1); }
        }

        public static string cl0FunctionBlockPressSingleStrokeInput2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokeInput2); }
        }

        public static string cl0FunctionBlockPressSingleStrokeInput3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokeInput3); }
        }

        public static string cl0FunctionBlockPressSingleStrokeInput4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokeInput4); }
        }

        public static string cl0FunctionBlockPressSingleStrokeInput5
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokeInput5); }
        }

        public static string cl0FunctionBlockPressSingleStrokeInput6
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokeInput6); }
        }

        public static string cl0FunctionBlockPressSingleStrokeInput7
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokeInput7); }
        }

        /// <summary>
        /// Only Output1 and Output2 exist for the single stroke block, so there is no Output3
        /// property in this group.
        /// </summary>
        public static string cl0FunctionBlockPressSingleStrokeOutput1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokeOutput1); }
        }

        public static string cl0FunctionBlockPressSingleStrokeOutput2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokeOutput2); }
        }

        /// <summary>
        /// DisableRestartInterlock is a separate label from RestartInterlock in this group, and
        /// each has its own numbered entries. This one has two; RestartInterlock below has five.
        /// </summary>
        public static string cl0FunctionBlockPressSingleStrokePageDisableRestartInterlock
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageDisableRestartInterlock); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageDisableRestartInterlockComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageDisableRestartInterlockComboxParam1); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageDisableRestartInterlockComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageDisableRestartInterlockComboxParam2); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageEN2Input
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageEN2Input); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageEN2InputComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageEN2InputComboxParam1); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageEN2InputComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageEN2InputComboxParam2); }
        }

        /// <summary>
        /// EN3Input and its two ComboxParam entries appear only in the single stroke group, next to
        /// its EN2Input entries.
        /// </summary>
        public static string cl0FunctionBlockPressSingleStrokePageEN3Input
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageEN3Input); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageEN3InputComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageEN3InputComboxParam1); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageEN3InputComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageEN3InputComboxParam2); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageRestartInterlock
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageRestartInterlock); }
        }

        /// <summary>
        /// The single stroke page's RestartInterlock label has five ComboxParam entries, one more
        /// than the setup page's four.
        /// </summary>
        public static string cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam1); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam2); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam3); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam4); }
        }

        /// <summary>
        /// This fifth entry is the highest RestartInterlock parameter anywhere in this file.
        /// </summary>
        public static string cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam5
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageRestartInterlockComboxParam5); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageRestartPulseTime
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageRestartPulseTime); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageRestartPulseTimeComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageRestartPulseTimeComboxParam1); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageRestartPulseTimeComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageRestartPulseTimeComboxParam2); }
        }

        /// <summary>
        /// Sec stands alone, with no numbered entries. It is returned as a string like every other
        /// member, and this class attaches it to no particular value.
        /// </summary>
        public static string cl0FunctionBlockPressSingleStrokePageSec
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageSec); }
        }

        /// <summary>
        /// StartMode has two ComboxParam entries, and they are reachable only through the single
        /// stroke group.
        /// </summary>
        public static string cl0FunctionBlockPressSingleStrokePageStartMode
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageStartMode); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageStartModeComboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageStartModeComboxParam1); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageStartModeComboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageStartModeComboxParam2); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageTitle); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStart
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStart); }
        }

        /// <summary>
        /// UpStrokeMutingOnStart has three numbered entries and uses the lower-case "combox"
        /// spelling. Like the setup page's SingleStrokeProtection members, it has to match its ids
        /// exactly.
        /// </summary>
        public static string cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStartcomboxParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStartcomboxParam1); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStartcomboxParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStartcomboxParam2); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStartcomboxParam3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageUpStrokeMutingOnStartcomboxParam3); }
        }

        public static string cl0FunctionBlockPressSingleStrokePageUpStrokeMutingTime
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageUpStrokeMutingTime); }
        }

        /// <summary>
        /// Although the name mentions a value range, this getter returns only text. It parses
        /// nothing and performs no range check on any muting time.
        /// </summary>
        public static string cl0FunctionBlockPressSingleStrokePageUpStrokeMutingTimeValueRange
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokePageUpStrokeMutingTimeValueRange); }
        }

        /// <summary>
        /// This name uses "StateMonitor" where the other entries use "Page", and it spells
        /// "Upstroke" with a lower-case s, while the page entries above use "UpStroke". These are
        /// distinct identifiers, so searching for one spelling will not find the other.
        /// </summary>
        public static string cl0FunctionBlockPressSingleStrokeStateMonitorUpstrokeMutingTime
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockPressSingleStrokeStateMonitorUpstrokeMutingTime); }
        }

        /// <summary>
        /// Protection field switch part 1 has seven inputs and eight outputs. Part 2 has eight
        /// inputs and six outputs, so the two parts are not mirror images of each other.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart1BlockName
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1BlockName); }
        }

        /// <summary>
        /// Input1 through Input7 for part 1 are numbered without gaps and are separate from part
        /// 2's inputs of the same numbers.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart1Input1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Input1); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1Input2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Input2); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1Input3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Input3); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1Input4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Input4); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1Input5
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Input5); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1Input6
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Input6); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1Input7
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Input7); }
        }

        /// <summary>
        /// An InvertedPageName text exists only for part 1. Part 2 offers a ParameterPageName and
        /// nothing else for pages.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart1InvertedPageName
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1InvertedPageName); }
        }

        /// <summary>
        /// Part 1 has eight output labels, Output1 through Output8, which is one more than its
        /// number of inputs.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart1Output1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Output1); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1Output2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Output2); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1Output3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Output3); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1Output4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Output4); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1Output5
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Output5); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1Output6
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Output6); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1Output7
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Output7); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1Output8
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1Output8); }
        }

        /// <summary>
        /// CaptureTime, CaptureTimeMultiplier and CaptureTimeValueRange are three separate strings.
        /// This class does no arithmetic or checking with them; it only fetches text.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCaptureTime
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCaptureTime); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCaptureTimeMultiplier
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCaptureTimeMultiplier); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCaptureTimeValueRange
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCaptureTimeValueRange); }
        }

        /// <summary>
        /// Part 1 parameter entries are named with "Param" and no "Combox" prefix. The pattern is
        /// different from the press groups, so a new entry here should follow the part 1 naming.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCascadeInput
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCascadeInput); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCascadeInputParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCascadeInputParam1); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCascadeInputParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageCascadeInputParam2); }
        }

        /// <summary>
        /// DiscrepancyCheck has two parameter entries, Param1 and Param2, in the same "Param" style
        /// as CascadeInput.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageDiscrepancyCheck
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageDiscrepancyCheck); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageDiscrepancyCheckParam1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageDiscrepancyCheckParam1); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageDiscrepancyCheckParam2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageDiscrepancyCheckParam2); }
        }

        /// <summary>
        /// ParameterPageName is the last part 1 member because it sorts after
        /// ParameterPageDiscrepancyCheck and its entries.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageName
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart1ParameterPageName); }
        }

        /// <summary>
        /// The part 2 group has no parameter labels of its own, only block, input, output and page
        /// name texts.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart2BlockName
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2BlockName); }
        }

        /// <summary>
        /// Part 2 has eight inputs, Input1 through Input8, which is one more than part 1. The ids
        /// are distinct from part 1's even where the numbers match.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart2Input1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2Input1); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart2Input2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2Input2); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart2Input3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2Input3); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart2Input4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2Input4); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart2Input5
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2Input5); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart2Input6
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2Input6); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart2Input7
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2Input7); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart2Input8
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2Input8); }
        }

        /// <summary>
        /// Output1 through Output6 for part 2 end at 6, so part 2 has no Output7 or Output8
        /// property, unlike part 1.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart2Output1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2Output1); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart2Output2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2Output2); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart2Output3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2Output3); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart2Output4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2Output4); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart2Output5
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2Output5); }
        }

        public static string cl0FunctionBlockProtectionFieldSwitchPart2Output6
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2Output6); }
        }

        /// <summary>
        /// This is the last member of this part of the class. New entries that sort after the
        /// protection field switch names would go below it to keep the name order.
        /// </summary>
        public static string cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageName
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockProtectionFieldSwitchPart2ParameterPageName); }
        }
    } // ResourceHelper
} // BelteVex.FSLogicEditor.FSFunctionBlocks.Resources
