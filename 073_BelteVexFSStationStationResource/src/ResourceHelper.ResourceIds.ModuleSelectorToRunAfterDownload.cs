/*
 * Supplies fixed key strings. Each static property of ResourceHelper.ResourceIds has a getter that
 * returns a string literal spelled exactly like the property's own name, from
 * cl0ModuleSelectorCpuModules to cl0RunAfterDownloadQuestion. Nothing is stored or computed, and
 * C# interns string literals, so repeated calls return the same instance with no shared state and
 * no call order to keep. Both classes are static partial, so the compiler merges these members
 * with any other declaration of the same classes, and a name declared twice in the merged class
 * does not compile. The members follow case-insensitive alphabetical order, with an underscore
 * sorting ahead of letters.
 */
namespace BelteVex.FSStation.Station.Resources
{
    public static partial class ResourceHelper
    {

        public static partial class ResourceIds
        {
            /// <summary>
            /// Like every member below, this getter returns the literal equal to its own name, so
            /// the result is the same string that nameof(cl0ModuleSelectorCpuModules) would give.
            /// Because it is a static property and not a const, the text is read from this assembly
            /// at run time instead of being copied into each caller when the caller is compiled.
            /// The cost is that the value is not a constant expression, so it cannot serve as a
            /// case label, an attribute argument or the initializer of another const.
            /// </summary>
            public static string cl0ModuleSelectorCpuModules
            {
                get
                {
                    // The text in quotes has to match the property name by hand: renaming the
                    // property through a refactoring tool leaves this literal unchanged, and the
                    // returned key would then no longer match the name callers read at the call
                    // site.
                    return "cl0ModuleSelectorCpuModules";
                }
            }

            /// <summary>
            /// One of the four selector keys that end in Modules, together with CpuModules,
            /// RelayModules and XTModules. Each returns the full name, prefix included, and never a
            /// shortened form.
            /// </summary>
            public static string cl0ModuleSelectorGatewayModules
            {
                get
                {
                    return "cl0ModuleSelectorGatewayModules";
                }
            }

            /// <summary>
            /// First of four members that share the cl0ModuleSelectorPO_ prefix (EFI, Inputs,
            /// Outputs, Revision). The underscore and the PO_ part belong to the returned key; the
            /// getter strips nothing, so the value is "cl0ModuleSelectorPO_EFI" in full.
            /// </summary>
            public static string cl0ModuleSelectorPO_EFI
            {
                get
                {
                    return "cl0ModuleSelectorPO_EFI";
                }
            }

            public static string cl0ModuleSelectorPO_Inputs
            {
                get
                {
                    return "cl0ModuleSelectorPO_Inputs";
                }
            }

            public static string cl0ModuleSelectorPO_Outputs
            {
                get
                {
                    return "cl0ModuleSelectorPO_Outputs";
                }
            }

            /// <summary>
            /// PO_Revision sorts after PO_Outputs because the comparison is case-insensitive: "r"
            /// comes after "o". A new PO_ member belongs in the same order.
            /// </summary>
            public static string cl0ModuleSelectorPO_Revision
            {
                get
                {
                    return "cl0ModuleSelectorPO_Revision";
                }
            }

            public static string cl0ModuleSelectorRelayModules
            {
                get
                {
                    return "cl0ModuleSelectorRelayModules";
                }
            }

            /// <summary>
            /// cl0ModuleSelectorVariant is a prefix of cl0ModuleSelectorVariantStandard, but the
            /// two are separate keys. Only an exact comparison keeps them apart; a prefix match on
            /// "cl0ModuleSelectorVariant" would also hit the Standard key.
            /// </summary>
            public static string cl0ModuleSelectorVariant
            {
                get
                {
                    return "cl0ModuleSelectorVariant";
                }
            }

            public static string cl0ModuleSelectorVariantStandard
            {
                get
                {
                    return "cl0ModuleSelectorVariantStandard";
                }
            }

            /// <summary>
            /// Last of the ModuleSelector run. "XT" sorts after "Variant" case-insensitively
            /// because "x" follows "v".
            /// </summary>
            public static string cl0ModuleSelectorXTModules
            {
                get
                {
                    return "cl0ModuleSelectorXTModules";
                }
            }

            /// <summary>
            /// Despite FileMask in the name, the getter returns only the name as text. The value
            /// holds no wildcard or filter syntax of its own.
            /// </summary>
            public static string cl0ModuleStatusExportFileMask
            {
                get
                {
                    return "cl0ModuleStatusExportFileMask";
                }
            }

            /// <summary>
            /// Returns a key string and nothing more; it has no parameters and filters nothing
            /// itself.
            /// </summary>
            public static string cl0ModuleStatusFilter
            {
                get
                {
                    return "cl0ModuleStatusFilter";
                }
            }

            /// <summary>
            /// First of ten cl0ModuleSummary_ members, from AssemblyFileVersion to TypeCode. Six of
            /// them (AssemblyFileVersion, HardwareVersion, SerialNumber, SoftwareVersion,
            /// ToolVersion, TypeCode) have namesakes under cl0Reporting_. Those pairs are still
            /// distinct strings, because the prefix is part of each returned value.
            /// </summary>
            public static string cl0ModuleSummary_AssemblyFileVersion
            {
                get
                {
                    return "cl0ModuleSummary_AssemblyFileVersion";
                }
            }

            /// <summary>
            /// Spelled ChapterTitle, unlike the PmlViewer report members further down, which use
            /// Titel. Each literal keeps the spelling of its own property, so the two forms are
            /// never interchangeable.
            /// </summary>
            public static string cl0ModuleSummary_ChapterTitle
            {
                get
                {
                    return "cl0ModuleSummary_ChapterTitle";
                }
            }

            public static string cl0ModuleSummary_Device
            {
                get
                {
                    return "cl0ModuleSummary_Device";
                }
            }

            public static string cl0ModuleSummary_ErrorMessages
            {
                get
                {
                    return "cl0ModuleSummary_ErrorMessages";
                }
            }

