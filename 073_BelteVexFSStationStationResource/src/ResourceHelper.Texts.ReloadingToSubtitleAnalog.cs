/*
 * Exposes a block of string resources as static read-only properties on the partial ResourceHelper
 * class, one property per resource id. Each getter passes the ResourceIds member of the same name
 * to ResourcePackage.GetString and returns what that call gives back, so callers read a text by
 * property name instead of handling ids themselves. This part of the class declares no fields or
 * cache. Every read goes back to ResourcePackage, and nothing here needs a set-up call or an order
 * of access.
 */
namespace BelteVex.FSStation.Station.Resources
{
    using Dorreren.ResourceManagement;

    #region Generated code

    #region Namespace BelteVex.FSStation.Station.Resources

    public static partial class ResourceHelper
    {
        #region Explicitly referenced resources
        /// <summary>
        /// Every property below uses one pattern: the property name and the ResourceIds member it
        /// passes are spelled the same. Reading cl0ReloadingPartialApps calls
        /// ResourcePackage.GetString(ResourceIds.cl0ReloadingPartialApps) and returns the result
        /// unchanged. The getter runs on each access, so reading the property twice makes two
        /// GetString calls. A caller that needs the same text many times in a loop can keep it in a
        /// local instead.
        /// </summary>
        public static string cl0ReloadingPartialApps { get { return ResourcePackage.GetString(ResourceIds.cl0ReloadingPartialApps); } }
        /// <summary>
        /// Adding an entry in this block needs a ResourceIds member of exactly the same name.
        /// Without it this line does not compile, and that is what keeps each property tied to its
        /// id.
        /// </summary>
        public static string cl0Report { get { return ResourcePackage.GetString(ResourceIds.cl0Report); } }
        /// <summary>
        /// There is no null check, trimming or default in these getters. Whatever GetString returns
        /// for the id is passed straight to the caller, so any handling of an unexpected value has
        /// to happen in the calling code.
        /// </summary>
        public static string cl0Reporting_Address { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_Address); } }
        public static string cl0Reporting_ApplicationDescription { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_ApplicationDescription); } }
        /// <summary>
        /// cl0Reporting_ApplicationName and cl0Reporting_ApplicationDescription read two separate
        /// ids. Each property only names an id and never builds one text from another, so changing
        /// the text behind one leaves the other as it was.
        /// </summary>
        public static string cl0Reporting_ApplicationName { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_ApplicationName); } }
        public static string cl0Reporting_AssemblyFileVersion { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_AssemblyFileVersion); } }
        /// <summary>
        /// The three cl0Reporting_BoolParameter properties (False, Missing and True) read three
        /// distinct ids. This block has no method that takes a bool or a nullable and picks among
        /// them, so the caller chooses which of the three to read.
        /// </summary>
        public static string cl0Reporting_BoolParameterFalse { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_BoolParameterFalse); } }
        public static string cl0Reporting_BoolParameterMissing { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_BoolParameterMissing); } }
        public static string cl0Reporting_BoolParameterTrue { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_BoolParameterTrue); } }
        /// <summary>
        /// cl0Reporting_ConfigState, cl0Reporting_Configuration and the two
        /// cl0Reporting_Configuration properties after it are independent lookups. They share a
        /// name prefix only, not any code or stored value.
        /// </summary>
        public static string cl0Reporting_ConfigState { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_ConfigState); } }
        public static string cl0Reporting_Configuration { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_Configuration); } }
        public static string cl0Reporting_ConfigurationDate { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_ConfigurationDate); } }
        public static string cl0Reporting_ConfigurationScid { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_ConfigurationScid); } }
        /// <summary>
        /// cl0Reporting_DeviceScid here and cl0ScidDifferenceDeviceScid further down are different
        /// ResourceIds members, so they can hold different texts. A caller must pick the property
        /// whose id it means, because either one compiles.
        /// </summary>
        public static string cl0Reporting_DeviceScid { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_DeviceScid); } }
        public static string cl0Reporting_DeviceState { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_DeviceState); } }
        public static string cl0Reporting_DiscrepancyTime { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_DiscrepancyTime); } }
        public static string cl0Reporting_DownloadRestrictionErrorOccurred { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_DownloadRestrictionErrorOccurred); } }
        public static string cl0Reporting_DualChannel { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_DualChannel); } }
        public static string cl0Reporting_GeneralInformation { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_GeneralInformation); } }
        public static string cl0Reporting_HardwareVersion { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_HardwareVersion); } }
        /// <summary>
        /// cl0Reporting_IntParameterMissing is the only Int entry in this block, with no true or
        /// false counterparts like the Bool group above. It is still a plain lookup that returns
        /// the stored text unchanged.
        /// </summary>
        public static string cl0Reporting_IntParameterMissing { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_IntParameterMissing); } }
        public static string cl0Reporting_InvalidElements { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_InvalidElements); } }
        /// <summary>
        /// Entries ending in Chapter, such as cl0Reporting_InvalidElementsChapter, are fetched
        /// exactly like their siblings without that suffix. Any difference in how the two texts are
        /// used lies entirely with the caller.
        /// </summary>
        public static string cl0Reporting_InvalidElementsChapter { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_InvalidElementsChapter); } }
        public static string cl0Reporting_LongTestGapTime { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_LongTestGapTime); } }
        public static string cl0Reporting_MemoryUsage { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_MemoryUsage); } }
        public static string cl0Reporting_Mode { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_Mode); } }
        public static string cl0Reporting_Module { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_Module); } }
        public static string cl0Reporting_OffOnDelay { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_OffOnDelay); } }
        public static string cl0Reporting_OnOffDelay { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_OnOffDelay); } }
        public static string cl0Reporting_Pin { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_Pin); } }
        public static string cl0Reporting_PowerSupplyTagName { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_PowerSupplyTagName); } }
        public static string cl0Reporting_Revision { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_Revision); } }
        public static string cl0Reporting_Scid { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_Scid); } }
        public static string cl0Reporting_SerialNumber { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_SerialNumber); } }
        /// <summary>
        /// cl0Reporting_SingleChannel and the later cl0SingleChannel read two different ids.
        /// Editing the resource behind one does not change what the other returns, even though the
        /// names look alike.
        /// </summary>
        public static string cl0Reporting_SingleChannel { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_SingleChannel); } }
        public static string cl0Reporting_SoftwareVersion { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_SoftwareVersion); } }
        /// <summary>
        /// cl0Reporting_SoftwareVersion, cl0Reporting_SoftwareVersionChapter and
        /// cl0Reporting_SoftwareVersionDll are three ids, each with its own property. None of the
        /// three is derived from another.
        /// </summary>
        public static string cl0Reporting_SoftwareVersionChapter { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_SoftwareVersionChapter); } }
        public static string cl0Reporting_SoftwareVersionDll { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_SoftwareVersionDll); } }
        public static string cl0Reporting_Source { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_Source); } }
        public static string cl0Reporting_TestGapTime { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_TestGapTime); } }
        public static string cl0Reporting_TestOutputs { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_TestOutputs); } }
        public static string cl0Reporting_TestPeriod { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_TestPeriod); } }
        /// <summary>
        /// The text for cl0Reporting_TitleSubTitleAndTagName is handed out as stored. If a caller
        /// inserts values into it, that happens outside this getter, which does no formatting of
        /// any kind.
        /// </summary>
        public static string cl0Reporting_TitleSubTitleAndTagName { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_TitleSubTitleAndTagName); } }
        public static string cl0Reporting_ToolVersion { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_ToolVersion); } }
        public static string cl0Reporting_TypeAndName { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_TypeAndName); } }
        public static string cl0Reporting_TypeCode { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_TypeCode); } }
        public static string cl0Reporting_UserGroup { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_UserGroup); } }
        public static string cl0Reporting_VersionNumber { get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_VersionNumber); } }
        /// <summary>
        /// The cl0ReportingUnsupported names differ from the cl0Reporting_ names only by the
        /// missing underscore, and each is its own ResourceIds member. Using the wrong one still
        /// compiles and simply returns the other text, so the underscore matters when choosing a
        /// property.
        /// </summary>
        public static string cl0ReportingUnsupportedElementMessage { get { return ResourcePackage.GetString(ResourceIds.cl0ReportingUnsupportedElementMessage); } }
        public static string cl0ReportingUnsupportedElementsHeader { get { return ResourcePackage.GetString(ResourceIds.cl0ReportingUnsupportedElementsHeader); } }
        public static string cl0ReportingUnsupportedModuleMessage { get { return ResourcePackage.GetString(ResourceIds.cl0ReportingUnsupportedModuleMessage); } }
        public static string cl0ReportingUnsupportedModulesHeader { get { return ResourcePackage.GetString(ResourceIds.cl0ReportingUnsupportedModulesHeader); } }
        /// <summary>
        /// cl0RevisionFallbackForPml has no logic of its own: it is a single GetString call like
        /// every other line, whatever role its text plays for callers.
        /// </summary>
        public static string cl0RevisionFallbackForPml { get { return ResourcePackage.GetString(ResourceIds.cl0RevisionFallbackForPml); } }
        /// <summary>
        /// cl0RS232ElementSummaryPosition and cl0RS232ElementSummaryTitle keep RS232 in capitals in
        /// both the property and the id. Changing the casing on only one side breaks compilation.
        /// </summary>
        public static string cl0RS232ElementSummaryPosition { get { return ResourcePackage.GetString(ResourceIds.cl0RS232ElementSummaryPosition); } }
        public static string cl0RS232ElementSummaryTitle { get { return ResourcePackage.GetString(ResourceIds.cl0RS232ElementSummaryTitle); } }
        public static string cl0RunAfterDownloadQuestion { get { return ResourcePackage.GetString(ResourceIds.cl0RunAfterDownloadQuestion); } }
        /// <summary>
        /// Entries such as cl0SafetyAppFileExtension and cl0SafetyObjectFilter are returned exactly
        /// as stored. This class does not split, check or combine them, so whatever shape the
        /// stored text has is what the caller receives.
        /// </summary>
        public static string cl0SafetyAppFileExtension { get { return ResourcePackage.GetString(ResourceIds.cl0SafetyAppFileExtension); } }
        public static string cl0SafetyInputObjectsOfSbusTitle { get { return ResourcePackage.GetString(ResourceIds.cl0SafetyInputObjectsOfSbusTitle); } }
        public static string cl0SafetyObjectFilter { get { return ResourcePackage.GetString(ResourceIds.cl0SafetyObjectFilter); } }
        public static string cl0SafetyOutputObjectsOfSbusTitle { get { return ResourcePackage.GetString(ResourceIds.cl0SafetyOutputObjectsOfSbusTitle); } }
        public static string cl0SafetySystemsOverviewDlg_Title { get { return ResourcePackage.GetString(ResourceIds.cl0SafetySystemsOverviewDlg_Title); } }
        /// <summary>
        /// cl0SaveAsButton and cl0SaveButton are independent lookups. Nothing here makes one text
        /// depend on the other.
        /// </summary>
        public static string cl0SaveAsButton { get { return ResourcePackage.GetString(ResourceIds.cl0SaveAsButton); } }
        public static string cl0SaveButton { get { return ResourcePackage.GetString(ResourceIds.cl0SaveButton); } }
        public static string cl0SaveProjectPlausibilityCheckReport { get { return ResourcePackage.GetString(ResourceIds.cl0SaveProjectPlausibilityCheckReport); } }
        /// <summary>
        /// The four cl0ScidDifference properties read four separate ids. Showing them together is
        /// left to whatever code reads them, since this block only returns single strings.
        /// </summary>
        public static string cl0ScidDifferenceConfigScid { get { return ResourcePackage.GetString(ResourceIds.cl0ScidDifferenceConfigScid); } }
        public static string cl0ScidDifferenceDeviceScid { get { return ResourcePackage.GetString(ResourceIds.cl0ScidDifferenceDeviceScid); } }
        public static string cl0ScidDifferenceDialogTitle { get { return ResourcePackage.GetString(ResourceIds.cl0ScidDifferenceDialogTitle); } }
        public static string cl0ScidDifferenceTitle { get { return ResourcePackage.GetString(ResourceIds.cl0ScidDifferenceTitle); } }
        public static string cl0ScidDlg_MemoryPlugIsNotSupported { get { return ResourcePackage.GetString(ResourceIds.cl0ScidDlg_MemoryPlugIsNotSupported); } }
        /// <summary>
        /// The Sdl1 and Sdl2 input and output status titles are four separate properties. No member
        /// here takes a channel number and returns the matching title, so a caller that has an
        /// index must map it to one of these properties itself.
        /// </summary>
        public static string cl0Sdl1InputStatusMessageTitle { get { return ResourcePackage.GetString(ResourceIds.cl0Sdl1InputStatusMessageTitle); } }
        public static string cl0Sdl1OutputStatusMessageTitle { get { return ResourcePackage.GetString(ResourceIds.cl0Sdl1OutputStatusMessageTitle); } }
        public static string cl0Sdl2InputStatusMessageTitle { get { return ResourcePackage.GetString(ResourceIds.cl0Sdl2InputStatusMessageTitle); } }
        public static string cl0Sdl2OutputStatusMessageTitle { get { return ResourcePackage.GetString(ResourceIds.cl0Sdl2OutputStatusMessageTitle); } }
        public static string cl0SdlElementCantBeConnectedBecauseCapabilityIsDisabled { get { return ResourcePackage.GetString(ResourceIds.cl0SdlElementCantBeConnectedBecauseCapabilityIsDisabled); } }
        /// <summary>
        /// cl0SdlFilter is a plain lookup like cl0SafetyObjectFilter above. Its text reaches the
        /// caller unchanged.
        /// </summary>
        public static string cl0SdlFilter { get { return ResourcePackage.GetString(ResourceIds.cl0SdlFilter); } }
        /// <summary>
        /// The cl0SettingsDialog_ entries share a prefix only. Each reads its own id, and the class
        /// does not group them or return them as a set.
        /// </summary>
        public static string cl0SettingsDialog_Activate { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_Activate); } }
        public static string cl0SettingsDialog_AddView { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_AddView); } }
        public static string cl0SettingsDialog_EnableAdditionalXTModules { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_EnableAdditionalXTModules); } }
        public static string cl0SettingsDialog_EnableCpuRouting { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_EnableCpuRouting); } }
        /// <summary>
        /// cl0SettingsDialog_EnableCpuRouting2 is a separate ResourceIds member from
        /// cl0SettingsDialog_EnableCpuRouting on the line above. Updating the text of one leaves
        /// the other unchanged.
        /// </summary>
        public static string cl0SettingsDialog_EnableCpuRouting2 { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_EnableCpuRouting2); } }
        public static string cl0SettingsDialog_EnableCustomElements { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_EnableCustomElements); } }
        public static string cl0SettingsDialog_EnablePlausiCheckForParkingAreaElements { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_EnablePlausiCheckForParkingAreaElements); } }
        public static string cl0SettingsDialog_EnableRemindOfVerify { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_EnableRemindOfVerify); } }
        public static string cl0SettingsDialog_EnableUnlimitedRelays { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_EnableUnlimitedRelays); } }
        public static string cl0SettingsDialog_ExportModuleStatus { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_ExportModuleStatus); } }
        public static string cl0SettingsDialog_ForceLoginBeforeUpload { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_ForceLoginBeforeUpload); } }
        /// <summary>
        /// The cl0SettingsDialog_ properties whose names end in Tab are fetched on every access
        /// like the rest. The same text is therefore looked up again each time one of them is read.
        /// </summary>
        public static string cl0SettingsDialog_FormatTab { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_FormatTab); } }
        public static string cl0SettingsDialog_FunctionBlockMacros { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_FunctionBlockMacros); } }
        public static string cl0SettingsDialog_GeneralTab { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_GeneralTab); } }
        public static string cl0SettingsDialog_PathTab { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_PathTab); } }
        public static string cl0SettingsDialog_RemoveView { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_RemoveView); } }
        public static string cl0SettingsDialog_Title { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_Title); } }
        public static string cl0SettingsDialog_ViewName { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_ViewName); } }
        public static string cl0SettingsDialog_ViewTab { get { return ResourcePackage.GetString(ResourceIds.cl0SettingsDialog_ViewTab); } }
        /// <summary>
        /// cl0SingleChannel has no cl0Reporting_ prefix and is distinct from
        /// cl0Reporting_SingleChannel. Each returns whatever its own id holds.
        /// </summary>
        public static string cl0SingleChannel { get { return ResourcePackage.GetString(ResourceIds.cl0SingleChannel); } }
        public static string cl0SsiSplitIDControl { get { return ResourcePackage.GetString(ResourceIds.cl0SsiSplitIDControl); } }
        public static string cl0SsiSplitIDNoSplitterBox { get { return ResourcePackage.GetString(ResourceIds.cl0SsiSplitIDNoSplitterBox); } }
        /// <summary>
        /// cl0SsiSplitIDSplitID0 is one fixed entry. This block has no indexed accessor, so a split
        /// id other than the one named here has no property in it.
        /// </summary>
        public static string cl0SsiSplitIDSplitID0 { get { return ResourcePackage.GetString(ResourceIds.cl0SsiSplitIDSplitID0); } }
        /// <summary>
        /// cl0StandardInputObjectsOfSbus1Title and cl0StandardInputObjectsOfSbus2Title are two ids,
        /// like the numbered Sdl titles above. Selecting by number is the caller's task.
        /// </summary>
        public static string cl0StandardInputObjectsOfSbus1Title { get { return ResourcePackage.GetString(ResourceIds.cl0StandardInputObjectsOfSbus1Title); } }
        public static string cl0StandardInputObjectsOfSbus2Title { get { return ResourcePackage.GetString(ResourceIds.cl0StandardInputObjectsOfSbus2Title); } }
        /// <summary>
        /// The cl0Station_ block starts here. As everywhere in this file, reading one of these
        /// properties costs one GetString call per access and gives back its result unchanged.
        /// </summary>
        public static string cl0Station_BomConfigPageTitle { get { return ResourcePackage.GetString(ResourceIds.cl0Station_BomConfigPageTitle); } }
        public static string cl0Station_BomPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_BomPane); } }
        /// <summary>
        /// The three cl0Station_CannotDelete/Export/Import entries supply message text only. No
        /// file or template operation takes place in these getters.
        /// </summary>
        public static string cl0Station_CannotDeleteTheElementTemplateFile { get { return ResourcePackage.GetString(ResourceIds.cl0Station_CannotDeleteTheElementTemplateFile); } }
        public static string cl0Station_CannotExportTheElementTemplate { get { return ResourcePackage.GetString(ResourceIds.cl0Station_CannotExportTheElementTemplate); } }
        public static string cl0Station_CannotImportTheElementTemplate { get { return ResourcePackage.GetString(ResourceIds.cl0Station_CannotImportTheElementTemplate); } }
        public static string cl0Station_ConfigurationAreaPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_ConfigurationAreaPane); } }
        public static string cl0Station_ConfigurationAreaTitle { get { return ResourcePackage.GetString(ResourceIds.cl0Station_ConfigurationAreaTitle); } }
        public static string cl0Station_ConfigurationNotYetSaved { get { return ResourcePackage.GetString(ResourceIds.cl0Station_ConfigurationNotYetSaved); } }
        /// <summary>
        /// The status-message properties (connecting, disconnecting, downloading and, further down,
        /// identifying and uploading) are independent reads. This class does not track any
        /// connection state.
        /// </summary>
        public static string cl0Station_ConnectingStatusMessage { get { return ResourcePackage.GetString(ResourceIds.cl0Station_ConnectingStatusMessage); } }
        public static string cl0Station_DataRecorderPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_DataRecorderPane); } }
        public static string cl0Station_DiagnosticsPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_DiagnosticsPane); } }
        public static string cl0Station_DisconnectingStatusMessage { get { return ResourcePackage.GetString(ResourceIds.cl0Station_DisconnectingStatusMessage); } }
        public static string cl0Station_DownloadingStatusMessage { get { return ResourcePackage.GetString(ResourceIds.cl0Station_DownloadingStatusMessage); } }
        /// <summary>
        /// cl0Station_DoYouReallyWantToDeleteTheElementTemplate returns question text only. Asking
        /// the question and acting on the answer both happen elsewhere.
        /// </summary>
        public static string cl0Station_DoYouReallyWantToDeleteTheElementTemplate { get { return ResourcePackage.GetString(ResourceIds.cl0Station_DoYouReallyWantToDeleteTheElementTemplate); } }
        public static string cl0Station_EditModuleDialogTitle { get { return ResourcePackage.GetString(ResourceIds.cl0Station_EditModuleDialogTitle); } }
        public static string cl0Station_ElementSelectorPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_ElementSelectorPane); } }
        public static string cl0Station_ErrorDuringUnlockDeviceBeforeDownload { get { return ResourcePackage.GetString(ResourceIds.cl0Station_ErrorDuringUnlockDeviceBeforeDownload); } }
        public static string cl0Station_HardwareConfigPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_HardwareConfigPane); } }
        public static string cl0Station_HintComponentAreaPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_HintComponentAreaPane); } }
        public static string cl0Station_HintComponentAreaTitle { get { return ResourcePackage.GetString(ResourceIds.cl0Station_HintComponentAreaTitle); } }
        public static string cl0Station_IdentifyingStatusMessage { get { return ResourcePackage.GetString(ResourceIds.cl0Station_IdentifyingStatusMessage); } }
        public static string cl0Station_InfoAreaPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_InfoAreaPane); } }
        public static string cl0Station_InfoPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_InfoPane); } }
        public static string cl0Station_IOElementSelectorTitle { get { return ResourcePackage.GetString(ResourceIds.cl0Station_IOElementSelectorTitle); } }
        public static string cl0Station_LogicEditorPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_LogicEditorPane); } }
        public static string cl0Station_ModuleSelectorPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_ModuleSelectorPane); } }
        public static string cl0Station_ModuleSelectorTitle { get { return ResourcePackage.GetString(ResourceIds.cl0Station_ModuleSelectorTitle); } }
        public static string cl0Station_ModulesElementsColumn { get { return ResourcePackage.GetString(ResourceIds.cl0Station_ModulesElementsColumn); } }
        public static string cl0Station_OnlineSummaryPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_OnlineSummaryPane); } }
        public static string cl0Station_ParkingAreaPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_ParkingAreaPane); } }
        public static string cl0Station_ParkingAreaTitle { get { return ResourcePackage.GetString(ResourceIds.cl0Station_ParkingAreaTitle); } }
        public static string cl0Station_PartialAppsPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_PartialAppsPane); } }
        /// <summary>
        /// cl0Station_PmlDoesNotMatchCML keeps its mixed casing in both the property and the
        /// ResourceIds member. Renaming only one side breaks the build.
        /// </summary>
        public static string cl0Station_PmlDoesNotMatchCML { get { return ResourcePackage.GetString(ResourceIds.cl0Station_PmlDoesNotMatchCML); } }
        public static string cl0Station_PositionColumn { get { return ResourcePackage.GetString(ResourceIds.cl0Station_PositionColumn); } }
        public static string cl0Station_ProjectSettingsPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_ProjectSettingsPane); } }
        public static string cl0Station_Relays { get { return ResourcePackage.GetString(ResourceIds.cl0Station_Relays); } }
        public static string cl0Station_ReportingPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_ReportingPane); } }
        public static string cl0Station_RoutingPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_RoutingPane); } }
        public static string cl0Station_SafetyAppsPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_SafetyAppsPane); } }
        public static string cl0Station_TagNamesColumn { get { return ResourcePackage.GetString(ResourceIds.cl0Station_TagNamesColumn); } }
        /// <summary>
        /// cl0Station_TheTagNameIsAlreadyInUseEnterAUniqueOne and the entry after it return message
        /// text only. No tag name is checked for uniqueness or emptiness in this class.
        /// </summary>
        public static string cl0Station_TheTagNameIsAlreadyInUseEnterAUniqueOne { get { return ResourcePackage.GetString(ResourceIds.cl0Station_TheTagNameIsAlreadyInUseEnterAUniqueOne); } }
        public static string cl0Station_TheTagNameMustNotBeEmpty { get { return ResourcePackage.GetString(ResourceIds.cl0Station_TheTagNameMustNotBeEmpty); } }
        public static string cl0Station_UnlockDeviceBeforeDownloadQuestion { get { return ResourcePackage.GetString(ResourceIds.cl0Station_UnlockDeviceBeforeDownloadQuestion); } }
        public static string cl0Station_UploadingStatusMessage { get { return ResourcePackage.GetString(ResourceIds.cl0Station_UploadingStatusMessage); } }
        public static string cl0Station_VisualizationPane { get { return ResourcePackage.GetString(ResourceIds.cl0Station_VisualizationPane); } }
        /// <summary>
        /// cl0Station_XmlFileMask, like cl0StationGPProCsvFileMask below, is returned exactly as
        /// stored. A caller passing it on as a file mask gets whatever text the resource holds.
        /// </summary>
        public static string cl0Station_XmlFileMask { get { return ResourcePackage.GetString(ResourceIds.cl0Station_XmlFileMask); } }
        /// <summary>
        /// Names in the form cl0Station followed directly by a word, as in
        /// cl0StationChooseRevision, are a separate set of ids from the cl0Station_ entries above.
        /// The underscore is part of the name on both the property and the id side.
        /// </summary>
        public static string cl0StationChooseRevision { get { return ResourcePackage.GetString(ResourceIds.cl0StationChooseRevision); } }
        public static string cl0StationChooseRevisionDialog { get { return ResourcePackage.GetString(ResourceIds.cl0StationChooseRevisionDialog); } }
        public static string cl0StationConnectFailed { get { return ResourcePackage.GetString(ResourceIds.cl0StationConnectFailed); } }
        /// <summary>
        /// cl0StationCreationIsNotPossible and cl0StationCreationIsPossible are two unrelated
        /// lookups. Choosing between them by some condition is up to the caller, since no member
        /// here takes one.
        /// </summary>
        public static string cl0StationCreationIsNotPossible { get { return ResourcePackage.GetString(ResourceIds.cl0StationCreationIsNotPossible); } }
        public static string cl0StationCreationIsPossible { get { return ResourcePackage.GetString(ResourceIds.cl0StationCreationIsPossible); } }
        public static string cl0StationExportGPProCsvError { get { return ResourcePackage.GetString(ResourceIds.cl0StationExportGPProCsvError); } }
        public static string cl0StationGPProCsvFileMask { get { return ResourcePackage.GetString(ResourceIds.cl0StationGPProCsvFileMask); } }
        /// <summary>
        /// cl0StationHint_ModuleIsDiscontinued uses an underscore after Hint, while
        /// cl0StationHintMemoryPlugNotSupported on the next line does not. Each spelling is matched
        /// exactly by its own ResourceIds member.
        /// </summary>
        public static string cl0StationHint_ModuleIsDiscontinued { get { return ResourcePackage.GetString(ResourceIds.cl0StationHint_ModuleIsDiscontinued); } }
        public static string cl0StationHintMemoryPlugNotSupported { get { return ResourcePackage.GetString(ResourceIds.cl0StationHintMemoryPlugNotSupported); } }
        public static string cl0StationSoftwareModuleTitle { get { return ResourcePackage.GetString(ResourceIds.cl0StationSoftwareModuleTitle); } }
        public static string cl0StatusInOutTitle { get { return ResourcePackage.GetString(ResourceIds.cl0StatusInOutTitle); } }
        public static string cl0StoredWithRecentUnreleasedFsd { get { return ResourcePackage.GetString(ResourceIds.cl0StoredWithRecentUnreleasedFsd); } }
        /// <summary>
        /// cl0SubitleDfs60Pro and cl0SubitleDfs60ProV2 are spelled Subitle in both the property and
        /// the id, unlike the cl0Subtitle entries after them. A text search for Subtitle will not
        /// find these two.
        /// </summary>
        public static string cl0SubitleDfs60Pro { get { return ResourcePackage.GetString(ResourceIds.cl0SubitleDfs60Pro); } }
        public static string cl0SubitleDfs60ProV2 { get { return ResourcePackage.GetString(ResourceIds.cl0SubitleDfs60ProV2); } }
        public static string cl0SubtitleAFM60SPro { get { return ResourcePackage.GetString(ResourceIds.cl0SubtitleAFM60SPro); } }
        /// <summary>
        /// The SSI Listener and SSI Master subtitle entries each read their own id. Neither is
        /// built from cl0SubtitleAFM60SPro on the line above.
        /// </summary>
        public static string cl0SubtitleAFS_AFM60SProSSIListener { get { return ResourcePackage.GetString(ResourceIds.cl0SubtitleAFS_AFM60SProSSIListener); } }
        public static string cl0SubtitleAFS_AFM60SProSSIMaster { get { return ResourcePackage.GetString(ResourceIds.cl0SubtitleAFS_AFM60SProSSIMaster); } }
        /// <summary>
        /// This is the last entry in the block and is read the same way as every line before it. A
        /// new entry added after it needs its own ResourceIds member of the same name.
        /// </summary>
        public static string cl0SubtitleAnalogEncoderDual { get { return ResourcePackage.GetString(ResourceIds.cl0SubtitleAnalogEncoderDual); } }
        #endregion
    }

    #endregion // Namespace BelteVex.FSStation.Station.Resources

    #endregion // Generated code
}
