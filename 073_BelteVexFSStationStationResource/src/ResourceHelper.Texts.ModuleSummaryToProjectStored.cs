/*
 * Exposes a fixed set of text entries as static read-only properties. Each property passes one
 * ResourceIds member to ResourcePackage.GetString and returns the string it gets back. No field or
 * cache sits between the caller and the package, so every property read is a fresh lookup, and
 * whatever ResourcePackage holds at that moment decides the result. The properties share no state
 * and can be read in any order. The only coupling is that each referenced name must exist as a
 * ResourceIds member for the code to compile. Members run in alphabetical order of name, ignoring
 * case, from the module summary texts to the entries about projects stored with a newer FSD
 * version.
 */
namespace BelteVex.FSStation.Station.Resources
{
    public static partial class ResourceHelper
    {
        /// <summary>
        /// The six cl0ModuleSummary_ properties share one prefix. Each one passes the ResourceIds
        /// member with exactly its own name. Renaming a property without renaming its key, or the
        /// other way round, still compiles as long as both names exist, but the getter then returns
        /// a different entry from the one its name suggests.
        /// </summary>
        public static string cl0ModuleSummary_HardwareVersion
        {
            // The getter body is the whole behaviour. No null check, default text or try block
            // wraps GetString, so whatever it returns for this key reaches the caller unchanged,
            // and so does any exception it throws.
            get { return ResourcePackage.GetString(ResourceIds.cl0ModuleSummary_HardwareVersion); }
        }