            public static string cl0ModuleSummary_HardwareVersion
            {
                get
                {
                    return "cl0ModuleSummary_HardwareVersion";
                }
            }

            /// <summary>
            /// Part of the ModuleSummary_ set. It sorts between HardwareVersion and SerialNumber
            /// because the comparison runs letter by letter after the shared prefix: "h" &lt; "o"
            /// &lt; "s".
            /// </summary>
            public static string cl0ModuleSummary_OperationalStatus
            {
                get
                {
                    return "cl0ModuleSummary_OperationalStatus";
                }
            }

            public static string cl0ModuleSummary_SerialNumber
            {
                get
                {
                    return "cl0ModuleSummary_SerialNumber";
                }
            }

            public static string cl0ModuleSummary_SoftwareVersion
            {
                get
                {
                    return "cl0ModuleSummary_SoftwareVersion";
                }
            }

            public static string cl0ModuleSummary_ToolVersion
            {
                get
                {
                    return "cl0ModuleSummary_ToolVersion";
                }
            }

            /// <summary>
            /// Ends the ModuleSummary_ run. The cl0Reporting_TypeCode member returns a different
            /// string even though the suffix is the same.
            /// </summary>
            public static string cl0ModuleSummary_TypeCode
            {
                get
                {
                    return "cl0ModuleSummary_TypeCode";
                }
            }

            /// <summary>
            /// A standalone button key. cl0OkButton and the cl0PMLViewerBtn members further down
            /// are separate keys with their own literals, so changing one leaves the others
            /// untouched.
            /// </summary>
            public static string cl0NoButton
            {
                get
                {
                    return "cl0NoButton";
                }
            }

            /// <summary>
            /// Paired with cl0NoHeadTypeCodeDefinedTitle, which only appends Title. The two are
            /// distinct keys, and one being a prefix of the other matters only to a comparison that
            /// is not exact.
            /// </summary>
            public static string cl0NoHeadTypeCodeDefined
            {
                get
                {
                    return "cl0NoHeadTypeCodeDefined";
                }
            }

            public static string cl0NoHeadTypeCodeDefinedTitle
            {
                get
                {
                    return "cl0NoHeadTypeCodeDefinedTitle";
                }
            }

            /// <summary>
            /// cl0Note and cl0Notes differ by one trailing letter, and each getter returns its own
            /// spelling, so a one-character slip when choosing a member selects the other key.
            /// </summary>
            public static string cl0Note
            {
                get
                {
                    return "cl0Note";
                }
            }

            /// <summary>
            /// This member sits between cl0Note and cl0Notes, which shows the ordering in use:
            /// "cl0Note" is a prefix of the others and comes first, then the comparison of "e" with
            /// "s" at the next position places NotEnough before Notes.
            /// </summary>
            public static string cl0NotEnoughFreeFlexiLoopStrings
            {
                get
                {
                    return "cl0NotEnoughFreeFlexiLoopStrings";
                }
            }

            public static string cl0Notes
            {
                get
                {
                    return "cl0Notes";
                }
            }

            /// <summary>
            /// Placed after cl0Notes because "k" follows "n" in the case-insensitive order; it has
            /// nothing to do with cl0NoButton beyond the shared Button suffix.
            /// </summary>
            public static string cl0OkButton
            {
                get
                {
                    return "cl0OkButton";
                }
            }

            /// <summary>
            /// The only OnlineOperation member here. It precedes the OnlineSummary_ run because "o"
            /// in Operation sorts before "s" in Summary.
            /// </summary>
            public static string cl0OnlineOperationUnknownError
            {
                get
                {
                    return "cl0OnlineOperationUnknownError";
                }
            }

            /// <summary>
            /// First of five cl0OnlineSummary_ members: Elements, Modules, PositionColumn,
            /// TagNameColumn and TitleColumn. Three of them end in Column and two do not; each
            /// returns its own full name unchanged.
            /// </summary>
            public static string cl0OnlineSummary_Elements
            {
                get
                {
                    return "cl0OnlineSummary_Elements";
                }
            }

            public static string cl0OnlineSummary_Modules
            {
                get
                {
                    return "cl0OnlineSummary_Modules";
                }
            }

            public static string cl0OnlineSummary_PositionColumn
            {
                get
                {
                    return "cl0OnlineSummary_PositionColumn";
                }
            }

            public static string cl0OnlineSummary_TagNameColumn
            {
                get
                {
                    return "cl0OnlineSummary_TagNameColumn";
                }
            }

            public static string cl0OnlineSummary_TitleColumn
            {
                get
                {
                    return "cl0OnlineSummary_TitleColumn";
                }
            }

            /// <summary>
            /// Returns the name only, not a mask. It sorts ahead of cl0OpcXmlExportFailed because
            /// "f" precedes "x".
            /// </summary>
            public static string cl0OpcFileMask
            {
                get
                {
                    return "cl0OpcFileMask";
                }
            }

            /// <summary>
            /// Paired with cl0OpcXmlExportFailedTitle, which adds only the Title suffix. Both
            /// getters return independent literals.
            /// </summary>
            public static string cl0OpcXmlExportFailed
            {
                get
                {
                    return "cl0OpcXmlExportFailed";
                }
            }

            public static string cl0OpcXmlExportFailedTitle
            {
                get
                {
                    return "cl0OpcXmlExportFailedTitle";
                }
            }

            /// <summary>
            /// The digit in Gateway1 is part of the key. This member and the Gateway2 one below
            /// differ only in that character, so "…Gateway1OnSbusPlusTitle" and
            /// "…Gateway2OnSbusPlusTitle" are two separate strings.
            /// </summary>
            public static string cl0OutputObjectOfGateway1OnSbusPlusTitle
            {
                get
                {
                    return "cl0OutputObjectOfGateway1OnSbusPlusTitle";
                }
            }

            public static string cl0OutputObjectOfGateway2OnSbusPlusTitle
            {
                get
                {
                    return "cl0OutputObjectOfGateway2OnSbusPlusTitle";
                }
            }

