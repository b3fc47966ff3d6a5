namespace BelteVex.FSStation.Station.Resources
{
    /// <summary>
    /// Provides access to auto-generated resource IDs and strongly typed resource string variables.
    /// </summary>
    public static partial class ResourceHelper
    {
        /// <summary>
        /// This text is displayed in the head which has two SensorMutingInputs
        /// </summary>
        public static string cl0TitleSensorMuting2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSensorMuting2); } }

        /// <summary>
        /// This text is displayed in the head which has three SensorMutingInputs
        /// </summary>
        public static string cl0TitleSensorMuting3 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSensorMuting3); } }

        /// <summary>
        /// This text is displayed in the head which has four SensorMutingInputs
        /// </summary>
        public static string cl0TitleSensorMuting4 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSensorMuting4); } }

        /// <summary>
        /// This text is displayed in the head which is SinCos500
        /// </summary>
        public static string cl0TitleSinCos500 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSinCos500); } }

        /// <summary>
        /// This text is displayed in the head which is SinCos500V2
        /// </summary>
        public static string cl0TitleSinCos500V2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSinCos500V2); } }

        /// <summary>
        /// This text is displayed in the head which has one SingleChannelInput
        /// </summary>
        public static string cl0TitleSingleChannelInput { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSingleChannelInput); } }

        /// <summary>
        /// This text is displayed in the head which has one SingleChannelInput and an empty subtitle
        /// </summary>
        public static string cl0TitleSingleChannelInputEmptySubTitle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSingleChannelInputEmptySubTitle); } }

        /// <summary>
        /// This text is displayed for a single channel cfb
        /// </summary>
        public static string cl0TitleSingleChannelOutput { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSingleChannelOutput); } }

        /// <summary>
        /// This text is displayed in the head which is operating as SSIMaster
        /// </summary>
        public static string cl0TitleSSIMaster { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSSIMaster); } }

        /// <summary>
        /// This text is displayed in the head which is operating as SSIMasterV2
        /// </summary>
        public static string cl0TitleSSIMasterV2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSSIMasterV2); } }

        /// <summary>
        /// This text is displayed in the head which is operating as SSISinCosListener
        /// </summary>
        public static string cl0TitleSSISinCosListener { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSSISinCosListener); } }

        /// <summary>
        /// This text is displayed in the head which is operating as SSIslave
        /// </summary>
        public static string cl0TitleSSISlave { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSSISlave); } }

        /// <summary>
        /// This text is displayed in the head which is operating as SSISlaveV2
        /// </summary>
        public static string cl0TitleSSISlaveV2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSSISlaveV2); } }

        /// <summary>
        /// This text is displayed for a start cfb
        /// </summary>
        public static string cl0TitleStart { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleStart); } }

        /// <summary>
        /// This text is displayed for a stop cfb
        /// </summary>
        public static string cl0TitleStop { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleStop); } }

        /// <summary>
        /// This text is displayed for a STR cfb
        /// </summary>
        public static string cl0TitleSTR1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSTR1); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for indicator lamp symbols
        /// </summary>
        public static string cl0TitleSymbolsLamp { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSymbolsLamp); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for motor symbols
        /// </summary>
        public static string cl0TitleSymbolsMotor { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSymbolsMotor); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for dual motor contactor symbols
        /// </summary>
        public static string cl0TitleSymbolsMotorContactorDual { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSymbolsMotorContactorDual); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for single motor contactor symbols
        /// </summary>
        public static string cl0TitleSymbolsMotorContactorSingle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSymbolsMotorContactorSingle); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for dual PNP symbols
        /// </summary>
        public static string cl0TitleSymbolsPnpDual { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSymbolsPnpDual); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for single PNP symbols
        /// </summary>
        public static string cl0TitleSymbolsPnpSingle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSymbolsPnpSingle); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for dual valve symbols
        /// </summary>
        public static string cl0TitleSymbolsValveDual { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSymbolsValveDual); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for single valve symbols
        /// </summary>
        public static string cl0TitleSymbolsValveSingle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleSymbolsValveSingle); } }

        /// <summary>
        /// This text is displayed in the head which is T4000 Compact
        /// </summary>
        public static string cl0TitleT4000Compact { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleT4000Compact); } }

        /// <summary>
        /// This text is displayed in the head which is T4000 Direct
        /// </summary>
        public static string cl0TitleT4000Direct { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleT4000Direct); } }

        /// <summary>
        /// This text is displayed in the head which is THC_II_A
        /// </summary>
        public static string cl0TitleThcIIA { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleThcIIA); } }

        /// <summary>
        /// This text is displayed in the head which is THC_II_A_Left
        /// </summary>
        public static string cl0TitleThcIIALeft { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleThcIIALeft); } }

        /// <summary>
        /// This text is displayed in the head which is THC_II_A_Right
        /// </summary>
        public static string cl0TitleThcIIARight { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleThcIIARight); } }

        /// <summary>
        /// This text is displayed in the head which is THC_II_C
        /// </summary>
        public static string cl0TitleThcIIC { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleThcIIC); } }

        /// <summary>
        /// This text is displayed in the head which is THC_II_C_Left
        /// </summary>
        public static string cl0TitleThcIICLeft { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleThcIICLeft); } }

        /// <summary>
        /// This text is displayed in the head which is THC_II_C_Left_NC
        /// </summary>
        public static string cl0TitleThcIICLeftNC { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleThcIICLeftNC); } }

        /// <summary>
        /// This text is displayed in the head which is THC_II_C_Left_NO
        /// </summary>
        public static string cl0TitleThcIICLeftNO { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleThcIICLeftNO); } }

        /// <summary>
        /// This text is displayed in the head which is THC_II_C_Right
        /// </summary>
        public static string cl0TitleThcIICRight { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleThcIICRight); } }

        /// <summary>
        /// This text is displayed in the head which is THC_II_C_Right_NC
        /// </summary>
        public static string cl0TitleThcIICRightNC { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleThcIICRightNC); } }

        /// <summary>
        /// This text is displayed in the head which is THC_II_C_Right_NO
        /// </summary>
        public static string cl0TitleThcIICRightNO { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleThcIICRightNO); } }

        /// <summary>
        /// This text is displayed in the visualization for TimeCaptureMode
        /// </summary>
        public static string cl0TitleTimeCaptureMode { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleTimeCaptureMode); } }

        /// <summary>
        /// This text represents the first subelement of a TR10 lock cfb
        /// </summary>
        public static string cl0TitleTR10Lock_SubElement1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleTR10Lock_SubElement1); } }

        /// <summary>
        /// This text represents the second subelement of a TR10 lock cfb
        /// </summary>
        public static string cl0TitleTR10Lock_SubElement2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleTR10Lock_SubElement2); } }

        /// <summary>
        /// This text is displayed for a TR10 lock cfb
        /// </summary>
        public static string cl0TitleTR10Lock { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleTR10Lock); } }

        /// <summary>
        /// This text is displayed for a TR 4 S14 cfb
        /// </summary>
        public static string cl0TitleTR4_S14 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleTR4_S14); } }

        /// <summary>
        /// This text is displayed for a TR 4 cfb
        /// </summary>
        public static string cl0TitleTR4 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleTR4); } }

        /// <summary>
        /// This text is displayed in the head which is UE403
        /// </summary>
        public static string cl0TitleUE403 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleUE403); } }

        /// <summary>
        /// This text is displayed in the head which is UE440
        /// </summary>
        public static string cl0TitleUExx40 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleUExx40); } }

        /// <summary>
        /// This text is displayed as the headline of the module V200
        /// </summary>
        public static string cl0TitleV200 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleV200); } }

        /// <summary>
        /// This text is displayed as the headline of the module V300
        /// </summary>
        public static string cl0TitleV300 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleV300); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for dual volt free symbols
        /// </summary>
        public static string cl0TitleVoltFreeContactDual { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleVoltFreeContactDual); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for dual volt free comp symbols
        /// </summary>
        public static string cl0TitleVoltFreeContactDualComp { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleVoltFreeContactDualComp); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for dual volt free symbols
        /// </summary>
        public static string cl0TitleVoltFreeContactDualNC { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleVoltFreeContactDualNC); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for dual volt free symbols
        /// </summary>
        public static string cl0TitleVoltFreeContactDualNO { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleVoltFreeContactDualNO); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for inductive volt free symbols
        /// </summary>
        public static string cl0TitleVoltFreeContactInductive { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleVoltFreeContactInductive); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for press volt free symbols
        /// </summary>
        public static string cl0TitleVoltFreeContactPress { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleVoltFreeContactPress); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for single volt free symbols
        /// </summary>
        public static string cl0TitleVoltFreeContactSingle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleVoltFreeContactSingle); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for single volt free symbols
        /// </summary>
        public static string cl0TitleVoltFreeContactSingleNC { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleVoltFreeContactSingleNC); } }

        /// <summary>
        /// This text is displayed in the head element spectrum for single volt free symbols
        /// </summary>
        public static string cl0TitleVoltFreeContactSingleNO { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleVoltFreeContactSingleNO); } }

        /// <summary>
        /// This text is displayed in the head which is VsVeWsWe
        /// </summary>
        public static string cl0TitleVsVeWsWe { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TitleVsVeWsWe); } }

        /// <summary>
        /// This text describes a situation which has happened in FsModuleTreeNode.HandleCmlProcessDataUnavailable
        /// </summary>
        public static string cl0TooOldHardwareForCml { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TooOldHardwareForCml); } }

        /// <summary>
        /// This text describes a situation which has happened in FsModuleTreeNode.HandleDmlProcessDataUnavailable
        /// </summary>
        public static string cl0TooOldHardwareForDml { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TooOldHardwareForDml); } }

        /// <summary>
        /// This text is displayed in the element properties area
        /// </summary>
        public static string cl0TypeCodeVersion { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0TypeCodeVersion); } }

        /// <summary>
        /// This text is displayed as the name of an undefined or unknown application
        /// </summary>
        public static string cl0UnknownApplicationName { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnknownApplicationName); } }

        /// <summary>
        /// This text is displayed for one (unknown) dual-pole single function block element.
        /// </summary>
        public static string cl0UnknownElementDualChannelInput { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnknownElementDualChannelInput); } }

        /// <summary>
        /// This text is displayed for one (unknown) dual-pole single function block element.
        /// </summary>
        public static string cl0UnknownElementDualChannelOutput { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnknownElementDualChannelOutput); } }

        /// <summary>
        /// This text is displayed as title in all unknown element main category titles in the head view and
        /// in the &quot;Delete elements&quot; dialog if an unknown element is present.
        /// </summary>
        public static string cl0UnknownElementMainCategoryTitle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnknownElementMainCategoryTitle); } }

        /// <summary>
        /// This text is displayed in the head which has one SingleChannelInput and which has only one
        /// SubElement
        /// </summary>
        public static string cl0UnknownElementSingleChannelInput { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnknownElementSingleChannelInput); } }

        /// <summary>
        /// This text is displayed in for a single pole cfb (unknown).
        /// </summary>
        public static string cl0UnknownElementSingleChannelOutput { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnknownElementSingleChannelOutput); } }

        /// <summary>
        /// This text is displayed as title in all unknown element sub category titles in the head view
        /// and in the &quot;Delete elements&quot; dialog if an unknown element is present.
        /// </summary>
        public static string cl0UnknownElementSubCategoryTitle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnknownElementSubCategoryTitle); } }

        /// <summary>
        /// This text is displayed ass subtitle part for unknown sub elements on several positions in the
        /// visualization element
        /// </summary>
        public static string cl0UnknownElementSubElementSubtitle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnknownElementSubElementSubtitle); } }

        /// <summary>
        /// This text is displayed ass subtitles for unknown single-pole elements on several positions in the
        /// visualization element
        /// </summary>
        public static string cl0UnknownElementSubtitle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnknownElementSubtitle); } }

        /// <summary>
        /// This text is displayed ass title in unknown sub element parts on several positions in the
        /// visualization element
        /// </summary>
        public static string cl0UnknownElementTitle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnknownElementTitle); } }

        /// <summary>
        /// This text is log file for erroneous numbers of modules (module tree node children)
        /// </summary>
        public static string cl0UnknownModuleError { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnknownModuleError); } }

        /// <summary>
        /// This text is displayed in the pml viewer tab header
        /// </summary>
        public static string cl0UnknownModulePmlViewerTitle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnknownModulePmlViewerTitle); } }

        /// <summary>
        /// This text is displayed as subtitle part for unknown sub elements on several positions in the visualization
        /// element
        /// </summary>
        public static string cl0UnknownSubElementSubtitle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnknownSubElementSubtitle); } }

        /// <summary>
        /// This text is displayed as title in unknown sub element parts on several positions in the visualization
        /// element
        /// </summary>
        public static string cl0UnknownSubElementTitle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnknownSubElementTitle); } }

        /// <summary>
        /// This text is displayed as warning icon tooltip, when a logic is valid at the moment, but is using testing
        /// without any rescue, the logic would be invalid in productive mode.
        /// </summary>
        public static string cl0UnlimitedRelaysWarningTest { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnlimitedRelaysWarningTest); } }

        /// <summary>
        /// This text is a question which occurs, when there are unsaved changes in the project.
        /// </summary>
        public static string cl0UnsavedChangesQuestion { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnsavedChangesQuestion); } }

        /// <summary>
        /// This text is displayed, when the upload button is not enabled for an unsupported CML revision
        /// </summary>
        public static string cl0UnsupportedCmlRevision { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnsupportedCmlRevision); } }

        /// <summary>
        /// This text is displayed, when the upload button is not enabled for an unsupported DML revision
        /// </summary>
        public static string cl0UnsupportedDmlRevision { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnsupportedDmlRevision); } }

        /// <summary>
        /// This text is displayed, when the upload button is not enabled for an unsupported PML revision.
        /// </summary>
        public static string cl0UnsupportedPmlRevision { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UnsupportedPmlRevision); } }

        /// <summary>
        /// This text is displayed in the identify progress dialog when a config upload is directly started after
        /// identify.
        /// </summary>
        public static string cl0UploadAfterIdentifyQuestion { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UploadAfterIdentifyQuestion); } }

        /// <summary>
        /// This text is displayed as upload button tooltip, when an upload is not possible.
        /// </summary>
        public static string cl0UploadIsNotPossible { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UploadIsNotPossible); } }

        /// <summary>
        /// This text is displayed as upload button tooltip, when an upload is possible.
        /// </summary>
        public static string cl0UploadIsPossible { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UploadIsPossible); } }

        /// <summary>
        /// This text is displayed in the upload plausibility check report when no problems occurred.
        /// </summary>
        public static string cl0UploadPlausibilityCheckReport { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UploadPlausibilityCheckReport); } }

        /// <summary>
        /// This text is displayed as message to the user when a logged on user is editing sensicam content.
        /// </summary>
        public static string cl0User { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0User); } }

        /// <summary>
        /// Text is shown in login dialog
        /// </summary>
        public static string cl0UserLevelAuthorizedClient { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UserLevelAuthorizedClient); } }

        /// <summary>
        /// Text is shown in login dialog
        /// </summary>
        public static string cl0UserLevelCustomerService { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UserLevelCustomerService); } }

        /// <summary>
        /// Text is shown in login dialog
        /// </summary>
        public static string cl0UserLevelMaintenance { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UserLevelMaintenance); } }

        /// <summary>
        /// Text is shown in login dialog
        /// </summary>
        public static string cl0UserLevelOperator { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UserLevelOperator); } }

        /// <summary>
        /// Text is shown in login dialog
        /// </summary>
        public static string cl0UserLevelNorvatecProduction { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UserLevelNorvatecProduction); } }

        /// <summary>
        /// Text is shown in login dialog
        /// </summary>
        public static string cl0UserLevelNorvatecService { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UserLevelNorvatecService); } }

        /// <summary>
        /// Text is shown in login dialog
        /// </summary>
        public static string cl0UserLevelUnknown { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0UserLevelUnknown); } }

        /// <summary>
        /// This text is shown to the user when a text logic cannot be imported from its local file.
        /// </summary>
        public static string cl0ValidateLogicImportFailed { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ValidateLogicImportFailed); } }

        /// <summary>
        /// This text is the message when a version changed status is present after config upload.
        /// </summary>
        public static string cl0VersionChangedDetected { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0VersionChangedDetected); } }

        /// <summary>
        /// This text is the message when FXS upgrade version check failed.
        /// It is shown in a MessageBox.
        /// </summary>
        public static string cl0VersionCheckUpgradeWarning { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0VersionCheckUpgradeWarning); } }

        /// <summary>
        /// This text is displayed for ResourceInfos which are an InputFilter
        /// </summary>
        public static string cl0VisualizationInputFilter { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0VisualizationInputFilter); } }

        /// <summary>
        /// This text is displayed for the title (Name) of the ResourceInfo SubElement which is a RIBlock.
        /// </summary>
        public static string cl0VisualizationInputRIBlockTitle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0VisualizationInputRIBlockTitle); } }

        /// <summary>
        /// This text is displayed as a warning tooltip in the upload plausibility check dialog, when in the safe
        /// relay status tree (ABCD status) there is a Safety System logic which could be accessed from outside by
        /// an authorized user without any restriction.
        /// </summary>
        public static string cl0WarningSafetySystemContainsAccessibleCfbs { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0WarningSafetySystemContainsAccessibleCfbs); } }

        /// <summary>
        /// A simple button text, Yes
        /// </summary>
        public static string cl0YesButton { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0YesButton); } }

        /// <summary>
        /// This message is displayed when an imported module has a tag name that is too long and
        /// the tag name has to be truncated.
        /// </summary>
        public static string cl1CantChangeModuleTagNameBecauseTooLong { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1CantChangeModuleTagNameBecauseTooLong); } }

        /// <summary>
        /// This text is an error message that is displayed when sub elements cannot be connected
        /// </summary>
        public static string cl1CantConnectSubElements { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1CantConnectSubElements); } }

        /// <summary>
        /// This text is displayed in a message box when cfb elements are removed
        /// from the configuration area. Before they are removed a dialog asks for confirmation.
        /// </summary>
        public static string cl1ConfigurationArea_RemoveElementConfirmation { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ConfigurationArea_RemoveElementConfirmation); } }

        /// <summary>
        /// This text is displayed as the DTM version.
        /// </summary>
        public static string cl1DtmVersion { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1DtmVersion); } }

        /// <summary>
        /// This text is displayed in the log (error level), when getting the SDL element templates failed.
        /// </summary>
        public static string cl1FailedToGetSdlElementTemplates { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1FailedToGetSdlElementTemplates); } }

        /// <summary>
        /// This text is displayed as the firmware version.
        /// </summary>
        public static string cl1FirmwareVersion { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1FirmwareVersion); } }

        /// <summary>
        /// This text is displayed in the flexi link report as the content of the heading element.
        /// </summary>
        public static string cl1FlexiLinkReport_ChapterTitle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1FlexiLinkReport_ChapterTitle); } }

        /// <summary>
        /// This text is displayed in the flexi loop address suffix config dialog title
        /// when a module is selected in the fsstation.
        /// </summary>
        public static string cl1FlexiLoopAddressSuffixInConfigDialogTitle { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1FlexiLoopAddressSuffixInConfigDialogTitle); } }

        /// <summary>
        /// This text describes the path to a GP-Pro module in the PCWE
        /// FS2GoConfiguration tree view and is used in flexi plausibility checks and
        /// reports.
        /// </summary>
        public static string cl1GPProModuleWithAddress { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1GPProModuleWithAddress); } }

        /// <summary>
        /// This text describes the path to a GP-Pro station in the PCWE
        /// FS2GoConfiguration tree view and is used in flexi plausibility checks and
        /// reports.
        /// </summary>
        public static string cl1GPProStationWithLetter { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1GPProStationWithLetter); } }

        /// <summary>
        /// This text is displayed as the hardware version.
        /// </summary>
        public static string cl1HardwareVersion { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1HardwareVersion); } }

        /// <summary>
        /// This message is written to the station logger when a module is imported
        /// that could not be placed in the Configuration Area
        /// </summary>
        public static string cl1ImportedModuleNotAbleToConnectElements { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ImportedModuleNotAbleToConnectElements); } }

        /// <summary>
        /// This message is written to the station logger when an imported parameter
        /// is not visible on the configuration page
        /// </summary>
        public static string cl1ImportedParameterNotVisibleOnConfigPage { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ImportedParameterNotVisibleOnConfigPage); } }

        /// <summary>
        /// This message is displayed when imported tag names are too long.
        /// </summary>
        public static string cl1ImportedTagNamesAreTooLong { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ImportedTagNamesAreTooLong); } }

        /// <summary>
        /// This message is displayed when an imported module has a tag name that is too long and
        /// the tag name has to be displayed without the addition placeholders.
        /// </summary>
        public static string cl1ImportedTagNamesAreTooLongWhenPlaceholdersAreApplied { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ImportedTagNamesAreTooLongWhenPlaceholdersAreApplied); } }

        /// <summary>
        /// This text is displayed as title of the open/save dialog and
        /// Displayed as file type in open/save dialog
        /// </summary>
        public static string cl1ImportExportConfigurationFileFilter { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ImportExportConfigurationFileFilter); } }

        /// <summary>
        /// This text is displayed as file type in open/save dialog
        /// </summary>
        public static string cl1ImportExportConfigurationFileFilter2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ImportExportConfigurationFileFilter2); } }

        /// <summary>
        /// This text is displayed as file type in open/save dialog
        /// </summary>
        public static string cl1ImportExportConfigurationFileFilter3 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ImportExportConfigurationFileFilter3); } }

        /// <summary>
        /// This text is displayed to the user if the module type of the imported module is unknown.
        /// </summary>
        public static string cl1ImportModuleTypeNotFound { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ImportModuleTypeNotFound); } }

        /// <summary>
        /// This text is displayed if the imported module variant and the current module variant do not match.
        /// </summary>
        public static string cl1ImportModuleVariantDoNotMatch { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ImportModuleVariantDoNotMatch); } }

        /// <summary>
        /// This text indicates the communication to a head or station failed
        /// </summary>
        public static string cl1InfoArea_CommunicationFailure { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1InfoArea_CommunicationFailure); } }

        /// <summary>
        /// This text indicates that the head is online
        /// </summary>
        public static string cl1InfoArea_HeadOnline { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1InfoArea_HeadOnline); } }

        /// <summary>
        /// This text indicates that the system is online
        /// </summary>
        public static string cl1InfoArea_SystemOnline { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1InfoArea_SystemOnline); } }

        /// <summary>
        /// This text is displayed in the markers editor area to describe which marker is waiting for a CPU command.
        /// The number is for the logic CPU number (negative for prototype heads which have no real logic CPU set)
        /// </summary>
        public static string cl1MarkerEditor_CpuMarkerSet { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1MarkerEditor_CpuMarkerSet); } }

        /// <summary>
        /// This text is displayed in the markers editor area to describe which marker is waiting until the logic is operating properly.
        /// </summary>
        public static string cl1MarkerEditor_LogicResultSet { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1MarkerEditor_LogicResultSet); } }

        /// <summary>
        /// This message is displayed when a module cannot be added to the configuration area even though it
        /// should be possible
        /// </summary>
        public static string cl1ModuleCanNotBeAdded { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ModuleCanNotBeAdded); } }

        /// <summary>
        /// This message is displayed when a module could not be inserted to
        /// the configuration area even though it should be possible
        /// </summary>
        public static string cl1ModuleCouldNotBeInserted { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ModuleCouldNotBeInserted); } }

        /// <summary>
        /// This message is displayed when a module variant cannot be inserted
        /// </summary>
        public static string cl1ModuleVariantCannotBeInserted { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ModuleVariantCannotBeInserted); } }

        /// <summary>
        /// This text is written to the station log as error when no element template for the incoming module has been found.
        /// </summary>
        public static string cl1NoElementTemplateFound { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1NoElementTemplateFound); } }

        /// <summary>
        /// This message is displayed when an imported module is placed in the parking area
        /// </summary>
        public static string cl1NoInsertPositionForImportedModuleFound { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1NoInsertPositionForImportedModuleFound); } }

        /// <summary>
        /// This message is written to the station logger when an module is imported that
        /// has parameters that are missing in the element xml
        /// </summary>
        public static string cl1NotAllParametersAvailableInElementXml { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1NotAllParametersAvailableInElementXml); } }

        /// <summary>
        /// This text asks for confirmation before a single element is removed from the parking area.
        /// </summary>
        public static string cl1ParkingArea_RemoveSingleElementConfirmation { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ParkingArea_RemoveSingleElementConfirmation); } }

        /// <summary>
        /// This text is displayed for the clamp
        /// </summary>
        public static string cl1ParkingAreaClamp { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1ParkingAreaClamp); } }

        /// <summary>
        /// This text is displayed when connect procedure checks for its connection
        /// </summary>
        public static string cl1Progress_ConnectCheckConnection { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_ConnectCheckConnection); } }

        /// <summary>
        /// This text is displayed when connect procedure has failed
        /// </summary>
        public static string cl1Progress_ConnectFailed { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_ConnectFailed); } }

        /// <summary>
        /// This text is displayed when an erroneous cpu config has been detected 
        /// </summary>
        public static string cl1Progress_ConnectFailedIncompatibleCpuConfig { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_ConnectFailedIncompatibleCpuConfig); } }

        /// <summary>
        /// This text is displayed when connect procedure has failed
        /// </summary>
        public static string cl1Progress_ConnectFailedMessage { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_ConnectFailedMessage); } }

        /// <summary>
        /// This text is displayed when an unknown module type has been detected 
        /// </summary>
        public static string cl1Progress_ConnectFailedUnknownModuleType { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_ConnectFailedUnknownModuleType); } }

        /// <summary>
        /// This text is displayed when connect procedure successOpens a selected connection
        /// </summary>
        public static string cl1Progress_ConnectHeadOnline { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_ConnectHeadOnline); } }

        /// <summary>
        /// This text is displayed when connect procedure initializes state
        /// </summary>
        public static string cl1Progress_ConnectInitialize { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_ConnectInitialize); } }

        /// <summary>
        /// This text is displayed when connect procedure successOpens a selected connection
        /// </summary>
        public static string cl1Progress_ConnectSystemOnline { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_ConnectSystemOnline); } }

        /// <summary>
        /// This text is displayed when a disconnect follows the connect procedure
        /// </summary>
        public static string cl1Progress_DisconnectAfterConnectMessage { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DisconnectAfterConnectMessage); } }

        /// <summary>
        /// This text is displayed as question in download procedure
        /// </summary>
        public static string cl1Progress_DownloadAlthoughTeachedAndFlexiLinkIDsWillChangeQuestion { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadAlthoughTeachedAndFlexiLinkIDsWillChangeQuestion); } }

        /// <summary>
        /// This text is displayed as question in download procedure
        /// </summary>
        public static string cl1Progress_DownloadAlthoughTeachedQuestion { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadAlthoughTeachedQuestion); } }

        /// <summary>
        /// This text is displayed as question in download procedure
        /// </summary>
        public static string cl1Progress_DownloadAlthoughVerifiedQuestion { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadAlthoughVerifiedQuestion); } }

        /// <summary>
        /// This text is displayed when download procedure checks for valid configuration on device
        /// </summary>
        public static string cl1Progress_DownloadCheckConfiguration { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadCheckConfiguration); } }

        /// <summary>
        /// This text is displayed when download procedure checks for operating mode
        /// </summary>
        public static string cl1Progress_DownloadCheckOperatingMode { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadCheckOperatingMode); } }

        /// <summary>
        /// This text is displayed when download procedure has detected the CriticalFaultStatus
        /// </summary>
        public static string cl1Progress_DownloadCriticalFaultMode { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadCriticalFaultMode); } }

        /// <summary>
        /// This text is displayed when download procedure is working
        /// </summary>
        public static string cl1Progress_DownloadDownloading { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadDownloading); } }

        /// <summary>
        /// This text is displayed when download procedure has failed to download
        /// </summary>
        public static string cl1Progress_DownloadDownloadingFailedMessage { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadDownloadingFailedMessage); } }

        /// <summary>
        /// This text is displayed when download procedure has failed
        /// </summary>
        public static string cl1Progress_DownloadFailedMessage { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadFailedMessage); } }

        /// <summary>
        /// This text shows that a head could not be configurated because the head is already running
        /// </summary>
        public static string cl1Progress_DownloadHeadAlreadyRunning { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadHeadAlreadyRunning); } }

        /// <summary>
        /// This text tells the user that a head is currently not locked and the configuration process cannot continue
        /// </summary>
        public static string cl1Progress_DownloadHeadCurrentlyNotLocked { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadHeadCurrentlyNotLocked); } }

        /// <summary>
        /// This text is displayed when hidden logic pages exist and the user has not a high enough level of
        /// authorization to upload or download
        /// </summary>
        public static string cl1Progress_DownloadInvisibleLogicPagesButUserIsNotAuthorized { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadInvisibleLogicPagesButUserIsNotAuthorized); } }

        /// <summary>
        /// This text is displayed as error when operating station could not read overall checksum in download procedure
        /// </summary>
        public static string cl1Progress_DownloadReadingOverallScidFailed { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadReadingOverallScidFailed); } }

        /// <summary>
        /// This text is displayed when download procedure tries to run head
        /// </summary>
        public static string cl1Progress_DownloadRunHead { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadRunHead); } }

        /// <summary>
        /// This text is displayed as question in download procedure
        /// </summary>
        public static string cl1Progress_DownloadRunHeadQuestion { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadRunHeadQuestion); } }

        /// <summary>
        /// This text is displayed when download procedure has failed to run head
        /// </summary>
        public static string cl1Progress_DownloadRunningHeadFailedMessage { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadRunningHeadFailedMessage); } }

        /// <summary>
        /// This text is displayed when download procedure is running head or station
        /// </summary>
        public static string cl1Progress_DownloadRunningHeadMessage { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadRunningHeadMessage); } }

        /// <summary>
        /// This text is displayed when download procedure tries to unlock head
        /// </summary>
        public static string cl1Progress_DownloadUnlockHead { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadUnlockHead); } }

        /// <summary>
        /// This text is displayed as question in download procedure
        /// </summary>
        public static string cl1Progress_DownloadUnlockHeadQuestion { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadUnlockHeadQuestion); } }

        /// <summary>
        /// This text is displayed when download procedure failed to unlock head
        /// </summary>
        public static string cl1Progress_DownloadUnlockingHeadFailedMessage { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadUnlockingHeadFailedMessage); } }

        /// <summary>
        /// This text is displayed when download procedure is unlocking head
        /// </summary>
        public static string cl1Progress_DownloadUnlockingHeadMessage { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_DownloadUnlockingHeadMessage); } }

        /// <summary>
        /// This text is displayed when identify procedure has failed
        /// </summary>
        public static string cl1Progress_IdentifyFailedMessage { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_IdentifyFailedMessage); } }

        /// <summary>
        /// This text is displayed when identify has found an unknown module type
        /// </summary>
        public static string cl1Progress_IdentifyFailedUnknownModuleType { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_IdentifyFailedUnknownModuleType); } }

        /// <summary>
        /// This text is displayed when identify is working
        /// </summary>
        public static string cl1Progress_IdentifyIdentifying { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_IdentifyIdentifying); } }

        /// <summary>
        /// This text is displayed when identify procedure would like to start upload after identify
        /// </summary>
        public static string cl1Progress_IdentifyUploadAfterIdentify { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1Progress_IdentifyUploadAfterIdentify); } }
    }
}