        public static string cl0ModuleSummary_OperationalStatus
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ModuleSummary_OperationalStatus); }
        }

        public static string cl0ModuleSummary_SerialNumber
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ModuleSummary_SerialNumber); }
        }

        public static string cl0ModuleSummary_SoftwareVersion
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ModuleSummary_SoftwareVersion); }
        }

        public static string cl0ModuleSummary_ToolVersion
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ModuleSummary_ToolVersion); }
        }

        public static string cl0ModuleSummary_TypeCode
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ModuleSummary_TypeCode); }
        }

        /// <summary>
        /// cl0NoButton and cl0OkButton further down are separate keys with no link between them. A
        /// caller that needs both reads two properties, which means two separate GetString calls.
        /// </summary>
        public static string cl0NoButton
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0NoButton); }
        }

        /// <summary>
        /// cl0NoHeadTypeCodeDefined and the property after it form a pair: the plain stem and the
        /// stem with Title appended. They are fetched independently, so code that shows both makes
        /// two lookups and could pair either text with an unrelated partner without any compile
        /// error.
        /// </summary>
        public static string cl0NoHeadTypeCodeDefined
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0NoHeadTypeCodeDefined); }
        }

        public static string cl0NoHeadTypeCodeDefinedTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0NoHeadTypeCodeDefinedTitle); }
        }

        /// <summary>
        /// cl0Note and cl0Notes differ only by a trailing s and use two different keys. Picking the
        /// wrong one compiles without complaint and silently returns the other entry.
        /// </summary>
        public static string cl0Note
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Note); }
        }

        /// <summary>
        /// Like every entry here, the text comes back exactly as stored. If it contains
        /// placeholders, filling them in is left to the calling code, because nothing in this class
        /// formats or combines strings.
        /// </summary>
        public static string cl0NotEnoughFreeFlexiLoopStrings
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0NotEnoughFreeFlexiLoopStrings); }
        }

        public static string cl0Notes
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Notes); }
        }

        /// <summary>
        /// cl0OkButton sorts after cl0Notes because the list ignores case, and "ok" follows "not".
        /// Keeping that order makes a new entry easy to place and duplicates easy to spot.
        /// </summary>
        public static string cl0OkButton
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0OkButton); }
        }

        /// <summary>
        /// The returned text is not combined with any exception or detail here. Code that wants to
        /// show the underlying cause alongside it has to join the two itself.
        /// </summary>
        public static string cl0OnlineOperationUnknownError
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0OnlineOperationUnknownError); }
        }

        /// <summary>
        /// The five cl0OnlineSummary_ properties share a prefix. Three of them end in Column, and
        /// each is a separate lookup. Code that builds a table header from them reads each one, and
        /// a new column needs both a new ResourceIds member and a new property here.
        /// </summary>
        public static string cl0OnlineSummary_Elements
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0OnlineSummary_Elements); }
        }

        public static string cl0OnlineSummary_Modules
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0OnlineSummary_Modules); }
        }

        public static string cl0OnlineSummary_PositionColumn
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0OnlineSummary_PositionColumn); }
        }

        public static string cl0OnlineSummary_TagNameColumn
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0OnlineSummary_TagNameColumn); }
        }

        public static string cl0OnlineSummary_TitleColumn
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0OnlineSummary_TitleColumn); }
        }

        /// <summary>
        /// The mask string is returned without parsing or validation. If its content does not suit
        /// whatever consumes it, the problem shows up at the point of use, not here.
        /// </summary>
        public static string cl0OpcFileMask
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0OpcFileMask); }
        }

        /// <summary>
        /// cl0OpcXmlExportFailed and its Title companion follow the same stem-plus-Title pairing as
        /// the NoHeadTypeCode entries above. Both are looked up independently on each read.
        /// </summary>
        public static string cl0OpcXmlExportFailed
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0OpcXmlExportFailed); }
        }

        public static string cl0OpcXmlExportFailedTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0OpcXmlExportFailedTitle); }
        }

        /// <summary>
        /// The Gateway1 and Gateway2 entries differ only by the digit in their names. No array or
        /// indexer maps a gateway number to a property, so code that picks between them must branch
        /// itself, and a third gateway would need a new key and a new property.
        /// </summary>
        public static string cl0OutputObjectOfGateway1OnSbusPlusTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0OutputObjectOfGateway1OnSbusPlusTitle); }
        }

        public static string cl0OutputObjectOfGateway2OnSbusPlusTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0OutputObjectOfGateway2OnSbusPlusTitle); }
        }

        /// <summary>
        /// The underscore sorts before letters in this case-insensitive order, which is why
        /// cl0ParkingArea_RemoveMultiElementsConfirmation comes before cl0ParkingAreaInputElements
        /// even though both share the ParkingArea stem.
        /// </summary>
        public static string cl0ParkingArea_RemoveMultiElementsConfirmation
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ParkingArea_RemoveMultiElementsConfirmation); }
        }

        public static string cl0ParkingAreaInputElements
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ParkingAreaInputElements); }
        }

        /// <summary>
        /// The ChapterTitle and Explanation entries share the ParkingAreaIOsInLogicPlausiCheck
        /// stem. Nothing here ties them together, so a caller that shows a chapter fetches both
        /// separately.
        /// </summary>
        public static string cl0ParkingAreaIOsInLogicPlausiCheck_ChapterTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ParkingAreaIOsInLogicPlausiCheck_ChapterTitle); }
        }

        public static string cl0ParkingAreaIOsInLogicPlausiCheck_Explanation
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ParkingAreaIOsInLogicPlausiCheck_Explanation); }
        }

        public static string cl0ParkingAreaOutputElements
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ParkingAreaOutputElements); }
        }

        public static string cl0ParkingAreaPIGroup
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ParkingAreaPIGroup); }
        }

        /// <summary>
        /// cl0PartialAppsPlaceholderDialog and cl0PartialAppsPlaceholderExplanation are a pair with
        /// separate keys. Either can be changed in the package without affecting the other.
        /// </summary>
        public static string cl0PartialAppsPlaceholderDialog
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PartialAppsPlaceholderDialog); }
        }

        public static string cl0PartialAppsPlaceholderExplanation
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PartialAppsPlaceholderExplanation); }
        }

        /// <summary>
        /// The three cl0Paths_ entries end in CustomizedElements, CustomizedFBs and PartialApps.
        /// Each returns its stored string without building, combining or checking a file-system
        /// path.
        /// </summary>
        public static string cl0Paths_CustomizedElements
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Paths_CustomizedElements); }
        }

        public static string cl0Paths_CustomizedFBs
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Paths_CustomizedFBs); }
        }

        public static string cl0Paths_PartialApps
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Paths_PartialApps); }
        }

        /// <summary>
        /// cl0PlausibilityCheckForceDownloadQuestion only supplies text. Asking the question and
        /// acting on the answer happen in the calling code, since this getter holds no logic beyond
        /// the lookup.
        /// </summary>
        public static string cl0PlausibilityCheckForceDownloadQuestion
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PlausibilityCheckForceDownloadQuestion); }
        }

        public static string cl0PlausibilityCheckReport
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PlausibilityCheckReport); }
        }

        /// <summary>
        /// The cl0PmlViewer_ entries with a mixed-case prefix come before the cl0PMLViewer entries
        /// with an all-caps prefix. Because C# is case-sensitive, these are distinct identifiers,
        /// so typing the wrong casing causes a compile error rather than returning a different
        /// string.
        /// </summary>
        public static string cl0PmlViewer_ModuleToolTipTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_ModuleToolTipTitle); }
        }

        /// <summary>
        /// The four DetailMessages entries (Cml, plain, Dml and Pml) are spread across the report
        /// block by alphabetical order. They are not kept together, so look for them by name rather
        /// than by position.
        /// </summary>
        public static string cl0PmlViewer_Report_CmlDetailMessages
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_CmlDetailMessages); }
        }

        /// <summary>
        /// Each report block here uses the same set of suffixes: ChapterTitel, Contents, Page,
        /// SubTitel, numbered Text entries and Titel. The ConnectCmlPml block has Text1 to Text5,
        /// and the blocks differ only in how many numbered texts they carry.
        /// </summary>
        public static string cl0PmlViewer_Report_ConnectCmlPml_ChapterTitel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_ConnectCmlPml_ChapterTitel); }
        }

        public static string cl0PmlViewer_Report_ConnectCmlPml_Contents
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_ConnectCmlPml_Contents); }
        }

        public static string cl0PmlViewer_Report_ConnectCmlPml_Page
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_ConnectCmlPml_Page); }
        }

        public static string cl0PmlViewer_Report_ConnectCmlPml_SubTitel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_ConnectCmlPml_SubTitel); }
        }

        /// <summary>
        /// No array or indexer joins the numbered texts. Code that shows them in sequence has to
        /// name each property. Adding a Text6 to this block means adding a ResourceIds member and a
        /// matching property here, because nothing generates them.
        /// </summary>
        public static string cl0PmlViewer_Report_ConnectCmlPml_Text1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_ConnectCmlPml_Text1); }
        }

        public static string cl0PmlViewer_Report_ConnectCmlPml_Text2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_ConnectCmlPml_Text2); }
        }

        public static string cl0PmlViewer_Report_ConnectCmlPml_Text3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_ConnectCmlPml_Text3); }
        }

        public static string cl0PmlViewer_Report_ConnectCmlPml_Text4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_ConnectCmlPml_Text4); }
        }

        public static string cl0PmlViewer_Report_ConnectCmlPml_Text5
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_ConnectCmlPml_Text5); }
        }

        public static string cl0PmlViewer_Report_ConnectCmlPml_Titel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_ConnectCmlPml_Titel); }
        }

        public static string cl0PmlViewer_Report_DetailMessages
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_DetailMessages); }
        }

        public static string cl0PmlViewer_Report_DmlDetailMessages
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_DmlDetailMessages); }
        }

        /// <summary>
        /// The DownloadCmlPml block follows the same suffix layout as ConnectCmlPml but has only
        /// Text1 and Text2. A caller written for the five-text block cannot simply swap in this
        /// prefix.
        /// </summary>
        public static string cl0PmlViewer_Report_DownloadCmlPml_ChapterTitel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_DownloadCmlPml_ChapterTitel); }
        }

        public static string cl0PmlViewer_Report_DownloadCmlPml_Contents
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_DownloadCmlPml_Contents); }
        }

        public static string cl0PmlViewer_Report_DownloadCmlPml_Page
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_DownloadCmlPml_Page); }
        }

        public static string cl0PmlViewer_Report_DownloadCmlPml_SubTitel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_DownloadCmlPml_SubTitel); }
        }

        public static string cl0PmlViewer_Report_DownloadCmlPml_Text1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_DownloadCmlPml_Text1); }
        }

        public static string cl0PmlViewer_Report_DownloadCmlPml_Text2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_DownloadCmlPml_Text2); }
        }

        public static string cl0PmlViewer_Report_DownloadCmlPml_Titel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_DownloadCmlPml_Titel); }
        }

        /// <summary>
        /// The LoadProject block is shorter than the others. It has ChapterTitel, SubTitel and
        /// Titel but no Contents, Page or numbered Text entries, so code that expects the full
        /// layout would reference names that do not exist.
        /// </summary>
        public static string cl0PmlViewer_Report_LoadProject_ChapterTitel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_LoadProject_ChapterTitel); }
        }

        public static string cl0PmlViewer_Report_LoadProject_SubTitel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_LoadProject_SubTitel); }
        }

        public static string cl0PmlViewer_Report_LoadProject_Titel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_LoadProject_Titel); }
        }

        public static string cl0PmlViewer_Report_PmlDetailMessages
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_PmlDetailMessages); }
        }

        /// <summary>
        /// The UploadDmlCml block has Text1 and Text2. It sorts before UploadDmlPml because "c"
        /// comes before "p" after the shared UploadDml stem.
        /// </summary>
        public static string cl0PmlViewer_Report_UploadDmlCml_ChapterTitel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlCml_ChapterTitel); }
        }

        public static string cl0PmlViewer_Report_UploadDmlCml_Contents
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlCml_Contents); }
        }

        public static string cl0PmlViewer_Report_UploadDmlCml_Page
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlCml_Page); }
        }

        public static string cl0PmlViewer_Report_UploadDmlCml_SubTitel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlCml_SubTitel); }
        }

        public static string cl0PmlViewer_Report_UploadDmlCml_Text1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlCml_Text1); }
        }

        public static string cl0PmlViewer_Report_UploadDmlCml_Text2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlCml_Text2); }
        }

        public static string cl0PmlViewer_Report_UploadDmlCml_Titel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlCml_Titel); }
        }

        /// <summary>
        /// The UploadDmlPml block is the largest report set here, with Text1 to Text7 plus the
        /// usual chapter, contents, page, subtitle and title entries.
        /// </summary>
        public static string cl0PmlViewer_Report_UploadDmlPml_ChapterTitel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlPml_ChapterTitel); }
        }

        public static string cl0PmlViewer_Report_UploadDmlPml_Contents
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlPml_Contents); }
        }

        public static string cl0PmlViewer_Report_UploadDmlPml_Page
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlPml_Page); }
        }

        public static string cl0PmlViewer_Report_UploadDmlPml_SubTitel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlPml_SubTitel); }
        }

        public static string cl0PmlViewer_Report_UploadDmlPml_Text1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlPml_Text1); }
        }

        public static string cl0PmlViewer_Report_UploadDmlPml_Text2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlPml_Text2); }
        }

        public static string cl0PmlViewer_Report_UploadDmlPml_Text3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlPml_Text3); }
        }

        public static string cl0PmlViewer_Report_UploadDmlPml_Text4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlPml_Text4); }
        }

        public static string cl0PmlViewer_Report_UploadDmlPml_Text5
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlPml_Text5); }
        }

        public static string cl0PmlViewer_Report_UploadDmlPml_Text6
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlPml_Text6); }
        }

        public static string cl0PmlViewer_Report_UploadDmlPml_Text7
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlPml_Text7); }
        }

        public static string cl0PmlViewer_Report_UploadDmlPml_Titel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlPml_Titel); }
        }

        /// <summary>
        /// The UploadWarning block has Text1 and Text2. Its Titel entry is the last of the
        /// mixed-case cl0PmlViewer_ members before the list moves on to the all-caps cl0PMLViewer
        /// prefix.
        /// </summary>
        public static string cl0PmlViewer_Report_UploadWarning_ChapterTitel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadWarning_ChapterTitel); }
        }

        public static string cl0PmlViewer_Report_UploadWarning_Contents
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadWarning_Contents); }
        }

        public static string cl0PmlViewer_Report_UploadWarning_Page
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadWarning_Page); }
        }

        public static string cl0PmlViewer_Report_UploadWarning_SubTitel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadWarning_SubTitel); }
        }

        public static string cl0PmlViewer_Report_UploadWarning_Text1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadWarning_Text1); }
        }

        public static string cl0PmlViewer_Report_UploadWarning_Text2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadWarning_Text2); }
        }

        public static string cl0PmlViewer_Report_UploadWarning_Titel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadWarning_Titel); }
        }

        /// <summary>
        /// The button texts BtnNo, BtnOkay and BtnYes are separate from the cl0NoButton and
        /// cl0OkButton entries earlier. The two sets use different keys, so changing one set leaves
        /// the other untouched.
        /// </summary>
        public static string cl0PMLViewerBtnNo
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PMLViewerBtnNo); }
        }

        public static string cl0PMLViewerBtnOkay
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PMLViewerBtnOkay); }
        }

        public static string cl0PMLViewerBtnYes
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PMLViewerBtnYes); }
        }

        public static string cl0PMLViewerchkShowRelayModules
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PMLViewerchkShowRelayModules); }
        }

        public static string cl0PMLViewerCML
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PMLViewerCML); }
        }

        public static string cl0PmlViewerConnectResultError
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewerConnectResultError); }
        }

        public static string cl0PMLViewerDML
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PMLViewerDML); }
        }

        public static string cl0PMLViewerDMLUpload
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PMLViewerDMLUpload); }
        }

        /// <summary>
        /// The two DmlVersion entries end in Html. The getter returns the stored string without
        /// encoding or escaping, so any markup it contains is passed through to the caller as is.
        /// </summary>
        public static string cl0PmlViewerDmlVersionHtml
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewerDmlVersionHtml); }
        }

        public static string cl0PmlViewerDmlVersionSafetyDesignerHtml
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewerDmlVersionSafetyDesignerHtml); }
        }

        public static string cl0PMLViewerLblChoice
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PMLViewerLblChoice); }
        }

        public static string cl0PMLViewerLblOkay
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PMLViewerLblOkay); }
        }

        /// <summary>
        /// The LblYesNo_Download and LblYesNo_Upload entries share one stem and differ by suffix. A
        /// caller that chooses between them by direction must branch itself, because no parameter
        /// selects the variant.
        /// </summary>
        public static string cl0PMLViewerLblYesNo_Download
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PMLViewerLblYesNo_Download); }
        }

        public static string cl0PMLViewerLblYesNo_Upload
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PMLViewerLblYesNo_Upload); }
        }

        public static string cl0PMLViewerPML
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PMLViewerPML); }
        }

        public static string cl0PMLViewerPMLUpload
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PMLViewerPMLUpload); }
        }

        /// <summary>
        /// The three ResultError entries (Connect, Scan, Upload) use the mixed-case PmlViewer
        /// prefix even though they sit among all-caps PMLViewer names. The list ignores case, so
        /// they are placed by the letters that follow the prefix.
        /// </summary>
        public static string cl0PmlViewerScanResultError
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewerScanResultError); }
        }

        public static string cl0PMLViewerTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PMLViewerTitle); }
        }

        public static string cl0PmlViewerUploadResultError
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PmlViewerUploadResultError); }
        }

        public static string cl0PreView
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0PreView); }
        }

        /// <summary>
        /// The cl0Progress_ entries are grouped by a word after the underscore: Connect,
        /// DisconnectAfterConnect, Download, Identify, Load, RunHeadDevice and Upload. Within each
        /// group, the suffixes keep the same case-insensitive order.
        /// </summary>
        public static string cl0Progress_ConnectCheckConnection
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_ConnectCheckConnection); }
        }

        public static string cl0Progress_ConnectFailed
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_ConnectFailed); }
        }

        public static string cl0Progress_ConnectFailedUnknownModuleType
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_ConnectFailedUnknownModuleType); }
        }

        public static string cl0Progress_ConnectHeadOnline
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_ConnectHeadOnline); }
        }

        public static string cl0Progress_ConnectInitialize
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_ConnectInitialize); }
        }

        public static string cl0Progress_ConnectSystemOnline
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_ConnectSystemOnline); }
        }

        public static string cl0Progress_DisconnectAfterConnectMessage
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DisconnectAfterConnectMessage); }
        }

        /// <summary>
        /// Entries whose names end in Question are plain text here. Showing a prompt and acting on
        /// the reply belong to the caller, because the getter returns a string and nothing else.
        /// </summary>
        public static string cl0Progress_DownloadAlthoughVerifiedQuestion
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadAlthoughVerifiedQuestion); }
        }

        public static string cl0Progress_DownloadCheckConfiguration
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadCheckConfiguration); }
        }

        public static string cl0Progress_DownloadCommunicationFailure
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadCommunicationFailure); }
        }

        public static string cl0Progress_DownloadCriticalFaultMode
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadCriticalFaultMode); }
        }

        public static string cl0Progress_DownloadDownloading
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadDownloading); }
        }

        public static string cl0Progress_DownloadHeadCurrentlyNotLocked
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadHeadCurrentlyNotLocked); }
        }

        public static string cl0Progress_DownloadInsufficientRights
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadInsufficientRights); }
        }

        public static string cl0Progress_DownloadPreDownload
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadPreDownload); }
        }

        public static string cl0Progress_DownloadRunHead
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadRunHead); }
        }

        public static string cl0Progress_DownloadRunHeadQuestion
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadRunHeadQuestion); }
        }

        public static string cl0Progress_DownloadRunningHeadMessage
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadRunningHeadMessage); }
        }

        public static string cl0Progress_DownloadUnlockHead
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadUnlockHead); }
        }

        /// <summary>
        /// The UnlockHead, UnlockHeadQuestion and UnlockingHeadMessage entries are three separate
        /// keys. UnlockingHeadMessage sorts last because "unlocki" follows "unlockh".
        /// </summary>
        public static string cl0Progress_DownloadUnlockHeadQuestion
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadUnlockHeadQuestion); }
        }

        public static string cl0Progress_DownloadUnlockingHeadMessage
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadUnlockingHeadMessage); }
        }

        public static string cl0Progress_IdentifyFailedUnknownModuleType
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_IdentifyFailedUnknownModuleType); }
        }

        public static string cl0Progress_IdentifyIdentifying
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_IdentifyIdentifying); }
        }

        public static string cl0Progress_IdentifyUploadAfterIdentify
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_IdentifyUploadAfterIdentify); }
        }

        public static string cl0Progress_IdentifyUploadAfterIdentifyQuestion
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_IdentifyUploadAfterIdentifyQuestion); }
        }

        public static string cl0Progress_LoadFailed
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_LoadFailed); }
        }

        public static string cl0Progress_LoadFailedUnknownModuleType
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_LoadFailedUnknownModuleType); }
        }

        public static string cl0Progress_RunHeadDeviceQuestion
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_RunHeadDeviceQuestion); }
        }

        /// <summary>
        /// The Upload group has CompareDmlWithCml, FailedUnknownModuleType, LoginFailed and
        /// Uploading. As with the Connect, Identify and Load groups, the failure texts are
        /// independent keys rather than one message with a variable part.
        /// </summary>
        public static string cl0Progress_UploadCompareDmlWithCml
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_UploadCompareDmlWithCml); }
        }

        public static string cl0Progress_UploadFailedUnknownModuleType
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_UploadFailedUnknownModuleType); }
        }

        public static string cl0Progress_UploadLoginFailed
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_UploadLoginFailed); }
        }

        public static string cl0Progress_UploadUploading
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Progress_UploadUploading); }
        }

        /// <summary>
        /// cl0ProgressDownloadCheckOperatingMode has no underscore after Progress. It therefore
        /// sorts after every cl0Progress_ entry and does not appear beside the other Download
        /// texts, so search by name when looking for all download messages.
        /// </summary>
        public static string cl0ProgressDownloadCheckOperatingMode
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ProgressDownloadCheckOperatingMode); }
        }

        /// <summary>
        /// The short cl0Progress names from Gateway to Writing have no underscore and follow in
        /// plain alphabetical order. Each is a single independent lookup like the rest.
        /// </summary>
        public static string cl0ProgressGateway
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ProgressGateway); }
        }

        public static string cl0ProgressHead
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ProgressHead); }
        }

        public static string cl0ProgressLogic
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ProgressLogic); }
        }

        public static string cl0ProgressModule
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ProgressModule); }
        }

        public static string cl0ProgressReading
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ProgressReading); }
        }

        public static string cl0ProgressTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ProgressTitle); }
        }

        public static string cl0ProgressWriting
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ProgressWriting); }
        }

        /// <summary>
        /// cl0Project comes after cl0ProgressWriting because "proj" sorts after "prog". It is its
        /// own key, separate from the three ProjectStoredWithNewerFsdVersion entries that share its
        /// stem.
        /// </summary>
        public static string cl0Project
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Project); }
        }

        /// <summary>
        /// The three ProjectStoredWithNewerFsdVersion entries end in AskForContinuation,
        /// CanceledByUser and UnableToOpen. Choosing which one to show, and what happens
        /// afterwards, is up to the caller.
        /// </summary>
        public static string cl0ProjectStoredWithNewerFsdVersionAskForContinuation
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ProjectStoredWithNewerFsdVersionAskForContinuation); }
        }

        public static string cl0ProjectStoredWithNewerFsdVersionCanceledByUser
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ProjectStoredWithNewerFsdVersionCanceledByUser); }
        }

        public static string cl0ProjectStoredWithNewerFsdVersionUnableToOpen
        {
            // The last getter works exactly like all the others: one key is passed to
            // ResourcePackage.GetString, and its result is returned without being stored or
            // changed.
            get { return ResourcePackage.GetString(ResourceIds.cl0ProjectStoredWithNewerFsdVersionUnableToOpen); }
        }
    }
}