            /// <summary>
            /// Placed before cl0ParkingAreaInputElements because the underscore after ParkingArea
            /// sorts ahead of the letter "i" in a case-insensitive comparison; under ordinal
            /// comparison the uppercase "I" would come first instead.
            /// </summary>
            public static string cl0ParkingArea_RemoveMultiElementsConfirmation
            {
                get
                {
                    return "cl0ParkingArea_RemoveMultiElementsConfirmation";
                }
            }

            public static string cl0ParkingAreaInputElements
            {
                get
                {
                    return "cl0ParkingAreaInputElements";
                }
            }

            /// <summary>
            /// ChapterTitle and Explanation share the long ParkingAreaIOsInLogicPlausiCheck_
            /// prefix. The literal repeats the whole prefix, so any edit to the prefix has to be
            /// made in both the name and the quoted text of both members.
            /// </summary>
            public static string cl0ParkingAreaIOsInLogicPlausiCheck_ChapterTitle
            {
                get
                {
                    return "cl0ParkingAreaIOsInLogicPlausiCheck_ChapterTitle";
                }
            }

            public static string cl0ParkingAreaIOsInLogicPlausiCheck_Explanation
            {
                get
                {
                    return "cl0ParkingAreaIOsInLogicPlausiCheck_Explanation";
                }
            }

            public static string cl0ParkingAreaOutputElements
            {
                get
                {
                    return "cl0ParkingAreaOutputElements";
                }
            }

            /// <summary>
            /// Last of the ParkingArea members. "PIGroup" follows "OutputElements"
            /// case-insensitively because "p" follows "o".
            /// </summary>
            public static string cl0ParkingAreaPIGroup
            {
                get
                {
                    return "cl0ParkingAreaPIGroup";
                }
            }

            /// <summary>
            /// Dialog and Explanation are the two PartialAppsPlaceholder keys. They sort before
            /// cl0Paths_ because "par" precedes "pat".
            /// </summary>
            public static string cl0PartialAppsPlaceholderDialog
            {
                get
                {
                    return "cl0PartialAppsPlaceholderDialog";
                }
            }

            public static string cl0PartialAppsPlaceholderExplanation
            {
                get
                {
                    return "cl0PartialAppsPlaceholderExplanation";
                }
            }

            /// <summary>
            /// First of three cl0Paths_ members (CustomizedElements, CustomizedFBs, PartialApps).
            /// The returned strings contain the word Paths, but they are key names, not file system
            /// paths.
            /// </summary>
            public static string cl0Paths_CustomizedElements
            {
                get
                {
                    return "cl0Paths_CustomizedElements";
                }
            }

            public static string cl0Paths_CustomizedFBs
            {
                get
                {
                    return "cl0Paths_CustomizedFBs";
                }
            }

            public static string cl0Paths_PartialApps
            {
                get
                {
                    return "cl0Paths_PartialApps";
                }
            }

            /// <summary>
            /// The two PlausibilityCheck members fall between Paths_ and PmlViewer_: "pla" sorts
            /// after "pat" and before "pml".
            /// </summary>
            public static string cl0PlausibilityCheckForceDownloadQuestion
            {
                get
                {
                    return "cl0PlausibilityCheckForceDownloadQuestion";
                }
            }

            public static string cl0PlausibilityCheckReport
            {
                get
                {
                    return "cl0PlausibilityCheckReport";
                }
            }

            /// <summary>
            /// Begins the run of cl0PmlViewer_ members, with the underscore directly after the
            /// lower-case Pml. The cl0PMLViewer members further down use upper-case PML and no
            /// underscore, and they return strings that differ in case from these.
            /// </summary>
            public static string cl0PmlViewer_ModuleToolTipTitle
            {
                get
                {
                    return "cl0PmlViewer_ModuleToolTipTitle";
                }
            }

            /// <summary>
            /// Starts the cl0PmlViewer_Report_ set. Four of its members are detail-message keys
            /// (Cml, Dml, Pml and a plain DetailMessages). The rest form sections (ConnectCmlPml,
            /// DownloadCmlPml, LoadProject, UploadDmlCml, UploadDmlPml, UploadWarning), and each
            /// section draws on ChapterTitel, Contents, Page, SubTitel, numbered Text keys and
            /// Titel.
            /// </summary>
            public static string cl0PmlViewer_Report_CmlDetailMessages
            {
                get
                {
                    return "cl0PmlViewer_Report_CmlDetailMessages";
                }
            }

            /// <summary>
            /// The literal keeps the Titel spelling of the property. A key spelled ChapterTitle
            /// would be a different string and would not match this one.
            /// </summary>
            public static string cl0PmlViewer_Report_ConnectCmlPml_ChapterTitel
            {
                get
                {
                    return "cl0PmlViewer_Report_ConnectCmlPml_ChapterTitel";
                }
            }

            public static string cl0PmlViewer_Report_ConnectCmlPml_Contents
            {
                get
                {
                    return "cl0PmlViewer_Report_ConnectCmlPml_Contents";
                }
            }

            public static string cl0PmlViewer_Report_ConnectCmlPml_Page
            {
                get
                {
                    return "cl0PmlViewer_Report_ConnectCmlPml_Page";
                }
            }

            public static string cl0PmlViewer_Report_ConnectCmlPml_SubTitel
            {
                get
                {
                    return "cl0PmlViewer_Report_ConnectCmlPml_SubTitel";
                }
            }

            /// <summary>
            /// The ConnectCmlPml section has numbered keys Text1 through Text5 and no others. Each
            /// number is a separate member with its own literal, and none is generated from an
            /// index.
            /// </summary>
            public static string cl0PmlViewer_Report_ConnectCmlPml_Text1
            {
                get
                {
                    return "cl0PmlViewer_Report_ConnectCmlPml_Text1";
                }
            }

            public static string cl0PmlViewer_Report_ConnectCmlPml_Text2
            {
                get
                {
                    return "cl0PmlViewer_Report_ConnectCmlPml_Text2";
                }
            }

