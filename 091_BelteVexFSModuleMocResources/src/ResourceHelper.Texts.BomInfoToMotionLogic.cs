/*
 * Gives each text resource for bill-of-materials entries, status-bit labels, dialogs, error
 * messages and motion logic a static read-only property that, on every read, fetches its string
 * through ResourcePackage.GetString using the identifier of the same name under
 * ResourceHelper.ResourceIds.
 */
namespace BelteVex.FSModule.Moc.Resources
{
    public static partial class ResourceHelper
    {
        /// <summary>
        /// First of four bill-of-materials groups, each made of six properties: Description,
        /// ExtendedName, InternalItemNumber, Manufacturer, PartNumber and Title. Each getter is
        /// expression-bodied, so no value is stored here, and every read makes a new GetString
        /// call. Adding another part in this style means adding six properties and six identifiers
        /// whose names match exactly, because each property passes the identifier that carries its
        /// own name.
        /// </summary>
        public static string cl0BomInfo_MotorFeedbackSplitterbox_Description => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_MotorFeedbackSplitterbox_Description);

        public static string cl0BomInfo_MotorFeedbackSplitterbox_ExtendedName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_MotorFeedbackSplitterbox_ExtendedName);

        public static string cl0BomInfo_MotorFeedbackSplitterbox_InternalItemNumber => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_MotorFeedbackSplitterbox_InternalItemNumber);

        public static string cl0BomInfo_MotorFeedbackSplitterbox_Manufacturer => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_MotorFeedbackSplitterbox_Manufacturer);

        public static string cl0BomInfo_MotorFeedbackSplitterbox_PartNumber => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_MotorFeedbackSplitterbox_PartNumber);

        public static string cl0BomInfo_MotorFeedbackSplitterbox_Title => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_MotorFeedbackSplitterbox_Title);

        /// <summary>
        /// The cable length is part of the name, so the 10m and 2m cables are fully separate
        /// entries, each with its own six identifiers. A new length would need its own complete set
        /// rather than a value passed in, since none of these getters takes a parameter.
        /// </summary>
        public static string cl0BomInfo_PrimaryCable_10m_Description => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCable_10m_Description);

        public static string cl0BomInfo_PrimaryCable_10m_ExtendedName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCable_10m_ExtendedName);

        public static string cl0BomInfo_PrimaryCable_10m_InternalItemNumber => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCable_10m_InternalItemNumber);

        public static string cl0BomInfo_PrimaryCable_10m_Manufacturer => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCable_10m_Manufacturer);

        public static string cl0BomInfo_PrimaryCable_10m_PartNumber => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCable_10m_PartNumber);

        public static string cl0BomInfo_PrimaryCable_10m_Title => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCable_10m_Title);

        /// <summary>
        /// Mirrors the 10m group member for member. Only the length in the name differs, so the two
        /// groups can be checked against each other line by line.
        /// </summary>
        public static string cl0BomInfo_PrimaryCable_2m_Description => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCable_2m_Description);

        public static string cl0BomInfo_PrimaryCable_2m_ExtendedName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCable_2m_ExtendedName);

        public static string cl0BomInfo_PrimaryCable_2m_InternalItemNumber => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCable_2m_InternalItemNumber);

        public static string cl0BomInfo_PrimaryCable_2m_Manufacturer => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCable_2m_Manufacturer);

        public static string cl0BomInfo_PrimaryCable_2m_PartNumber => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCable_2m_PartNumber);

        public static string cl0BomInfo_PrimaryCable_2m_Title => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCable_2m_Title);

        /// <summary>
        /// Last of the four six-property groups. A part that exists only in this form uses these
        /// identifiers and not the plain cable ones above.
        /// </summary>
        public static string cl0BomInfo_PrimaryCableWithFlyingLeads_Description => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCableWithFlyingLeads_Description);

        public static string cl0BomInfo_PrimaryCableWithFlyingLeads_ExtendedName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCableWithFlyingLeads_ExtendedName);

        public static string cl0BomInfo_PrimaryCableWithFlyingLeads_InternalItemNumber => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCableWithFlyingLeads_InternalItemNumber);

        public static string cl0BomInfo_PrimaryCableWithFlyingLeads_Manufacturer => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCableWithFlyingLeads_Manufacturer);

        public static string cl0BomInfo_PrimaryCableWithFlyingLeads_PartNumber => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCableWithFlyingLeads_PartNumber);

        public static string cl0BomInfo_PrimaryCableWithFlyingLeads_Title => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BomInfo_PrimaryCableWithFlyingLeads_Title);

        /// <summary>
        /// Colour labels, where two-colour names such as BrownGreen and GrayPink have their own
        /// identifiers. Nothing here joins single colour texts into a pair, so a new combination
        /// needs a new resource and property.
        /// </summary>
        public static string cl0Brown => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Brown);

        public static string cl0BrownGreen => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BrownGreen);

        /// <summary>
        /// General dialog and status texts begin here. These getters are properties, not constants,
        /// so their values cannot serve as attribute arguments or switch case labels. Code that
        /// needs a compile-time string must keep its own literal.
        /// </summary>
        public static string cl0CancelButton => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0CancelButton);

        /// <summary>
        /// First of many On/Off pairs in this file. Each state of a status bit has its own resource
        /// text rather than one label combined with a state word, so the two strings in a pair can
        /// be worded independently.
        /// </summary>
        public static string cl0ConfigValidStatusOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ConfigValidStatusOff);

        public static string cl0ConfigValidStatusOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ConfigValidStatusOn);

        /// <summary>
        /// Confirmation prompts, one for an element operation that changes the logic and one for a
        /// configuration change. The text comes back exactly as GetString returns it. Any
        /// placeholders it contains are not filled in by this getter.
        /// </summary>
        public static string cl0ConfirmElementOperationThatChangesLogic => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ConfirmElementOperationThatChangesLogic);

        public static string cl0ConfirmNessyConfigChange => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ConfirmNessyConfigChange);

        public static string cl0ConnectedElements => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ConnectedElements);

        public static string cl0ConnectedOutputElementsIncompatible => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ConnectedOutputElementsIncompatible);

        public static string cl0Ctrl => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Ctrl);

        /// <summary>
        /// CurrentGap and CurrentPeriod are separate identifiers, so renaming either property
        /// without renaming its identifier would break the pairing that every line in this file
        /// relies on.
        /// </summary>
        public static string cl0CurrentGap => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0CurrentGap);

        public static string cl0CurrentPeriod => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0CurrentPeriod);

        /// <summary>
        /// Input and output labels for the data recorder each have their own identifier.
        /// </summary>
        public static string cl0DataRecorderInput => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0DataRecorderInput);

        public static string cl0DataRecorderOutput => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0DataRecorderOutput);

        public static string cl0Description => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Description);

        public static string cl0DiagnosticsConfigPageTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0DiagnosticsConfigPageTitle);

        public static string cl0DisableAllSwitchableTestOutputs => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0DisableAllSwitchableTestOutputs);

        public static string cl0DrivePlc => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0DrivePlc);

        public static string cl0ElementNotTested => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ElementNotTested);

        public static string cl0EnableAllSwitchableTestOutputs => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0EnableAllSwitchableTestOutputs);

        public static string cl0EncoderPIGroupTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0EncoderPIGroupTitle);

        /// <summary>
        /// Error and ErrorCaption are kept apart, which lets a message body and a window caption be
        /// worded differently.
        /// </summary>
        public static string cl0Error => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Error);

        public static string cl0ErrorCaption => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ErrorCaption);

        /// <summary>
        /// Export and import failures each have their own message, so the direction of the failed
        /// operation is carried by choosing the property, not by passing an argument.
        /// </summary>
        public static string cl0ErrorDuringNessyConfigExport => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ErrorDuringNessyConfigExport);

        public static string cl0ErrorDuringNessyConfigImport => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ErrorDuringNessyConfigImport);

        /// <summary>
        /// Failure texts for the export and import dialogs: one for an image that could not be
        /// loaded and one for a configuration file that could not be loaded.
        /// </summary>
        public static string cl0ExportDialog_LoadImageFailed => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportDialog_LoadImageFailed);

        public static string cl0ExportPleaseChooseTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportPleaseChooseTitle);

        public static string cl0ExternalStatusOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExternalStatusOff);

        public static string cl0ExternalStatusOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExternalStatusOn);

        public static string cl0FSModuleMocModuleReportName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FSModuleMocModuleReportName);

        public static string cl0GenericDataSourcePIGroupTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GenericDataSourcePIGroupTitle);

        public static string cl0Gray => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Gray);

        public static string cl0GrayPink => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GrayPink);

        public static string cl0Green => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Green);

        public static string cl0ImportDialog_LoadConfigFileFailed => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportDialog_LoadConfigFileFailed);

        /// <summary>
        /// Both filter texts are returned as stored. This getter does not build or validate any
        /// filter syntax, so the resource text alone sets the format a consumer receives.
        /// </summary>
        public static string cl0ImportExportNessyConfigFileExtensionFilter => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportExportNessyConfigFileExtensionFilter);

        public static string cl0ImportExportNessyConfigImageExtensionFilter => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportExportNessyConfigImageExtensionFilter);

        /// <summary>
        /// Instruction texts for a local input and a local output that cannot be reached. Each
        /// direction has its own identifier.
        /// </summary>
        public static string cl0InstructionsForLocalInputThatIsntReachable => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InstructionsForLocalInputThatIsntReachable);

        public static string cl0InstructionsForLocalOutputThatIsntReachable => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InstructionsForLocalOutputThatIsntReachable);

        public static string cl0InternalStatusOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InternalStatusOff);

        public static string cl0InternalStatusOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InternalStatusOn);

        public static string cl0LoadApplicationDialog => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LoadApplicationDialog);

        /// <summary>
        /// Group titles for process-image sections. The encoder and generic data-source titles
        /// above belong to the same family, as does the logic-status title below.
        /// </summary>
        public static string cl0LocalInputsPIGroupTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LocalInputsPIGroupTitle);

        public static string cl0LocalOutputsPIGroupTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LocalOutputsPIGroupTitle);

        public static string cl0LogicStatus => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicStatus);

        public static string cl0LogicStatusByteTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicStatusByteTitle);

        public static string cl0LogicStatusPIGroupTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicStatusPIGroupTitle);

        /// <summary>
        /// A unit label for milliseconds, read as a separate resource and not appended by any
        /// getter here.
        /// </summary>
        public static string cl0Milliseconds => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Milliseconds);

        /// <summary>
        /// The underscore after Moc is part of the name, and the identifier keeps it as well. This
        /// property is unrelated to the numbered Moc0 and Moc1 groups that follow.
        /// </summary>
        public static string cl0Moc_EncoderUIConfigPageTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc_EncoderUIConfigPageTitle);

        /// <summary>
        /// First of two module groups with eight matching suffixes each: three bomInfo texts
        /// (Description, Manufacturer, PartNumber), a software-module title, a title, a type code,
        /// and UI-info description and title. Moc0 and Moc1 are chosen by name, not by an index
        /// argument.
        /// </summary>
        public static string cl0Moc0bomInfoDescription => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc0bomInfoDescription);

        public static string cl0Moc0bomInfoManufacturer => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc0bomInfoManufacturer);

        public static string cl0Moc0bomInfoPartNumber => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc0bomInfoPartNumber);

        public static string cl0Moc0ModulesSoftwareModuleTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc0ModulesSoftwareModuleTitle);

        public static string cl0Moc0Title => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc0Title);

        public static string cl0Moc0TypeCode => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc0TypeCode);

        public static string cl0Moc0UIInfoDescription => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc0UIInfoDescription);

        public static string cl0Moc0UIInfoTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc0UIInfoTitle);

        /// <summary>
        /// Mirrors the Moc0 group suffix for suffix. Any suffix added to one group needs the same
        /// addition in the other to keep the two variants parallel.
        /// </summary>
        public static string cl0Moc1bomInfoDescription => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc1bomInfoDescription);

        public static string cl0Moc1bomInfoManufacturer => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc1bomInfoManufacturer);

        public static string cl0Moc1bomInfoPartNumber => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc1bomInfoPartNumber);

        public static string cl0Moc1ModulesSoftwareModuleTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc1ModulesSoftwareModuleTitle);

        public static string cl0Moc1Title => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc1Title);

        public static string cl0Moc1TypeCode => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc1TypeCode);

        public static string cl0Moc1UIInfoDescription => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc1UIInfoDescription);

        public static string cl0Moc1UIInfoTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Moc1UIInfoTitle);

        /// <summary>
        /// Four load and save failure messages: two causes (an incompatible header and a
        /// serialization error) for each of the two directions. The caller chooses the cause by
        /// choosing the property.
        /// </summary>
        public static string cl0MocCouldntLoadBecauseOfIncompatibleNessyFEHeader => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocCouldntLoadBecauseOfIncompatibleNessyFEHeader);

        public static string cl0MocCouldntLoadBecauseOfSerializationError => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocCouldntLoadBecauseOfSerializationError);

        public static string cl0MocCouldntSaveBecauseOfIncompatibleNessyFEHeader => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocCouldntSaveBecauseOfIncompatibleNessyFEHeader);

        public static string cl0MocCouldntSaveBecauseOfSerializationError => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocCouldntSaveBecauseOfSerializationError);

        /// <summary>
        /// Message about a changed encoder CRC, stored as a single fixed text.
        /// </summary>
        public static string cl0MocCRCOfEncoderWasChanged => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocCRCOfEncoderWasChanged);

        /// <summary>
        /// Motion On/Off labels for drives 1 to 4, giving eight properties. The drive number is
        /// fixed in each name, so a fifth drive would need two new properties and two matching
        /// identifiers.
        /// </summary>
        public static string cl0MocDrive1MotionOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocDrive1MotionOff);

        public static string cl0MocDrive1MotionOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocDrive1MotionOn);

        public static string cl0MocDrive2MotionOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocDrive2MotionOff);

        public static string cl0MocDrive2MotionOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocDrive2MotionOn);

        public static string cl0MocDrive3MotionOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocDrive3MotionOff);

        public static string cl0MocDrive3MotionOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocDrive3MotionOn);

        public static string cl0MocDrive4MotionOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocDrive4MotionOff);

        public static string cl0MocDrive4MotionOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocDrive4MotionOn);

        /// <summary>
        /// Encoder 1 has nine properties: a byte tag name, then On/Off pairs for the encoder
        /// itself, position info, position offset and speed info.
        /// </summary>
        public static string cl0MocEncoder1ByteTagName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder1ByteTagName);

        public static string cl0MocEncoder1Off => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder1Off);

        public static string cl0MocEncoder1On => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder1On);

        public static string cl0MocEncoder1PositionInfoOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder1PositionInfoOff);

        public static string cl0MocEncoder1PositionInfoOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder1PositionInfoOn);

        public static string cl0MocEncoder1PositionOffsetOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder1PositionOffsetOff);

        public static string cl0MocEncoder1PositionOffsetOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder1PositionOffsetOn);

        public static string cl0MocEncoder1SpeedInfoOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder1SpeedInfoOff);

        public static string cl0MocEncoder1SpeedInfoOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder1SpeedInfoOn);

        /// <summary>
        /// Encoder 2 repeats the encoder 1 layout with the same nine suffixes, so the two blocks
        /// line up one for one.
        /// </summary>
        public static string cl0MocEncoder2ByteTagName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder2ByteTagName);

        public static string cl0MocEncoder2Off => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder2Off);

        public static string cl0MocEncoder2On => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder2On);

        public static string cl0MocEncoder2PositionInfoOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder2PositionInfoOff);

        public static string cl0MocEncoder2PositionInfoOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder2PositionInfoOn);

        public static string cl0MocEncoder2PositionOffsetOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder2PositionOffsetOff);

        public static string cl0MocEncoder2PositionOffsetOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder2PositionOffsetOn);

        public static string cl0MocEncoder2SpeedInfoOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder2SpeedInfoOff);

        public static string cl0MocEncoder2SpeedInfoOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocEncoder2SpeedInfoOn);

        /// <summary>
        /// On/Off pair for whether an error-history entry exists.
        /// </summary>
        public static string cl0MocErrorHistoryEntryExistsOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocErrorHistoryEntryExistsOff);

        public static string cl0MocErrorHistoryEntryExistsOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocErrorHistoryEntryExistsOn);

        /// <summary>
        /// Export dialog texts (dialog, file, file-name prompt, title prompt) come first, followed
        /// by three import counterparts. The export side alone has a title-prompt text in this
        /// group.
        /// </summary>
        public static string cl0MocExportConfigurationDialog => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocExportConfigurationDialog);

        public static string cl0MocExportFile => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocExportFile);

        public static string cl0MocExportPleaseChooseFileName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocExportPleaseChooseFileName);

        public static string cl0MocExportPleaseChooseTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocExportPleaseChooseTitle);

        public static string cl0MocImportConfigurationDialog => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocImportConfigurationDialog);

        public static string cl0MocImportFile => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocImportFile);

        public static string cl0MocImportPleaseChooseFileName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocImportPleaseChooseFileName);

        /// <summary>
        /// Data-recorder validation messages: this one is for an invalid channel, and the one a few
        /// properties below is for reaching the maximum number of values.
        /// </summary>
        public static string cl0MocInvalidChannelForDataRecorderValue => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocInvalidChannelForDataRecorderValue);

        /// <summary>
        /// Two tag-name suffix texts, for a status bit and a value bit of a local input. Like every
        /// property here, each returns its resource string unchanged.
        /// </summary>
        public static string cl0MocLocalInStatBitTagNameSuffix => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocLocalInStatBitTagNameSuffix);

        public static string cl0MocLocalInValBitTagNameSuffix => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocLocalInValBitTagNameSuffix);

        /// <summary>
        /// Tag name for the bit that marks the logic's first cycle.
        /// </summary>
        public static string cl0MocLogicFirstCycleBitTagName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocLogicFirstCycleBitTagName);

        public static string cl0MocMaximumNumberOfDataRecorderValuesHasBeenReached => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMaximumNumberOfDataRecorderValuesHasBeenReached);

        /// <summary>
        /// Limit messages for the maximum number of local inputs and local outputs, one identifier
        /// for each direction.
        /// </summary>
        public static string cl0MocMaxNumberOfSbusLocalInReached => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMaxNumberOfSbusLocalInReached);

        public static string cl0MocMaxNumberOfSbusLocalOutReached => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMaxNumberOfSbusLocalOutReached);

        /// <summary>
        /// On/Off pair for the module's operating status.
        /// </summary>
        public static string cl0MocModuleOperatingStatusOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocModuleOperatingStatusOff);

        public static string cl0MocModuleOperatingStatusOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocModuleOperatingStatusOn);

        /// <summary>
        /// Motion alarm logic 1 to 4, each with an Off and an On text, giving eight properties. The
        /// number in each name picks the logic.
        /// </summary>
        public static string cl0MocMotionAlarmLogic1Off => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionAlarmLogic1Off);

        public static string cl0MocMotionAlarmLogic1On => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionAlarmLogic1On);

        public static string cl0MocMotionAlarmLogic2Off => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionAlarmLogic2Off);

        public static string cl0MocMotionAlarmLogic2On => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionAlarmLogic2On);

        public static string cl0MocMotionAlarmLogic3Off => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionAlarmLogic3Off);

        public static string cl0MocMotionAlarmLogic3On => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionAlarmLogic3On);

        public static string cl0MocMotionAlarmLogic4Off => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionAlarmLogic4Off);

        public static string cl0MocMotionAlarmLogic4On => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionAlarmLogic4On);

        /// <summary>
        /// Motion logic texts continue with two-digit numbers, still as Off/On pairs. Each logic
        /// number has its own identifiers, so the label for a given logic is chosen by property
        /// name and never computed from its number.
        /// </summary>
        public static string cl0MocMotionLogic10MotionOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionLogic10MotionOff);

        public static string cl0MocMotionLogic10MotionOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionLogic10MotionOn);

        public static string cl0MocMotionLogic11MotionOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionLogic11MotionOff);

        public static string cl0MocMotionLogic11MotionOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionLogic11MotionOn);

        public static string cl0MocMotionLogic12MotionOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionLogic12MotionOff);

        public static string cl0MocMotionLogic12MotionOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionLogic12MotionOn);

        public static string cl0MocMotionLogic13MotionOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionLogic13MotionOff);

        public static string cl0MocMotionLogic13MotionOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionLogic13MotionOn);

        public static string cl0MocMotionLogic14MotionOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionLogic14MotionOff);

        public static string cl0MocMotionLogic14MotionOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionLogic14MotionOn);

        public static string cl0MocMotionLogic15MotionOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionLogic15MotionOff);

        public static string cl0MocMotionLogic15MotionOn => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionLogic15MotionOn);

        /// <summary>
        /// Like every getter above, this one returns whatever GetString yields for its identifier
        /// at the moment of reading, so any state that lookup depends on is read then and not
        /// captured when the class loads.
        /// </summary>
        public static string cl0MocMotionLogic16MotionOff => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocMotionLogic16MotionOff);
    }
}
