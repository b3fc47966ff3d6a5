#pragma warning disable

using System;
using System.Runtime.Remoting;

namespace BelteVex.FSStation.Station.Resources
{
	using ResourceId = System.String;

	public static partial class ResourceHelper
	{
		public static partial class ResourceIds
		{
			/// <summary>
			/// Each id is a get-only property rather than a const, so its value comes from a call
			/// at run time. It therefore cannot serve as a switch case label, an attribute argument
			/// or a default parameter value, and code that branches on an id has to compare with ==
			/// or string.Equals instead.
			/// </summary>
			public static ResourceId cl0ConfigDialog_SummaryPageTitle { get { return "cl0ConfigDialog_SummaryPageTitle"; } }
			/// <summary>
			/// The returned literal must match the property name character for character, including
			/// the cl0 prefix and the casing. If a rename changes only the property or only the
			/// literal, the id's name no longer shows which key it yields, and string comparisons
			/// against the old text stop succeeding.
			/// </summary>
			public static ResourceId cl0ConfigDialog_SwitchableTestOutput { get { return "cl0ConfigDialog_SwitchableTestOutput"; } }
			public static ResourceId cl0ConfigDialog_TagName { get { return "cl0ConfigDialog_TagName"; } }
			public static ResourceId cl0ConfigDialog_TestGapTime { get { return "cl0ConfigDialog_TestGapTime"; } }
			public static ResourceId cl0ConfigDialog_TestPeriod { get { return "cl0ConfigDialog_TestPeriod"; } }
			public static ResourceId cl0ConfigDialog_TimeCaptureMode { get { return "cl0ConfigDialog_TimeCaptureMode"; } }
			public static ResourceId cl0ConfigDialog_TitleColumn { get { return "cl0ConfigDialog_TitleColumn"; } }
			public static ResourceId cl0ConfigDialog_Type { get { return "cl0ConfigDialog_Type"; } }
			public static ResourceId cl0ConfigDialog_Value { get { return "cl0ConfigDialog_Value"; } }
			public static ResourceId cl0ConfigDialog_Visible { get { return "cl0ConfigDialog_Visible"; } }
			/// <summary>
			/// These two prompts are distinct keys, and the second carries the ThatHasElements
			/// suffix. Both are plain strings, so nothing here chooses between them; the choice
			/// rests wherever the ids are used.
			/// </summary>
			public static ResourceId cl0ConfigurationArea_DoYouReallyWantToRemoveTheSelectedModule { get { return "cl0ConfigurationArea_DoYouReallyWantToRemoveTheSelectedModule"; } }
			public static ResourceId cl0ConfigurationArea_DoYouReallyWantToRemoveTheSelectedModuleThatHasElements { get { return "cl0ConfigurationArea_DoYouReallyWantToRemoveTheSelectedModuleThatHasElements"; } }
			public static ResourceId cl0ConfigurationArea_EditModuleMenuItem { get { return "cl0ConfigurationArea_EditModuleMenuItem"; } }
			public static ResourceId cl0ConfigurationArea_RemoveModuleMenuItem { get { return "cl0ConfigurationArea_RemoveModuleMenuItem"; } }
			public static ResourceId cl0ConstantTitle { get { return "cl0ConstantTitle"; } }
			/// <summary>
			/// Message and title ids come in pairs, such as cl0CouldntAddSdlElementDtm and
			/// cl0CouldntAddSdlElementDtmTitle, but the Title suffix is only part of the key text.
			/// No code links the two, so adding or renaming one of a pair leaves the other
			/// untouched.
			/// </summary>
			public static ResourceId cl0CouldntAddSdlElementDtm { get { return "cl0CouldntAddSdlElementDtm"; } }
			public static ResourceId cl0CouldntAddSdlElementDtmTitle { get { return "cl0CouldntAddSdlElementDtmTitle"; } }
			public static ResourceId cl0CouldntLoadView { get { return "cl0CouldntLoadView"; } }
			public static ResourceId cl0CouldntRemoveModule { get { return "cl0CouldntRemoveModule"; } }
			public static ResourceId cl0CouldntRemoveModuleTitle { get { return "cl0CouldntRemoveModuleTitle"; } }
			public static ResourceId cl0CouldntRemoveSdlElementDtm { get { return "cl0CouldntRemoveSdlElementDtm"; } }
			public static ResourceId cl0CouldntRemoveSdlElementDtmTitle { get { return "cl0CouldntRemoveSdlElementDtmTitle"; } }
			public static ResourceId cl0CreateStationUIProgressMessage { get { return "cl0CreateStationUIProgressMessage"; } }
			public static ResourceId cl0CurrentVersion { get { return "cl0CurrentVersion"; } }
			public static ResourceId cl0Customer { get { return "cl0Customer"; } }
			public static ResourceId cl0DateTime { get { return "cl0DateTime"; } }
			public static ResourceId cl0Delimiter { get { return "cl0Delimiter"; } }
			public static ResourceId cl0Description { get { return "cl0Description"; } }
			public static ResourceId cl0DetailView { get { return "cl0DetailView"; } }
			/// <summary>
			/// The three cl0DifferentModulesFor ids differ only in their last three letters: Cml,
			/// Dml and Pml. A copy-paste slip in either the name or the literal would still give a
			/// valid but wrong key, and the compiler cannot catch it.
			/// </summary>
			public static ResourceId cl0DifferentModulesForCml { get { return "cl0DifferentModulesForCml"; } }
			public static ResourceId cl0DifferentModulesForDml { get { return "cl0DifferentModulesForDml"; } }
			public static ResourceId cl0DifferentModulesForPml { get { return "cl0DifferentModulesForPml"; } }
			public static ResourceId cl0DmlRevisionIsHigherThanPmlRevision { get { return "cl0DmlRevisionIsHigherThanPmlRevision"; } }
			public static ResourceId cl0DownloadIsNotPossible { get { return "cl0DownloadIsNotPossible"; } }
			public static ResourceId cl0DownloadIsPossible { get { return "cl0DownloadIsPossible"; } }
			public static ResourceId cl0DownloadPlausibilityCheckReport { get { return "cl0DownloadPlausibilityCheckReport"; } }
			public static ResourceId cl0DownloadRestrictionReport { get { return "cl0DownloadRestrictionReport"; } }
			public static ResourceId cl0DualChannel { get { return "cl0DualChannel"; } }
			/// <summary>
			/// All eight cl0EditTagNamesDialog_ ids share one prefix, and the text after the
			/// underscore names the item. The grouping is only a convention inside the strings;
			/// nothing here checks or parses it.
			/// </summary>
			public static ResourceId cl0EditTagNamesDialog_CsvFileFilter { get { return "cl0EditTagNamesDialog_CsvFileFilter"; } }
			public static ResourceId cl0EditTagNamesDialog_EditTagNamesTab { get { return "cl0EditTagNamesDialog_EditTagNamesTab"; } }
			public static ResourceId cl0EditTagNamesDialog_ExportCsv { get { return "cl0EditTagNamesDialog_ExportCsv"; } }
			public static ResourceId cl0EditTagNamesDialog_ExportCsvError { get { return "cl0EditTagNamesDialog_ExportCsvError"; } }
			public static ResourceId cl0EditTagNamesDialog_FormatTab { get { return "cl0EditTagNamesDialog_FormatTab"; } }
			public static ResourceId cl0EditTagNamesDialog_ImportCsv { get { return "cl0EditTagNamesDialog_ImportCsv"; } }
			public static ResourceId cl0EditTagNamesDialog_ImportCsvError { get { return "cl0EditTagNamesDialog_ImportCsvError"; } }
			public static ResourceId cl0EditTagNamesDialog_Title { get { return "cl0EditTagNamesDialog_Title"; } }
			/// <summary>
			/// The underscored cl0Element_ ids sort ahead of cl0ElementConfigDialog and
			/// cl0ElementFilter. The list runs alphabetically without regard to letter case, with
			/// an underscore placed before letters. A new id belongs at the spot that order gives
			/// it, which also puts any duplicate name right beside the original, where the compiler
			/// reports it as a redefinition.
			/// </summary>
			public static ResourceId cl0Element_DeleteTemplateMenuItem { get { return "cl0Element_DeleteTemplateMenuItem"; } }
			public static ResourceId cl0Element_EditMenuItem { get { return "cl0Element_EditMenuItem"; } }
			public static ResourceId cl0Element_EditTemplateMenuItem { get { return "cl0Element_EditTemplateMenuItem"; } }
			public static ResourceId cl0Element_ExpandMenuItem { get { return "cl0Element_ExpandMenuItem"; } }
			public static ResourceId cl0Element_ExportMenuItem { get { return "cl0Element_ExportMenuItem"; } }
			public static ResourceId cl0Element_ImportMenuItem { get { return "cl0Element_ImportMenuItem"; } }
			public static ResourceId cl0Element_RemoveMenuItem { get { return "cl0Element_RemoveMenuItem"; } }
			public static ResourceId cl0Element_SaveAsTemplateMenuItem { get { return "cl0Element_SaveAsTemplateMenuItem"; } }
			public static ResourceId cl0ElementConfigDialog_InitiallySafe { get { return "cl0ElementConfigDialog_InitiallySafe"; } }
			public static ResourceId cl0ElementFilter { get { return "cl0ElementFilter"; } }
			/// <summary>
			/// The cl0ElementSummary_ block holds thirty ids. Pairs such as OffOn and OnOff, or
			/// SplitterBoxNo and SplitterBoxYes, differ only in word order or suffix, so when one
			/// is edited its literal has to be checked against its own name and not its
			/// neighbour's.
			/// </summary>
			public static ResourceId cl0ElementSummary_BomInfo { get { return "cl0ElementSummary_BomInfo"; } }
			public static ResourceId cl0ElementSummary_ConnectedTo { get { return "cl0ElementSummary_ConnectedTo"; } }
			public static ResourceId cl0ElementSummary_DebounceTime { get { return "cl0ElementSummary_DebounceTime"; } }
			public static ResourceId cl0ElementSummary_Description { get { return "cl0ElementSummary_Description"; } }
			public static ResourceId cl0ElementSummary_DiscrepancyTime { get { return "cl0ElementSummary_DiscrepancyTime"; } }
			public static ResourceId cl0ElementSummary_EncoderPieceCount { get { return "cl0ElementSummary_EncoderPieceCount"; } }
			public static ResourceId cl0ElementSummary_EncoderSettings { get { return "cl0ElementSummary_EncoderSettings"; } }
			public static ResourceId cl0ElementSummary_FBDescription { get { return "cl0ElementSummary_FBDescription"; } }
			public static ResourceId cl0ElementSummary_InputSettings { get { return "cl0ElementSummary_InputSettings"; } }
			public static ResourceId cl0ElementSummary_InternalItemNumber { get { return "cl0ElementSummary_InternalItemNumber"; } }
			public static ResourceId cl0ElementSummary_IOUsageOnPages { get { return "cl0ElementSummary_IOUsageOnPages"; } }
			public static ResourceId cl0ElementSummary_Manufacturer { get { return "cl0ElementSummary_Manufacturer"; } }
			public static ResourceId cl0ElementSummary_Mode { get { return "cl0ElementSummary_Mode"; } }
			public static ResourceId cl0ElementSummary_OffOn { get { return "cl0ElementSummary_OffOn"; } }
			public static ResourceId cl0ElementSummary_OnOff { get { return "cl0ElementSummary_OnOff"; } }
			public static ResourceId cl0ElementSummary_OutputSettings { get { return "cl0ElementSummary_OutputSettings"; } }
			public static ResourceId cl0ElementSummary_Page { get { return "cl0ElementSummary_Page"; } }
			public static ResourceId cl0ElementSummary_PartNumber { get { return "cl0ElementSummary_PartNumber"; } }
			public static ResourceId cl0ElementSummary_PieceCount { get { return "cl0ElementSummary_PieceCount"; } }
			public static ResourceId cl0ElementSummary_Pin { get { return "cl0ElementSummary_Pin"; } }
			public static ResourceId cl0ElementSummary_Settings { get { return "cl0ElementSummary_Settings"; } }
			public static ResourceId cl0ElementSummary_Source { get { return "cl0ElementSummary_Source"; } }
			public static ResourceId cl0ElementSummary_SplitterBox { get { return "cl0ElementSummary_SplitterBox"; } }
			public static ResourceId cl0ElementSummary_SplitterBoxNo { get { return "cl0ElementSummary_SplitterBoxNo"; } }
			public static ResourceId cl0ElementSummary_SplitterBoxYes { get { return "cl0ElementSummary_SplitterBoxYes"; } }
			public static ResourceId cl0ElementSummary_Subtitle { get { return "cl0ElementSummary_Subtitle"; } }
			public static ResourceId cl0ElementSummary_TagName { get { return "cl0ElementSummary_TagName"; } }
			public static ResourceId cl0ElementSummary_TestPulse { get { return "cl0ElementSummary_TestPulse"; } }
			public static ResourceId cl0ElementSummary_Title { get { return "cl0ElementSummary_Title"; } }
			public static ResourceId cl0ElementSummary_Type { get { return "cl0ElementSummary_Type"; } }
			/// <summary>
			/// The Sbus1 and Sbus2 titles differ in a single digit, as do the GW1 and GW2 titles
			/// and the Gateway1 and Gateway2 titles further down. A literal copied from its twin
			/// without changing the digit would make both properties return the same key, and that
			/// compiles without complaint.
			/// </summary>
			public static ResourceId cl0EmergencyAndStatusInputBitsOfSbus1Title { get { return "cl0EmergencyAndStatusInputBitsOfSbus1Title"; } }
			public static ResourceId cl0EmergencyAndStatusInputBitsOfSbus2Title { get { return "cl0EmergencyAndStatusInputBitsOfSbus2Title"; } }
			public static ResourceId cl0Error { get { return "cl0Error"; } }
			public static ResourceId cl0ErrorCreatingModuleVariant { get { return "cl0ErrorCreatingModuleVariant"; } }
			public static ResourceId cl0ErrorDuringImportCustomizedElements { get { return "cl0ErrorDuringImportCustomizedElements"; } }
			public static ResourceId cl0ErrorsDuringImport { get { return "cl0ErrorsDuringImport"; } }
			public static ResourceId cl0ErrorsImportingPartialApp { get { return "cl0ErrorsImportingPartialApp"; } }
			public static ResourceId cl0ExportBomFileFilter { get { return "cl0ExportBomFileFilter"; } }
			public static ResourceId cl0ExportBomUnknownError { get { return "cl0ExportBomUnknownError"; } }
			/// <summary>
			/// The spelling Successfull appears in both the property name and its literal, here and
			/// in cl0ExportModuleStatus_ExportSuccessfull. Correcting it on only one side would
			/// break the name-equals-key rule, so a correction has to change the name, the literal
			/// and every use of the property together.
			/// </summary>
			public static ResourceId cl0ExportBomWasSuccessfull { get { return "cl0ExportBomWasSuccessfull"; } }
			public static ResourceId cl0ExportConfigurationDialog { get { return "cl0ExportConfigurationDialog"; } }
			public static ResourceId cl0ExportConfigurationError { get { return "cl0ExportConfigurationError"; } }
			public static ResourceId cl0ExportConfigurationMenuItem { get { return "cl0ExportConfigurationMenuItem"; } }
			public static ResourceId cl0ExportFile { get { return "cl0ExportFile"; } }
			/// <summary>
			/// The ten cl0ExportModuleStatus_ ids all follow the prefix_item pattern, and the
			/// prefix is part of every literal. Moving an id to another group therefore means
			/// renaming both the property and its string.
			/// </summary>
			public static ResourceId cl0ExportModuleStatus_ByteBit { get { return "cl0ExportModuleStatus_ByteBit"; } }
			public static ResourceId cl0ExportModuleStatus_ByteBitAsText { get { return "cl0ExportModuleStatus_ByteBitAsText"; } }
			public static ResourceId cl0ExportModuleStatus_Description { get { return "cl0ExportModuleStatus_Description"; } }
			public static ResourceId cl0ExportModuleStatus_Export { get { return "cl0ExportModuleStatus_Export"; } }
			public static ResourceId cl0ExportModuleStatus_ExportSuccessfull { get { return "cl0ExportModuleStatus_ExportSuccessfull"; } }
			public static ResourceId cl0ExportModuleStatus_ModulenameTagname { get { return "cl0ExportModuleStatus_ModulenameTagname"; } }
			public static ResourceId cl0ExportModuleStatus_ModuleNrByte { get { return "cl0ExportModuleStatus_ModuleNrByte"; } }
			public static ResourceId cl0ExportModuleStatus_RunningOffset { get { return "cl0ExportModuleStatus_RunningOffset"; } }
			public static ResourceId cl0ExportModuleStatus_Text { get { return "cl0ExportModuleStatus_Text"; } }
			public static ResourceId cl0ExportModuleStatus_UnknownError { get { return "cl0ExportModuleStatus_UnknownError"; } }
			/// <summary>
			/// These two ids differ only by OrNotVerified in the middle. Both are long enough that
			/// a mismatch between name and literal is easy to miss, and comparing the whole literal
			/// to the name is the only check this code allows.
			/// </summary>
			public static ResourceId cl0ExportNotAllowedBecauseOfInvisibleLogicPagesButUserIsNotAuthorized { get { return "cl0ExportNotAllowedBecauseOfInvisibleLogicPagesButUserIsNotAuthorized"; } }
			public static ResourceId cl0ExportNotAllowedBecauseOfInvisibleOrNotVerifiedLogicPagesButUserIsNotAuthorized { get { return "cl0ExportNotAllowedBecauseOfInvisibleOrNotVerifiedLogicPagesButUserIsNotAuthorized"; } }
			public static ResourceId cl0ExportPleaseChooseFileName { get { return "cl0ExportPleaseChooseFileName"; } }
			public static ResourceId cl0ExtCfgCapabilityBlockInProjectIsNotSet { get { return "cl0ExtCfgCapabilityBlockInProjectIsNotSet"; } }
			public static ResourceId cl0FilterErroneousModules { get { return "cl0FilterErroneousModules"; } }
			public static ResourceId cl0FlexiLineElementCantBeConnectedBecauseCapabilityIsDisabled { get { return "cl0FlexiLineElementCantBeConnectedBecauseCapabilityIsDisabled"; } }
			public static ResourceId cl0FlexiLineInputStatusMessage { get { return "cl0FlexiLineInputStatusMessage"; } }
			public static ResourceId cl0FlexiLineOutputStatusMessage { get { return "cl0FlexiLineOutputStatusMessage"; } }
			public static ResourceId cl0FlexiLinkInputStatusMessage { get { return "cl0FlexiLinkInputStatusMessage"; } }
			/// <summary>
			/// The eight cl0FlexiLinkReport_ ids run from ConfigurationChecksum to TypeCode in
			/// case-blind alphabetical order. An added report field slots in by that order, not by
			/// its position in any report.
			/// </summary>
			public static ResourceId cl0FlexiLinkReport_ConfigurationChecksum { get { return "cl0FlexiLinkReport_ConfigurationChecksum"; } }
			public static ResourceId cl0FlexiLinkReport_DeviceChecksum { get { return "cl0FlexiLinkReport_DeviceChecksum"; } }
			public static ResourceId cl0FlexiLinkReport_EfiBaudrate { get { return "cl0FlexiLinkReport_EfiBaudrate"; } }
			public static ResourceId cl0FlexiLinkReport_FirmwareVersion { get { return "cl0FlexiLinkReport_FirmwareVersion"; } }
			public static ResourceId cl0FlexiLinkReport_OnlineState { get { return "cl0FlexiLinkReport_OnlineState"; } }
			public static ResourceId cl0FlexiLinkReport_SerialNumber { get { return "cl0FlexiLinkReport_SerialNumber"; } }
			public static ResourceId cl0FlexiLinkReport_ToolVersion { get { return "cl0FlexiLinkReport_ToolVersion"; } }
			public static ResourceId cl0FlexiLinkReport_TypeCode { get { return "cl0FlexiLinkReport_TypeCode"; } }
			public static ResourceId cl0FlexiLoopElementCantBeConnectedBecauseCapabilityIsDisabled { get { return "cl0FlexiLoopElementCantBeConnectedBecauseCapabilityIsDisabled"; } }
			public static ResourceId cl0FlexiLoopFilter { get { return "cl0FlexiLoopFilter"; } }
			public static ResourceId cl0FlexiLoopInputTitle { get { return "cl0FlexiLoopInputTitle"; } }
			public static ResourceId cl0FlexiLoopOutputTitle { get { return "cl0FlexiLoopOutputTitle"; } }
			/// <summary>
			/// cl0FSStationReportName comes after the cl0FlexiLoop ids rather than before them
			/// because the order ignores letter case: fl sorts before fs. A case-sensitive sort
			/// would put capital S ahead of lowercase l and move this id above
			/// cl0FilterErroneousModules.
			/// </summary>
			public static ResourceId cl0FSStationReportName { get { return "cl0FSStationReportName"; } }
			public static ResourceId cl0GatewayFilter { get { return "cl0GatewayFilter"; } }
			/// <summary>
			/// The thirteen cl0GPPro ids use no underscore after the prefix, unlike the dialog
			/// groups. The key text is exactly what the literal shows, so any comparison has to use
			/// the same joined form.
			/// </summary>
			public static ResourceId cl0GPProAddNoPrefixPostfix { get { return "cl0GPProAddNoPrefixPostfix"; } }
			public static ResourceId cl0GPProAddPostfix { get { return "cl0GPProAddPostfix"; } }
			public static ResourceId cl0GPProAddPrefix { get { return "cl0GPProAddPrefix"; } }
			public static ResourceId cl0GPProChooseFile { get { return "cl0GPProChooseFile"; } }
			public static ResourceId cl0GPProDuplicateSymbolsDetected { get { return "cl0GPProDuplicateSymbolsDetected"; } }
			public static ResourceId cl0GPProPrefixSymbolsWithNumber { get { return "cl0GPProPrefixSymbolsWithNumber"; } }
			public static ResourceId cl0GPProResultDialogTitle { get { return "cl0GPProResultDialogTitle"; } }
			public static ResourceId cl0GPProSettingsDialogTitle { get { return "cl0GPProSettingsDialogTitle"; } }
			public static ResourceId cl0GPProSymbolsAutomaticallyChanged { get { return "cl0GPProSymbolsAutomaticallyChanged"; } }
			public static ResourceId cl0GPProSymbolsTooLong { get { return "cl0GPProSymbolsTooLong"; } }
			public static ResourceId cl0GPProTooManySymbolsPresent { get { return "cl0GPProTooManySymbolsPresent"; } }
			public static ResourceId cl0GPProUnknownModule { get { return "cl0GPProUnknownModule"; } }
			public static ResourceId cl0GPProUnknownStation { get { return "cl0GPProUnknownStation"; } }
			public static ResourceId cl0GW1DirectOutTitle { get { return "cl0GW1DirectOutTitle"; } }
			public static ResourceId cl0GW2DirectOutTitle { get { return "cl0GW2DirectOutTitle"; } }
			/// <summary>
			/// cl0HintUpgradeToVersion1 and cl0HintUpgradeToVersion2 carry the version digit in the
			/// id, while cl0LblUpgradeToVersion below has none. The digits are fixed text in each
			/// literal and are never built from a number at run time.
			/// </summary>
			public static ResourceId cl0HintKeepCompatibility { get { return "cl0HintKeepCompatibility"; } }
			public static ResourceId cl0HintUpgradeToVersion1 { get { return "cl0HintUpgradeToVersion1"; } }
			public static ResourceId cl0HintUpgradeToVersion2 { get { return "cl0HintUpgradeToVersion2"; } }
			public static ResourceId cl0IdentifyFdtFunction { get { return "cl0IdentifyFdtFunction"; } }
			public static ResourceId cl0ImportConfigurationDialog { get { return "cl0ImportConfigurationDialog"; } }
			public static ResourceId cl0ImportConfigurationError { get { return "cl0ImportConfigurationError"; } }
			public static ResourceId cl0ImportConfigurationMenuItem { get { return "cl0ImportConfigurationMenuItem"; } }
			public static ResourceId cl0ImportConfigurationPlausibilityCheckReport { get { return "cl0ImportConfigurationPlausibilityCheckReport"; } }
			public static ResourceId cl0ImportContainsFlexiLinkBitsQuestion { get { return "cl0ImportContainsFlexiLinkBitsQuestion"; } }
			public static ResourceId cl0ImportCustomizedElements { get { return "cl0ImportCustomizedElements"; } }
			public static ResourceId cl0ImportCustomModuleConfigFailed { get { return "cl0ImportCustomModuleConfigFailed"; } }
			public static ResourceId cl0ImportDoesntContainFlexiLinkBits { get { return "cl0ImportDoesntContainFlexiLinkBits"; } }
			public static ResourceId cl0ImportedCpuIsNewer { get { return "cl0ImportedCpuIsNewer"; } }
			public static ResourceId cl0ImportedPieceCountExceedsMaximum { get { return "cl0ImportedPieceCountExceedsMaximum"; } }
			public static ResourceId cl0ImportExportConfigurationDistributor { get { return "cl0ImportExportConfigurationDistributor"; } }
			/// <summary>
			/// The three file-extension ids end in nothing, 2 and 3. The unnumbered one sorts first
			/// because it is a prefix of the others, and each getter returns its own distinct key.
			/// </summary>
			public static ResourceId cl0ImportExportConfigurationFileExtension { get { return "cl0ImportExportConfigurationFileExtension"; } }
			public static ResourceId cl0ImportExportConfigurationFileExtension2 { get { return "cl0ImportExportConfigurationFileExtension2"; } }
			public static ResourceId cl0ImportExportConfigurationFileExtension3 { get { return "cl0ImportExportConfigurationFileExtension3"; } }
			public static ResourceId cl0ImportExportConfigurationFileFilter { get { return "cl0ImportExportConfigurationFileFilter"; } }
			public static ResourceId cl0ImportExportConfigurationRevision { get { return "cl0ImportExportConfigurationRevision"; } }
			public static ResourceId cl0ImportExportConfigurationRevisor { get { return "cl0ImportExportConfigurationRevisor"; } }
			public static ResourceId cl0ImportFile { get { return "cl0ImportFile"; } }
			public static ResourceId cl0ImportFileContainsFlexiLoopElementsButThisCapabilityIsDisabled { get { return "cl0ImportFileContainsFlexiLoopElementsButThisCapabilityIsDisabled"; } }
			public static ResourceId cl0ImportFileIsInvalid { get { return "cl0ImportFileIsInvalid"; } }
			public static ResourceId cl0ImportIsAborted { get { return "cl0ImportIsAborted"; } }
			public static ResourceId cl0ImportLogicFailed { get { return "cl0ImportLogicFailed"; } }
			public static ResourceId cl0ImportPleaseChooseFileName { get { return "cl0ImportPleaseChooseFileName"; } }
			public static ResourceId cl0ImportUnknownError { get { return "cl0ImportUnknownError"; } }
			public static ResourceId cl0IncompatibleImportFile { get { return "cl0IncompatibleImportFile"; } }
			public static ResourceId cl0IncompatibleImportFileSelected { get { return "cl0IncompatibleImportFileSelected"; } }
			/// <summary>
			/// The cl0InfoArea_ group holds twenty-four ids. ConfigurationLocked,
			/// ConfigurationsAreDifferent and ConfigurationUnverified show the case-blind order at
			/// work: L, s and U compare as l, s and u, so the plural form sits between the two
			/// capitals.
			/// </summary>
			public static ResourceId cl0InfoArea_ApplicationName { get { return "cl0InfoArea_ApplicationName"; } }
			public static ResourceId cl0InfoArea_ChecksumDevice { get { return "cl0InfoArea_ChecksumDevice"; } }
			public static ResourceId cl0InfoArea_ChecksumTool { get { return "cl0InfoArea_ChecksumTool"; } }
			public static ResourceId cl0InfoArea_CommunicationFailure { get { return "cl0InfoArea_CommunicationFailure"; } }
			public static ResourceId cl0InfoArea_ConfigurationDate { get { return "cl0InfoArea_ConfigurationDate"; } }
			public static ResourceId cl0InfoArea_ConfigurationLocked { get { return "cl0InfoArea_ConfigurationLocked"; } }
			public static ResourceId cl0InfoArea_ConfigurationsAreDifferent { get { return "cl0InfoArea_ConfigurationsAreDifferent"; } }
			public static ResourceId cl0InfoArea_ConfigurationsAreEqual { get { return "cl0InfoArea_ConfigurationsAreEqual"; } }
			public static ResourceId cl0InfoArea_ConfigurationUnverified { get { return "cl0InfoArea_ConfigurationUnverified"; } }
			public static ResourceId cl0InfoArea_ConfigurationVerified { get { return "cl0InfoArea_ConfigurationVerified"; } }
			public static ResourceId cl0InfoArea_DeviceConfigurationInvalid { get { return "cl0InfoArea_DeviceConfigurationInvalid"; } }
			public static ResourceId cl0InfoArea_DeviceConfigurationLocked { get { return "cl0InfoArea_DeviceConfigurationLocked"; } }
			public static ResourceId cl0InfoArea_DeviceConfigurationUnverified { get { return "cl0InfoArea_DeviceConfigurationUnverified"; } }
			public static ResourceId cl0InfoArea_DeviceConfigurationValid { get { return "cl0InfoArea_DeviceConfigurationValid"; } }
			public static ResourceId cl0InfoArea_DeviceConfigurationVerified { get { return "cl0InfoArea_DeviceConfigurationVerified"; } }
			public static ResourceId cl0InfoArea_HeadOnline { get { return "cl0InfoArea_HeadOnline"; } }
			public static ResourceId cl0InfoArea_HeadRunning { get { return "cl0InfoArea_HeadRunning"; } }
			public static ResourceId cl0InfoArea_HeadStopped { get { return "cl0InfoArea_HeadStopped"; } }
			public static ResourceId cl0InfoArea_NoHeadAvailable { get { return "cl0InfoArea_NoHeadAvailable"; } }
			public static ResourceId cl0InfoArea_SpecifyHead { get { return "cl0InfoArea_SpecifyHead"; } }
			public static ResourceId cl0InfoArea_SystemOffline { get { return "cl0InfoArea_SystemOffline"; } }
			public static ResourceId cl0InfoArea_SystemOnline { get { return "cl0InfoArea_SystemOnline"; } }
			public static ResourceId cl0InfoArea_Title { get { return "cl0InfoArea_Title"; } }
			public static ResourceId cl0InfoArea_UserLevel { get { return "cl0InfoArea_UserLevel"; } }
			public static ResourceId cl0InitializeStationProgressMessage { get { return "cl0InitializeStationProgressMessage"; } }
			public static ResourceId cl0InputObjectOfGateway1OnSbusPlusTitle { get { return "cl0InputObjectOfGateway1OnSbusPlusTitle"; } }
			public static ResourceId cl0InputObjectOfGateway2OnSbusPlusTitle { get { return "cl0InputObjectOfGateway2OnSbusPlusTitle"; } }
			public static ResourceId cl0InvalidImportFile { get { return "cl0InvalidImportFile"; } }
			public static ResourceId cl0JumpToLogicEditorMenuTitle { get { return "cl0JumpToLogicEditorMenuTitle"; } }
			public static ResourceId cl0LblCancel { get { return "cl0LblCancel"; } }
			public static ResourceId cl0LblKeepCompatibility { get { return "cl0LblKeepCompatibility"; } }
			public static ResourceId cl0LblUpgradeToVersion { get { return "cl0LblUpgradeToVersion"; } }
			public static ResourceId cl0LoadProjectPlausibilityCheckReport { get { return "cl0LoadProjectPlausibilityCheckReport"; } }
			/// <summary>
			/// The section numbers 1 to 4 are fixed into four separate ids. No getter builds a key
			/// from a number, so a fifth section would need its own property and literal.
			/// </summary>
			public static ResourceId cl0LocalApplicationDataAreaSection1Title { get { return "cl0LocalApplicationDataAreaSection1Title"; } }
			public static ResourceId cl0LocalApplicationDataAreaSection2Title { get { return "cl0LocalApplicationDataAreaSection2Title"; } }
			public static ResourceId cl0LocalApplicationDataAreaSection3Title { get { return "cl0LocalApplicationDataAreaSection3Title"; } }
			public static ResourceId cl0LocalApplicationDataAreaSection4Title { get { return "cl0LocalApplicationDataAreaSection4Title"; } }
			public static ResourceId cl0LocalApplicationDataFilter { get { return "cl0LocalApplicationDataFilter"; } }
			public static ResourceId cl0LocationStatusBitsTitle { get { return "cl0LocationStatusBitsTitle"; } }
			public static ResourceId cl0LocationStatusFilter { get { return "cl0LocationStatusFilter"; } }
			/// <summary>
			/// Three of these six cl0LogicAndIODiscrepancyPlausiCheck_ ids nest a second segment,
			/// NotUsedInAppGen_. The extra underscore is just part of the string; no code here
			/// splits or reads it.
			/// </summary>
			public static ResourceId cl0LogicAndIODiscrepancyPlausiCheck_ChapterTitle { get { return "cl0LogicAndIODiscrepancyPlausiCheck_ChapterTitle"; } }
			public static ResourceId cl0LogicAndIODiscrepancyPlausiCheck_Explanation { get { return "cl0LogicAndIODiscrepancyPlausiCheck_Explanation"; } }
			public static ResourceId cl0LogicAndIODiscrepancyPlausiCheck_NotUsedInAppGen_ChapterTitle { get { return "cl0LogicAndIODiscrepancyPlausiCheck_NotUsedInAppGen_ChapterTitle"; } }
			public static ResourceId cl0LogicAndIODiscrepancyPlausiCheck_NotUsedInAppGen_Explanation { get { return "cl0LogicAndIODiscrepancyPlausiCheck_NotUsedInAppGen_Explanation"; } }
			public static ResourceId cl0LogicAndIODiscrepancyPlausiCheck_NotUsedInAppGen_TitleColumnHeader { get { return "cl0LogicAndIODiscrepancyPlausiCheck_NotUsedInAppGen_TitleColumnHeader"; } }
			public static ResourceId cl0LogicAndIODiscrepancyPlausiCheck_TitleColumnHeader { get { return "cl0LogicAndIODiscrepancyPlausiCheck_TitleColumnHeader"; } }
			public static ResourceId cl0LogicIntermediateOutputsTitle { get { return "cl0LogicIntermediateOutputsTitle"; } }
			public static ResourceId cl0LogicResultFilter { get { return "cl0LogicResultFilter"; } }
			public static ResourceId cl0MarkerEditor_Explanation { get { return "cl0MarkerEditor_Explanation"; } }
			public static ResourceId cl0MarkerEditor_Title { get { return "cl0MarkerEditor_Title"; } }
			public static ResourceId cl0ModStatusTitle { get { return "cl0ModStatusTitle"; } }
			public static ResourceId cl0ModuleIsFullySupported { get { return "cl0ModuleIsFullySupported"; } }
			/// <summary>
			/// Like every id above, this getter takes no arguments and touches no state. It can be
			/// called from any thread, in any order and any number of times, and each call returns
			/// the same interned string.
			/// </summary>
			public static ResourceId cl0ModuleSelectorCompatibility { get { return "cl0ModuleSelectorCompatibility"; } }
		}
	}
}