            public static string cl0PmlViewer_Report_ConnectCmlPml_Text3
            {
                get
                {
                    return "cl0PmlViewer_Report_ConnectCmlPml_Text3";
                }
            }

            public static string cl0PmlViewer_Report_ConnectCmlPml_Text4
            {
                get
                {
                    return "cl0PmlViewer_Report_ConnectCmlPml_Text4";
                }
            }

            /// <summary>
            /// Highest numbered key in ConnectCmlPml. Text5 sorts before Titel because digits
            /// precede letters.
            /// </summary>
            public static string cl0PmlViewer_Report_ConnectCmlPml_Text5
            {
                get
                {
                    return "cl0PmlViewer_Report_ConnectCmlPml_Text5";
                }
            }

            public static string cl0PmlViewer_Report_ConnectCmlPml_Titel
            {
                get
                {
                    return "cl0PmlViewer_Report_ConnectCmlPml_Titel";
                }
            }

            /// <summary>
            /// The unprefixed DetailMessages key sits between ConnectCmlPml_Titel and
            /// DmlDetailMessages. The order compares "c", "de" and "dm" in turn, so "Det" precedes
            /// "Dml".
            /// </summary>
            public static string cl0PmlViewer_Report_DetailMessages
            {
                get
                {
                    return "cl0PmlViewer_Report_DetailMessages";
                }
            }

            public static string cl0PmlViewer_Report_DmlDetailMessages
            {
                get
                {
                    return "cl0PmlViewer_Report_DmlDetailMessages";
                }
            }

            /// <summary>
            /// The DownloadCmlPml section has the same layout as ConnectCmlPml but only Text1 and
            /// Text2.
            /// </summary>
            public static string cl0PmlViewer_Report_DownloadCmlPml_ChapterTitel
            {
                get
                {
                    return "cl0PmlViewer_Report_DownloadCmlPml_ChapterTitel";
                }
            }

            public static string cl0PmlViewer_Report_DownloadCmlPml_Contents
            {
                get
                {
                    return "cl0PmlViewer_Report_DownloadCmlPml_Contents";
                }
            }

            public static string cl0PmlViewer_Report_DownloadCmlPml_Page
            {
                get
                {
                    return "cl0PmlViewer_Report_DownloadCmlPml_Page";
                }
            }

            public static string cl0PmlViewer_Report_DownloadCmlPml_SubTitel
            {
                get
                {
                    return "cl0PmlViewer_Report_DownloadCmlPml_SubTitel";
                }
            }

            public static string cl0PmlViewer_Report_DownloadCmlPml_Text1
            {
                get
                {
                    return "cl0PmlViewer_Report_DownloadCmlPml_Text1";
                }
            }

            public static string cl0PmlViewer_Report_DownloadCmlPml_Text2
            {
                get
                {
                    return "cl0PmlViewer_Report_DownloadCmlPml_Text2";
                }
            }

            public static string cl0PmlViewer_Report_DownloadCmlPml_Titel
            {
                get
                {
                    return "cl0PmlViewer_Report_DownloadCmlPml_Titel";
                }
            }

            /// <summary>
            /// The LoadProject section has only three keys: ChapterTitel, SubTitel and Titel. There
            /// is no Contents, Page or Text member under this prefix.
            /// </summary>
            public static string cl0PmlViewer_Report_LoadProject_ChapterTitel
            {
                get
                {
                    return "cl0PmlViewer_Report_LoadProject_ChapterTitel";
                }
            }

            public static string cl0PmlViewer_Report_LoadProject_SubTitel
            {
                get
                {
                    return "cl0PmlViewer_Report_LoadProject_SubTitel";
                }
            }

            public static string cl0PmlViewer_Report_LoadProject_Titel
            {
                get
                {
                    return "cl0PmlViewer_Report_LoadProject_Titel";
                }
            }

            /// <summary>
            /// PmlDetailMessages comes after the LoadProject keys because "p" follows "l". It is
            /// separate from the Cml, Dml and plain DetailMessages keys.
            /// </summary>
            public static string cl0PmlViewer_Report_PmlDetailMessages
            {
                get
                {
                    return "cl0PmlViewer_Report_PmlDetailMessages";
                }
            }

            /// <summary>
            /// UploadDmlCml has the same six-part shape as DownloadCmlPml: ChapterTitel, Contents,
            /// Page, SubTitel, Text1, Text2 and Titel.
            /// </summary>
            public static string cl0PmlViewer_Report_UploadDmlCml_ChapterTitel
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlCml_ChapterTitel";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlCml_Contents
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlCml_Contents";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlCml_Page
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlCml_Page";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlCml_SubTitel
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlCml_SubTitel";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlCml_Text1
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlCml_Text1";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlCml_Text2
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlCml_Text2";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlCml_Titel
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlCml_Titel";
                }
            }

            /// <summary>
            /// UploadDmlPml sorts after UploadDmlCml because "p" follows "c". This section has the
            /// most numbered keys, Text1 to Text7.
            /// </summary>
            public static string cl0PmlViewer_Report_UploadDmlPml_ChapterTitel
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlPml_ChapterTitel";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlPml_Contents
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlPml_Contents";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlPml_Page
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlPml_Page";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlPml_SubTitel
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlPml_SubTitel";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlPml_Text1
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlPml_Text1";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlPml_Text2
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlPml_Text2";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlPml_Text3
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlPml_Text3";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlPml_Text4
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlPml_Text4";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlPml_Text5
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlPml_Text5";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlPml_Text6
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlPml_Text6";
                }
            }

            /// <summary>
            /// Text7 is the highest Text number anywhere in the file, and it belongs to
            /// UploadDmlPml alone.
            /// </summary>
            public static string cl0PmlViewer_Report_UploadDmlPml_Text7
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlPml_Text7";
                }
            }

            public static string cl0PmlViewer_Report_UploadDmlPml_Titel
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadDmlPml_Titel";
                }
            }

            /// <summary>
            /// The UploadWarning section ends the PmlViewer_Report_ run and repeats the two-text
            /// layout: Text1, Text2, then Titel.
            /// </summary>
            public static string cl0PmlViewer_Report_UploadWarning_ChapterTitel
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadWarning_ChapterTitel";
                }
            }

            public static string cl0PmlViewer_Report_UploadWarning_Contents
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadWarning_Contents";
                }
            }

            public static string cl0PmlViewer_Report_UploadWarning_Page
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadWarning_Page";
                }
            }

            public static string cl0PmlViewer_Report_UploadWarning_SubTitel
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadWarning_SubTitel";
                }
            }

            public static string cl0PmlViewer_Report_UploadWarning_Text1
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadWarning_Text1";
                }
            }

            public static string cl0PmlViewer_Report_UploadWarning_Text2
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadWarning_Text2";
                }
            }

            public static string cl0PmlViewer_Report_UploadWarning_Titel
            {
                get
                {
                    return "cl0PmlViewer_Report_UploadWarning_Titel";
                }
            }

            /// <summary>
            /// The upper-case PMLViewer keys sort after every cl0PmlViewer_Report_ key because the
            /// comparison ignores case and puts the underscore before "b". The returned literal
            /// keeps the upper-case PML exactly as the property spells it.
            /// </summary>
            public static string cl0PMLViewerBtnNo
            {
                get
                {
                    return "cl0PMLViewerBtnNo";
                }
            }

            public static string cl0PMLViewerBtnOkay
            {
                get
                {
                    return "cl0PMLViewerBtnOkay";
                }
            }

            /// <summary>
            /// The Btn trio is No, Okay and Yes. cl0NoButton and cl0OkButton return different
            /// strings.
            /// </summary>
            public static string cl0PMLViewerBtnYes
            {
                get
                {
                    return "cl0PMLViewerBtnYes";
                }
            }

            /// <summary>
            /// Keeps the lower-case chk inside the name, and the literal repeats it character for
            /// character.
            /// </summary>
            public static string cl0PMLViewerchkShowRelayModules
            {
                get
                {
                    return "cl0PMLViewerchkShowRelayModules";
                }
            }

            public static string cl0PMLViewerCML
            {
                get
                {
                    return "cl0PMLViewerCML";
                }
            }

            /// <summary>
            /// One of three PmlViewer result-error keys, alongside Scan and Upload. All three use
            /// the mixed-case Pml spelling, unlike the PMLViewer button and label keys around them.
            /// </summary>
            public static string cl0PmlViewerConnectResultError
            {
                get
                {
                    return "cl0PmlViewerConnectResultError";
                }
            }

            public static string cl0PMLViewerDML
            {
                get
                {
                    return "cl0PMLViewerDML";
                }
            }

            public static string cl0PMLViewerDMLUpload
            {
                get
                {
                    return "cl0PMLViewerDMLUpload";
                }
            }

            /// <summary>
            /// The Html in the name does not change what the getter returns, which is the plain key
            /// text with no markup. Its sibling adds SafetyDesigner before Html.
            /// </summary>
            public static string cl0PmlViewerDmlVersionHtml
            {
                get
                {
                    return "cl0PmlViewerDmlVersionHtml";
                }
            }

            public static string cl0PmlViewerDmlVersionSafetyDesignerHtml
            {
                get
                {
                    return "cl0PmlViewerDmlVersionSafetyDesignerHtml";
                }
            }

            /// <summary>
            /// The labels are Choice, Okay and two YesNo variants; YesNo_Download and YesNo_Upload
            /// differ only after the underscore.
            /// </summary>
            public static string cl0PMLViewerLblChoice
            {
                get
                {
                    return "cl0PMLViewerLblChoice";
                }
            }

            public static string cl0PMLViewerLblOkay
            {
                get
                {
                    return "cl0PMLViewerLblOkay";
                }
            }

            public static string cl0PMLViewerLblYesNo_Download
            {
                get
                {
                    return "cl0PMLViewerLblYesNo_Download";
                }
            }

            public static string cl0PMLViewerLblYesNo_Upload
            {
                get
                {
                    return "cl0PMLViewerLblYesNo_Upload";
                }
            }

            public static string cl0PMLViewerPML
            {
                get
                {
                    return "cl0PMLViewerPML";
                }
            }

            /// <summary>
            /// PMLViewerPMLUpload and PMLViewerDMLUpload mirror each other, and each is next to its
            /// non-Upload key (PMLViewerPML and PMLViewerDML).
            /// </summary>
            public static string cl0PMLViewerPMLUpload
            {
                get
                {
                    return "cl0PMLViewerPMLUpload";
                }
            }

            public static string cl0PmlViewerScanResultError
            {
                get
                {
                    return "cl0PmlViewerScanResultError";
                }
            }

            public static string cl0PMLViewerTitle
            {
                get
                {
                    return "cl0PMLViewerTitle";
                }
            }

            public static string cl0PmlViewerUploadResultError
            {
                get
                {
                    return "cl0PmlViewerUploadResultError";
                }
            }

            /// <summary>
            /// The capital V in PreView is part of the key; the literal is "cl0PreView" exactly.
            /// </summary>
            public static string cl0PreView
            {
                get
                {
                    return "cl0PreView";
                }
            }

            /// <summary>
            /// Starts the cl0Progress_ run, grouped by word after the underscore: Connect,
            /// Disconnect, Download, Identify, Load, RunHeadDevice and Upload. Four of these end in
            /// FailedUnknownModuleType (Connect, Identify, Load, Upload), and each returns its own
            /// full string.
            /// </summary>
            public static string cl0Progress_ConnectCheckConnection
            {
                get
                {
                    return "cl0Progress_ConnectCheckConnection";
                }
            }

            public static string cl0Progress_ConnectFailed
            {
                get
                {
                    return "cl0Progress_ConnectFailed";
                }
            }

            public static string cl0Progress_ConnectFailedUnknownModuleType
            {
                get
                {
                    return "cl0Progress_ConnectFailedUnknownModuleType";
                }
            }

            public static string cl0Progress_ConnectHeadOnline
            {
                get
                {
                    return "cl0Progress_ConnectHeadOnline";
                }
            }

            public static string cl0Progress_ConnectInitialize
            {
                get
                {
                    return "cl0Progress_ConnectInitialize";
                }
            }

            public static string cl0Progress_ConnectSystemOnline
            {
                get
                {
                    return "cl0Progress_ConnectSystemOnline";
                }
            }

            /// <summary>
            /// The only Disconnect key. It sorts between the Connect and Download keys because "di"
            /// follows "co" and precedes "do".
            /// </summary>
            public static string cl0Progress_DisconnectAfterConnectMessage
            {
                get
                {
                    return "cl0Progress_DisconnectAfterConnectMessage";
                }
            }

            /// <summary>
            /// Several keys here are paired as a plain key and one ending in Question, such as
            /// DownloadRunHead with DownloadRunHeadQuestion and DownloadUnlockHead with
            /// DownloadUnlockHeadQuestion. Each member of a pair is an independent literal.
            /// </summary>
            public static string cl0Progress_DownloadAlthoughVerifiedQuestion
            {
                get
                {
                    return "cl0Progress_DownloadAlthoughVerifiedQuestion";
                }
            }

            public static string cl0Progress_DownloadCheckConfiguration
            {
                get
                {
                    return "cl0Progress_DownloadCheckConfiguration";
                }
            }

            public static string cl0Progress_DownloadCommunicationFailure
            {
                get
                {
                    return "cl0Progress_DownloadCommunicationFailure";
                }
            }

            public static string cl0Progress_DownloadCriticalFaultMode
            {
                get
                {
                    return "cl0Progress_DownloadCriticalFaultMode";
                }
            }

            public static string cl0Progress_DownloadDownloading
            {
                get
                {
                    return "cl0Progress_DownloadDownloading";
                }
            }

            public static string cl0Progress_DownloadHeadCurrentlyNotLocked
            {
                get
                {
                    return "cl0Progress_DownloadHeadCurrentlyNotLocked";
                }
            }

            public static string cl0Progress_DownloadInsufficientRights
            {
                get
                {
                    return "cl0Progress_DownloadInsufficientRights";
                }
            }

            public static string cl0Progress_DownloadPreDownload
            {
                get
                {
                    return "cl0Progress_DownloadPreDownload";
                }
            }

            /// <summary>
            /// DownloadRunHead, DownloadRunHeadQuestion and DownloadRunningHeadMessage all share
            /// "DownloadRun". RunHead sorts before RunningHead because "h" precedes "n".
            /// </summary>
            public static string cl0Progress_DownloadRunHead
            {
                get
                {
                    return "cl0Progress_DownloadRunHead";
                }
            }

            public static string cl0Progress_DownloadRunHeadQuestion
            {
                get
                {
                    return "cl0Progress_DownloadRunHeadQuestion";
                }
            }

            public static string cl0Progress_DownloadRunningHeadMessage
            {
                get
                {
                    return "cl0Progress_DownloadRunningHeadMessage";
                }
            }

            public static string cl0Progress_DownloadUnlockHead
            {
                get
                {
                    return "cl0Progress_DownloadUnlockHead";
                }
            }

            public static string cl0Progress_DownloadUnlockHeadQuestion
            {
                get
                {
                    return "cl0Progress_DownloadUnlockHeadQuestion";
                }
            }

            public static string cl0Progress_DownloadUnlockingHeadMessage
            {
                get
                {
                    return "cl0Progress_DownloadUnlockingHeadMessage";
                }
            }

            public static string cl0Progress_IdentifyFailedUnknownModuleType
            {
                get
                {
                    return "cl0Progress_IdentifyFailedUnknownModuleType";
                }
            }

            public static string cl0Progress_IdentifyIdentifying
            {
                get
                {
                    return "cl0Progress_IdentifyIdentifying";
                }
            }

            /// <summary>
            /// UploadAfterIdentify and UploadAfterIdentifyQuestion follow the same
            /// plain-and-Question pairing as the Download keys above.
            /// </summary>
            public static string cl0Progress_IdentifyUploadAfterIdentify
            {
                get
                {
                    return "cl0Progress_IdentifyUploadAfterIdentify";
                }
            }

            public static string cl0Progress_IdentifyUploadAfterIdentifyQuestion
            {
                get
                {
                    return "cl0Progress_IdentifyUploadAfterIdentifyQuestion";
                }
            }

            public static string cl0Progress_LoadFailed
            {
                get
                {
                    return "cl0Progress_LoadFailed";
                }
            }

            public static string cl0Progress_LoadFailedUnknownModuleType
            {
                get
                {
                    return "cl0Progress_LoadFailedUnknownModuleType";
                }
            }

            /// <summary>
            /// Differs from cl0Progress_DownloadRunHeadQuestion by prefix word and by the inserted
            /// Device, so the two are never the same key.
            /// </summary>
            public static string cl0Progress_RunHeadDeviceQuestion
            {
                get
                {
                    return "cl0Progress_RunHeadDeviceQuestion";
                }
            }

            public static string cl0Progress_UploadCompareDmlWithCml
            {
                get
                {
                    return "cl0Progress_UploadCompareDmlWithCml";
                }
            }

            public static string cl0Progress_UploadFailedUnknownModuleType
            {
                get
                {
                    return "cl0Progress_UploadFailedUnknownModuleType";
                }
            }

            public static string cl0Progress_UploadLoginFailed
            {
                get
                {
                    return "cl0Progress_UploadLoginFailed";
                }
            }

            public static string cl0Progress_UploadUploading
            {
                get
                {
                    return "cl0Progress_UploadUploading";
                }
            }

            /// <summary>
            /// Has no underscore after Progress, so it differs from
            /// Progress_DownloadCheckConfiguration in shape. It sorts after every Progress_ key
            /// because the underscore precedes "d" in the case-insensitive order.
            /// </summary>
            public static string cl0ProgressDownloadCheckOperatingMode
            {
                get
                {
                    return "cl0ProgressDownloadCheckOperatingMode";
                }
            }

            /// <summary>
            /// The short Progress keys (Gateway, Head, Logic, Module, Reading, Title, Writing)
            /// carry no underscore and follow in plain alphabetical order.
            /// </summary>
            public static string cl0ProgressGateway
            {
                get
                {
                    return "cl0ProgressGateway";
                }
            }

            public static string cl0ProgressHead
            {
                get
                {
                    return "cl0ProgressHead";
                }
            }

            public static string cl0ProgressLogic
            {
                get
                {
                    return "cl0ProgressLogic";
                }
            }

            public static string cl0ProgressModule
            {
                get
                {
                    return "cl0ProgressModule";
                }
            }

            public static string cl0ProgressReading
            {
                get
                {
                    return "cl0ProgressReading";
                }
            }

            public static string cl0ProgressTitle
            {
                get
                {
                    return "cl0ProgressTitle";
                }
            }

            public static string cl0ProgressWriting
            {
                get
                {
                    return "cl0ProgressWriting";
                }
            }

            /// <summary>
            /// cl0Project comes right after cl0ProgressWriting because "proj" sorts after "prog".
            /// </summary>
            public static string cl0Project
            {
                get
                {
                    return "cl0Project";
                }
            }

            /// <summary>
            /// The three ProjectStoredWithNewerFsdVersion keys end in AskForContinuation,
            /// CanceledByUser and UnableToOpen. They share a long prefix, and only the suffix
            /// separates them.
            /// </summary>
            public static string cl0ProjectStoredWithNewerFsdVersionAskForContinuation
            {
                get
                {
                    return "cl0ProjectStoredWithNewerFsdVersionAskForContinuation";
                }
            }

            public static string cl0ProjectStoredWithNewerFsdVersionCanceledByUser
            {
                get
                {
                    return "cl0ProjectStoredWithNewerFsdVersionCanceledByUser";
                }
            }

            public static string cl0ProjectStoredWithNewerFsdVersionUnableToOpen
            {
                get
                {
                    return "cl0ProjectStoredWithNewerFsdVersionUnableToOpen";
                }
            }

            public static string cl0ReloadingPartialApps
            {
                get
                {
                    return "cl0ReloadingPartialApps";
                }
            }

            public static string cl0Report
            {
                get
                {
                    return "cl0Report";
                }
            }

            /// <summary>
            /// Starts the cl0Reporting_ run. Several suffixes here also appear under
            /// cl0ModuleSummary_, but the prefix keeps every returned string unique.
            /// </summary>
            public static string cl0Reporting_Address
            {
                get
                {
                    return "cl0Reporting_Address";
                }
            }

            public static string cl0Reporting_ApplicationDescription
            {
                get
                {
                    return "cl0Reporting_ApplicationDescription";
                }
            }

            public static string cl0Reporting_ApplicationName
            {
                get
                {
                    return "cl0Reporting_ApplicationName";
                }
            }

            public static string cl0Reporting_AssemblyFileVersion
            {
                get
                {
                    return "cl0Reporting_AssemblyFileVersion";
                }
            }

            /// <summary>
            /// BoolParameterFalse, BoolParameterMissing and BoolParameterTrue are separate keys.
            /// The only Int counterpart is IntParameterMissing, with no Int keys for true or false.
            /// </summary>
            public static string cl0Reporting_BoolParameterFalse
            {
                get
                {
                    return "cl0Reporting_BoolParameterFalse";
                }
            }

            public static string cl0Reporting_BoolParameterMissing
            {
                get
                {
                    return "cl0Reporting_BoolParameterMissing";
                }
            }

            public static string cl0Reporting_BoolParameterTrue
            {
                get
                {
                    return "cl0Reporting_BoolParameterTrue";
                }
            }

            public static string cl0Reporting_ConfigState
            {
                get
                {
                    return "cl0Reporting_ConfigState";
                }
            }

            public static string cl0Reporting_Configuration
            {
                get
                {
                    return "cl0Reporting_Configuration";
                }
            }

            /// <summary>
            /// ConfigurationScid, DeviceScid and the plain Scid further down are three distinct
            /// keys. The plain form sorts between Revision and SerialNumber.
            /// </summary>
            public static string cl0Reporting_ConfigurationDate
            {
                get
                {
                    return "cl0Reporting_ConfigurationDate";
                }
            }

            public static string cl0Reporting_ConfigurationScid
            {
                get
                {
                    return "cl0Reporting_ConfigurationScid";
                }
            }

            public static string cl0Reporting_DeviceScid
            {
                get
                {
                    return "cl0Reporting_DeviceScid";
                }
            }

            public static string cl0Reporting_DeviceState
            {
                get
                {
                    return "cl0Reporting_DeviceState";
                }
            }

            public static string cl0Reporting_DiscrepancyTime
            {
                get
                {
                    return "cl0Reporting_DiscrepancyTime";
                }
            }

            public static string cl0Reporting_DownloadRestrictionErrorOccurred
            {
                get
                {
                    return "cl0Reporting_DownloadRestrictionErrorOccurred";
                }
            }

            /// <summary>
            /// DualChannel here and SingleChannel below are separate members far apart in the
            /// order, because each is placed by its own first letter.
            /// </summary>
            public static string cl0Reporting_DualChannel
            {
                get
                {
                    return "cl0Reporting_DualChannel";
                }
            }

            public static string cl0Reporting_GeneralInformation
            {
                get
                {
                    return "cl0Reporting_GeneralInformation";
                }
            }

            public static string cl0Reporting_HardwareVersion
            {
                get
                {
                    return "cl0Reporting_HardwareVersion";
                }
            }

            public static string cl0Reporting_IntParameterMissing
            {
                get
                {
                    return "cl0Reporting_IntParameterMissing";
                }
            }

            public static string cl0Reporting_InvalidElements
            {
                get
                {
                    return "cl0Reporting_InvalidElements";
                }
            }

            public static string cl0Reporting_InvalidElementsChapter
            {
                get
                {
                    return "cl0Reporting_InvalidElementsChapter";
                }
            }

            /// <summary>
            /// LongTestGapTime and TestGapTime differ by the Long prefix and sort apart, with "l"
            /// long before "t".
            /// </summary>
            public static string cl0Reporting_LongTestGapTime
            {
                get
                {
                    return "cl0Reporting_LongTestGapTime";
                }
            }

            public static string cl0Reporting_MemoryUsage
            {
                get
                {
                    return "cl0Reporting_MemoryUsage";
                }
            }

            public static string cl0Reporting_Mode
            {
                get
                {
                    return "cl0Reporting_Mode";
                }
            }

            public static string cl0Reporting_Module
            {
                get
                {
                    return "cl0Reporting_Module";
                }
            }

            /// <summary>
            /// OffOnDelay and OnOffDelay use the same words in swapped order. The strings differ
            /// from the second letter of the suffix, "f" against "n", which is why OffOn sorts
            /// first.
            /// </summary>
            public static string cl0Reporting_OffOnDelay
            {
                get
                {
                    return "cl0Reporting_OffOnDelay";
                }
            }

            public static string cl0Reporting_OnOffDelay
            {
                get
                {
                    return "cl0Reporting_OnOffDelay";
                }
            }

            public static string cl0Reporting_Pin
            {
                get
                {
                    return "cl0Reporting_Pin";
                }
            }

            public static string cl0Reporting_PowerSupplyTagName
            {
                get
                {
                    return "cl0Reporting_PowerSupplyTagName";
                }
            }

            public static string cl0Reporting_Revision
            {
                get
                {
                    return "cl0Reporting_Revision";
                }
            }

            public static string cl0Reporting_Scid
            {
                get
                {
                    return "cl0Reporting_Scid";
                }
            }

            public static string cl0Reporting_SerialNumber
            {
                get
                {
                    return "cl0Reporting_SerialNumber";
                }
            }

            public static string cl0Reporting_SingleChannel
            {
                get
                {
                    return "cl0Reporting_SingleChannel";
                }
            }

            public static string cl0Reporting_SoftwareVersion
            {
                get
                {
                    return "cl0Reporting_SoftwareVersion";
                }
            }

            /// <summary>
            /// SoftwareVersion, SoftwareVersionChapter and SoftwareVersionDll nest as prefixes of
            /// one another. Each is a separate literal, and the shortest sorts first.
            /// </summary>
            public static string cl0Reporting_SoftwareVersionChapter
            {
                get
                {
                    return "cl0Reporting_SoftwareVersionChapter";
                }
            }

            public static string cl0Reporting_SoftwareVersionDll
            {
                get
                {
                    return "cl0Reporting_SoftwareVersionDll";
                }
            }

            public static string cl0Reporting_Source
            {
                get
                {
                    return "cl0Reporting_Source";
                }
            }

            public static string cl0Reporting_TestGapTime
            {
                get
                {
                    return "cl0Reporting_TestGapTime";
                }
            }

            public static string cl0Reporting_TestOutputs
            {
                get
                {
                    return "cl0Reporting_TestOutputs";
                }
            }

            public static string cl0Reporting_TestPeriod
            {
                get
                {
                    return "cl0Reporting_TestPeriod";
                }
            }

            public static string cl0Reporting_TitleSubTitleAndTagName
            {
                get
                {
                    return "cl0Reporting_TitleSubTitleAndTagName";
                }
            }

            public static string cl0Reporting_ToolVersion
            {
                get
                {
                    return "cl0Reporting_ToolVersion";
                }
            }

            public static string cl0Reporting_TypeAndName
            {
                get
                {
                    return "cl0Reporting_TypeAndName";
                }
            }

            public static string cl0Reporting_TypeCode
            {
                get
                {
                    return "cl0Reporting_TypeCode";
                }
            }

            public static string cl0Reporting_UserGroup
            {
                get
                {
                    return "cl0Reporting_UserGroup";
                }
            }

            public static string cl0Reporting_VersionNumber
            {
                get
                {
                    return "cl0Reporting_VersionNumber";
                }
            }

            /// <summary>
            /// cl0ReportingUnsupported keys have no underscore after Reporting, so they sort after
            /// every cl0Reporting_ key. The Message keys use the singular Element and Module, while
            /// the Header keys use the plurals.
            /// </summary>
            public static string cl0ReportingUnsupportedElementMessage
            {
                get
                {
                    return "cl0ReportingUnsupportedElementMessage";
                }
            }

            public static string cl0ReportingUnsupportedElementsHeader
            {
                get
                {
                    return "cl0ReportingUnsupportedElementsHeader";
                }
            }

            public static string cl0ReportingUnsupportedModuleMessage
            {
                get
                {
                    return "cl0ReportingUnsupportedModuleMessage";
                }
            }

            public static string cl0ReportingUnsupportedModulesHeader
            {
                get
                {
                    return "cl0ReportingUnsupportedModulesHeader";
                }
            }

            /// <summary>
            /// Placed after the Reporting keys because "rev" follows "rep". It is a standalone key.
            /// </summary>
            public static string cl0RevisionFallbackForPml
            {
                get
                {
                    return "cl0RevisionFallbackForPml";
                }
            }

            /// <summary>
            /// RS232 sorts after Revision case-insensitively because "s" follows "e". The digits
            /// stay inside the returned key.
            /// </summary>
            public static string cl0RS232ElementSummaryPosition
            {
                get
                {
                    return "cl0RS232ElementSummaryPosition";
                }
            }

            public static string cl0RS232ElementSummaryTitle
            {
                get
                {
                    return "cl0RS232ElementSummaryTitle";
                }
            }

            /// <summary>
            /// The final member of the run. cl0Progress_DownloadRunHeadQuestion and
            /// cl0Progress_RunHeadDeviceQuestion are different strings, so each must be used for
            /// the key it names.
            /// </summary>
            public static string cl0RunAfterDownloadQuestion
            {
                get
                {
                    return "cl0RunAfterDownloadQuestion";
                }
            }
        }
    }
}
