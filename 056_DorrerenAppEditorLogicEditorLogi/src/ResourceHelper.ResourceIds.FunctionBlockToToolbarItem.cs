namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Resources
{
    /// <summary>
    /// Helper class to get resources more easily.
    /// </summary>
    public static partial class ResourceHelper
    {
        /// <summary>
        /// All ids of the resources of this resource set.
        /// </summary>
        public static partial class ResourceIds
        {
            #region Fields

            /// <summary>
            /// Apl: StBDC Reached id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusAp1StBdcReached => "cl0AppGenLeFunctionBlockOnlineStatusAp1StBdcReached";

            /// <summary>
            /// Apl: StBDC left  id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusAp2StBdcLeft => "cl0AppGenLeFunctionBlockOnlineStatusAp2StBdcLeft";

            /// <summary>
            /// Apl: StBDC Reached id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusAp2StBdcReached => "cl0AppGenLeFunctionBlockOnlineStatusAp2StBdcReached";

            /// <summary>
            /// Apl: Active id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApActive => "cl0AppGenLeFunctionBlockOnlineStatusApActive";

            /// <summary>
            /// Apl: Backward id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApBackward => "cl0AppGenLeFunctionBlockOnlineStatusApBackward";

            /// <summary>
            /// Apl: CAPTURE TIME RUNNING id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApCaptureTimeRunning => "cl0AppGenLeFunctionBlockOnlineStatusApCaptureTimeRunning";

            /// <summary>
            /// Apl: Discrepant id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApDiscrepant => "cl0AppGenLeFunctionBlockOnlineStatusApDiscrepant";

            /// <summary>
            /// Apl: Discrepant Caption Running Timer active id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApDiscrepantAndCaptureTimeRunning => "cl0AppGenLeFunctionBlockOnlineStatusApDiscrepantAndCaptureTimeRunning";

            /// <summary>
            /// Apl: Edge detect id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApEdgeDetect => "cl0AppGenLeFunctionBlockOnlineStatusApEdgeDetect";

            /// <summary>
            /// Apl: Error id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApError => "cl0AppGenLeFunctionBlockOnlineStatusApError";

            /// <summary>
            /// Apl: Forward id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApForward => "cl0AppGenLeFunctionBlockOnlineStatusApForward";

            /// <summary>
            /// Apl: Function test Required id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApFunctestRequired => "cl0AppGenLeFunctionBlockOnlineStatusApFunctestRequired";

            /// <summary>
            /// Apl: Inactive id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApInactive => "cl0AppGenLeFunctionBlockOnlineStatusApInactive";

            /// <summary>
            /// Apl: Monitoring disabled id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApMonitoringDisabled => "cl0AppGenLeFunctionBlockOnlineStatusApMonitoringDisabled";

            /// <summary>
            /// Apl: Muting Active id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApMutingActive => "cl0AppGenLeFunctionBlockOnlineStatusApMutingActive";

            /// <summary>
            /// Apl: No edge detect id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApNoEdgeDetect => "cl0AppGenLeFunctionBlockOnlineStatusApNoEdgeDetect";

            /// <summary>
            /// Apl: Off Delay Wait id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApOffDelayWait => "cl0AppGenLeFunctionBlockOnlineStatusApOffDelayWait";

            /// <summary>
            /// Apl: On Delay Wait id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApOnDelayWait => "cl0AppGenLeFunctionBlockOnlineStatusApOnDelayWait";

            /// <summary>
            /// Apl: Operating id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApOperating => "cl0AppGenLeFunctionBlockOnlineStatusApOperating";

            /// <summary>
            /// Apl: Run up cam overflow id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApOverflow => "cl0AppGenLeFunctionBlockOnlineStatusApOverflow";

            /// <summary>
            /// Apl: Overrun cam left id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApOverrunCamLeft => "cl0AppGenLeFunctionBlockOnlineStatusApOverrunCamLeft";

            /// <summary>
            /// Apl: Overrun cam reached id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApOverrunCamReached => "cl0AppGenLeFunctionBlockOnlineStatusApOverrunCamReached";

            /// <summary>
            /// Apl: OVR Required id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApOvrRequired => "cl0AppGenLeFunctionBlockOnlineStatusApOvrRequired";

            /// <summary>
            /// Apl: RELEASE TIME RUNNING id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApReleaseTimeRunning => "cl0AppGenLeFunctionBlockOnlineStatusApReleaseTimeRunning";

            /// <summary>
            /// Apl: Reset Restart Required id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApResetRestartRequired => "cl0AppGenLeFunctionBlockOnlineStatusApResetRestartRequired";

            /// <summary>
            /// Apl: Reset Restart Unlocked id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApResetRestartUnlocked => "cl0AppGenLeFunctionBlockOnlineStatusApResetRestartUnlocked";

            /// <summary>
            /// Apl: Restart Restart Locked id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApRestartRestartLocked => "cl0AppGenLeFunctionBlockOnlineStatusApRestartRestartLocked";

            /// <summary>
            /// Apl: Running id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApRunning => "cl0AppGenLeFunctionBlockOnlineStatusApRunning";

            /// <summary>
            /// Apl: Run up cam reached id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApRunUpCamReached => "cl0AppGenLeFunctionBlockOnlineStatusApRunUpCamReached";

            /// <summary>
            /// Apl: Stopped id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApStopped => "cl0AppGenLeFunctionBlockOnlineStatusApStopped";

            /// <summary>
            /// Apl: TDC Left id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApTdcLeft => "cl0AppGenLeFunctionBlockOnlineStatusApTdcLeft";

            /// <summary>
            /// Apl: TDC Reached id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApTdcReached => "cl0AppGenLeFunctionBlockOnlineStatusApTdcReached";

            /// <summary>
            /// Apl: UM Status id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApUmsStatus => "cl0AppGenLeFunctionBlockOnlineStatusApUmsStatus";

            /// <summary>
            /// Apl: UM Valid id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApUmValid => "cl0AppGenLeFunctionBlockOnlineStatusApUmValid";

            /// <summary>
            /// Apl: Underflow id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApUnderflow => "cl0AppGenLeFunctionBlockOnlineStatusApUnderflow";

            /// <summary>
            /// Apl: Valve 1 active id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApValve1Active => "cl0AppGenLeFunctionBlockOnlineStatusApValve1Active";

            /// <summary>
            /// Apl: Valve 2 active id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApValve2Active => "cl0AppGenLeFunctionBlockOnlineStatusApValve2Active";

            /// <summary>
            /// Apl: Wait for feedback id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApWaitForFeedback => "cl0AppGenLeFunctionBlockOnlineStatusApWaitForFeedback";

            /// <summary>
            /// Apl: Wait for start id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApWaitForStart => "cl0AppGenLeFunctionBlockOnlineStatusApWaitForStart";

            /// <summary>
            /// Apl: Wait for stop id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApWaitForStop => "cl0AppGenLeFunctionBlockOnlineStatusApWaitForStop";

            /// <summary>
            /// Apl: Wait Time Running id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusApWaitTimeRunning => "cl0AppGenLeFunctionBlockOnlineStatusApWaitTimeRunning";

            /// <summary>
            /// Apl: Ms Left Caption id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionLeft => "cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionLeft";

            /// <summary>
            /// Apl: Ms Right Caption id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionRight => "cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionRight";

            /// <summary>
            /// Apl: Left Max Value id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockPreviewBarChartLeftMaxUnit => "cl0AppGenLeFunctionBlockPreviewBarChartLeftMaxUnit";

            /// <summary>
            /// Apl: Left Value id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockPreviewBarChartLeftUnit => "cl0AppGenLeFunctionBlockPreviewBarChartLeftUnit";

            /// <summary>
            /// Apl: ms id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockPreviewBarChartUnitMs => "cl0AppGenLeFunctionBlockPreviewBarChartUnitMs";

            /// <summary>
            /// Apl: Preview id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockPreviewDockContentName => "cl0AppGenLeFunctionBlockPreviewDockContentName";

            /// <summary>
            /// Apl: Input/Output used on page id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockPreviewInOutUsedOnPage => "cl0AppGenLeFunctionBlockPreviewInOutUsedOnPage";

            /// <summary>
            /// Apl: Custom Function Blocks id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockSelectorCustomFunctionBlockCategory => "cl0AppGenLeFunctionBlockSelectorCustomFunctionBlockCategory";

            /// <summary>
            /// Apl: Delete Custom Function Block id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockSelectorDeleteCustomFunctionBlock => "cl0AppGenLeFunctionBlockSelectorDeleteCustomFunctionBlock";

            /// <summary>
            /// Apl: Easy applications id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockSelectorEasyApplicationsCategory => "cl0AppGenLeFunctionBlockSelectorEasyApplicationsCategory";

            /// <summary>
            /// Apl: Target Text Information id.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockTargetTextDescription => "cl0AppGenLeFunctionBlockTargetTextDescription";

            /// <summary>
            /// Apl: Could not place another Input. Maybe a Connection is selected which does
            ///not allow a to add another Input. id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherInput => "cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherInput";

            /// <summary>
            /// Apl: Grouped FB  id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherInputOutputTitle => "cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherInputOutputTitle";

            /// <summary>
            /// Apl: Could not place another Output. Maybe a Connection is selected which
            ///does not allow a to add another Output. id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherOutput => "cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherOutput";

            /// <summary>
            /// Apl: Edit mode is active. id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionBlockEditModeInfoText => "cl0AppGenLeGroupedFunctionBlockEditModeInfoText";

            /// <summary>
            /// Apl: Edit Mode id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionBlockEditModeInfoTextHeadline => "cl0AppGenLeGroupedFunctionBlockEditModeInfoTextHeadline";

            /// <summary>
            /// Apl: Input %d id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionBlockInputTreeItem => "cl0AppGenLeGroupedFunctionBlockInputTreeItem";

            /// <summary>
            /// Apl: Inputs id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionBlockInputTreeTitle => "cl0AppGenLeGroupedFunctionBlockInputTreeTitle";

            /// <summary>
            /// Apl: Output %d id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionBlockOutputTreeItem => "cl0AppGenLeGroupedFunctionBlockOutputTreeItem";

            /// <summary>
            /// Apl: Outputs id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionBlockOutputTreeTitle => "cl0AppGenLeGroupedFunctionBlockOutputTreeTitle";

            /// <summary>
            /// Apl: Function block is opened in 'Read Only Mode'. id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionBlockReadOnlyModeInfoText => "cl0AppGenLeGroupedFunctionBlockReadOnlyModeInfoText";

            /// <summary>
            /// Apl: Read Only Mode id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionBlockReadOnlyModeInfoTextHeadline => "cl0AppGenLeGroupedFunctionBlockReadOnlyModeInfoTextHeadline";

            /// <summary>
            /// Apl: Edit grouped function block id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionBlockToolStripButtonEditMode => "cl0AppGenLeGroupedFunctionBlockToolStripButtonEditMode";

            /// <summary>
            /// Apl: Store grouped function block as Custom Function Block id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionBlockToolStripButtonSaveCustomFunctionBlock => "cl0AppGenLeGroupedFunctionBlockToolStripButtonSaveCustomFunctionBlock";

            /// <summary>
            /// Apl: Error when trying to create grouped function block id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle => "cl0AppGenLeGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle";

            /// <summary>
            /// Apl: Grouping members not possible because more logical in and outputs have bee
            ///n assigned than available. Try to rearrange the CFU some pages id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionCouldNotCreateGroupedFunctionBlockReachedInOutLimit => "cl0AppGenLeGroupedFunctionCouldNotCreateGroupedFunctionBlockReachedInOutLimit";

            /// <summary>
            /// Apl: Reserved CFB Name  id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionCouldNotSaveAsCustomBlockNameExisting => "cl0AppGenLeGroupedFunctionCouldNotSaveAsCustomBlockNameExisting";

            /// <summary>
            /// Apl: Custom Function Block Name is Reserved id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionCouldNotSaveAsCustomBlockNameExistingTitle => "cl0AppGenLeGroupedFunctionCouldNotSaveAsCustomBlockNameExistingTitle";

            /// <summary>
            /// Apl: Reserved Grouped Function Block Name  id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExisting => "cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExisting";

            /// <summary>
            /// Apl: Grouped Function Block Name is Reserved id.
            /// </summary>
            public static string cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExistingTitle => "cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExistingTitle";

            /// <summary>
            /// Apl: Password id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockPassword => "cl0AppGenLeGroupFunctionBlockPassword";

            /// <summary>
            /// Apl: Password request id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockPasswordDialogTitle => "cl0AppGenLeGroupFunctionBlockPasswordDialogTitle";

            /// <summary>
            /// Apl: Password not correct id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockPasswordNotCorrect => "cl0AppGenLeGroupFunctionBlockPasswordNotCorrect";

            /// <summary>
            /// Apl: Password is set id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockReportCfbIsPasswordSaved => "cl0AppGenLeGroupFunctionBlockReportCfbIsPasswordSaved";

            /// <summary>
            /// Apl: Re-type password id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockReTypePassword => "cl0AppGenLeGroupFunctionBlockReTypePassword";

            /// <summary>
            /// Apl: Browse id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockSettingsDialogBrowseIcons => "cl0AppGenLeGroupFunctionBlockSettingsDialogBrowseIcons";

            /// <summary>
            /// Apl: Password protected id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockSettingsDialogCheckBoxEnablePasswordProtection => "cl0AppGenLeGroupFunctionBlockSettingsDialogCheckBoxEnablePasswordProtection";

            /// <summary>
            /// Apl: Custom function block password id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxEnablePasswordProtectionTitle => "cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxEnablePasswordProtectionTitle";

            /// <summary>
            /// Apl: Custom function block name id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxFunctionBlockName => "cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxFunctionBlockName";

            /// <summary>
            /// Apl: Custom function block icon id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxIconSelection => "cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxIconSelection";

            /// <summary>
            /// Apl: Password is empty id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockSettingsDialogPasswordIsEmpty => "cl0AppGenLeGroupFunctionBlockSettingsDialogPasswordIsEmpty";

            /// <summary>
            /// Apl: Passwords are not equal id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockSettingsDialogPasswordIsNotEqual => "cl0AppGenLeGroupFunctionBlockSettingsDialogPasswordIsNotEqual";

            /// <summary>
            /// Apl: Select Template  id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockSettingsDialogSelectTemplateIcons => "cl0AppGenLeGroupFunctionBlockSettingsDialogSelectTemplateIcons";

            /// <summary>
            /// Apl: Edit Custom Function Block Header id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockSettingsDialogTitle => "cl0AppGenLeGroupFunctionBlockSettingsDialogTitle";

            /// <summary>
            /// Apl: Show password id.
            /// </summary>
            public static string cl0AppGenLeGroupFunctionBlockShowPassword => "cl0AppGenLeGroupFunctionBlockShowPassword";

            /// <summary>
            /// Apl: Recommendation Logic Area id.
            /// </summary>
            public static string cl0AppGenLeHintLogicAreaDockContentName => "cl0AppGenLeHintLogicAreaDockContentName";

            /// <summary>
            /// Apl: Select function block icon id.
            /// </summary>
            public static string cl0AppGenLeIconSelectorDialogTitle => "cl0AppGenLeIconSelectorDialogTitle";

            /// <summary>
            /// Apl: Jump Address %d id.
            /// </summary>
            public static string cl0AppGenLeInOutSelectorJumpAddressItemTitleInTree => "cl0AppGenLeInOutSelectorJumpAddressItemTitleInTree";

            /// <summary>
            /// Apl: Diagnoses id.
            /// </summary>
            public static string cl0AppGenLeInputDiagnoseSelectorDockContentName => "cl0AppGenLeInputDiagnoseSelectorDockContentName";

            /// <summary>
            /// Apl: Inputs id.
            /// </summary>
            public static string cl0AppGenLeInputSelectorDockContentName => "cl0AppGenLeInputSelectorDockContentName";

            /// <summary>
            /// Apl: Log is generated. id.
            /// </summary>
            public static string cl0AppGenLeLogGeneratorDefaultMessage => "cl0AppGenLeLogGeneratorDefaultMessage";

            /// <summary>
            /// Apl: Logic is invalid Please check the Logic id.
            /// </summary>
            public static string cl0AppGenLeLogicIsInvalidPleaseCheckTheLogic => "cl0AppGenLeLogicIsInvalidPleaseCheckTheLogic";

            /// <summary>
            /// Apl: Output id.
            /// </summary>
            public static string cl0AppGenLeLogicIsInvalidPleaseCheckTheLogicTitle => "cl0AppGenLeLogicIsInvalidPleaseCheckTheLogicTitle";

            /// <summary>
            /// Apl: Containing not allowed function blocks. Please check the trace  id.
            /// </summary>
            public static string cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlock => "cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlock";

            /// <summary>
            /// Apl: due to This Function block contains a function block that cannot be convert
            ///ed into a custom function block. id.
            /// </summary>
            public static string cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockDetail => "cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockDetail";

            /// <summary>
            /// Apl: Custom Function Block must contain function block(s). id.
            /// </summary>
            public static string cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockNoFbInside => "cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockNoFbInside";

            /// <summary>
            /// Apl: Function block not allowed id.
            /// </summary>
            public static string cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockTitle => "cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockTitle";

            /// <summary>
            /// Apl: Outputs id.
            /// </summary>
            public static string cl0AppGenLeOutputSelectorDockContentName => "cl0AppGenLeOutputSelectorDockContentName";

            /// <summary>
            /// Apl: Plausibility Check Report id.
            /// </summary>
            public static string cl0AppGenLePlausibilityCheckReport => "cl0AppGenLePlausibilityCheckReport";

            /// <summary>
            /// Apl: Plausibility Check Report id.
            /// </summary>
            public static string cl0AppGenLePlausibilityReportText => "cl0AppGenLePlausibilityReportText";

            /// <summary>
            /// Apl: Plausibility Check Report
            ///
            ///
            ///id.
            /// </summary>
            public static string cl0AppGenLePlausibilityReportTextWithoutUI => "cl0AppGenLePlausibilityReportTextWithoutUI";

            /// <summary>
            /// Apl: Please define an name for the custom function block.
            ///The name must be unique in this file. id.
            /// </summary>
            public static string cl0AppGenLePleaseDefineAnNameForCustomFunctionBlock => "cl0AppGenLePleaseDefineAnNameForCustomFunctionBlock";

            /// <summary>
            /// Apl: Output[%d] (Post stream) id.
            /// </summary>
            public static string cl0AppGenLePostStreamDescriptionInTreeView => "cl0AppGenLePostStreamDescriptionInTreeView";

            /// <summary>
            /// Apl: Input[%d] (Pre stream) id.
            /// </summary>
            public static string cl0AppGenLePreStreamDescriptionInTreeView => "cl0AppGenLePreStreamDescriptionInTreeView";

            /// <summary>
            /// Apl: Connected to id.
            /// </summary>
            public static string cl0AppGenLePreviewWindowInputOutputBitConnectedTo => "cl0AppGenLePreviewWindowInputOutputBitConnectedTo";

            /// <summary>
            /// Apl: Description id.
            /// </summary>
            public static string cl0AppGenLePreviewWindowInputOutputBitDescription => "cl0AppGenLePreviewWindowInputOutputBitDescription";

            /// <summary>
            /// Apl: Internal Item Number id.
            /// </summary>
            public static string cl0AppGenLePreviewWindowInputOutputBitInternalItemNumber => "cl0AppGenLePreviewWindowInputOutputBitInternalItemNumber";

            /// <summary>
            /// Apl: Manufacturer id.
            /// </summary>
            public static string cl0AppGenLePreviewWindowInputOutputBitManufacturer => "cl0AppGenLePreviewWindowInputOutputBitManufacturer";

            /// <summary>
            /// Apl: Module Address id.
            /// </summary>
            public static string cl0AppGenLePreviewWindowInputOutputBitModuleAddress => "cl0AppGenLePreviewWindowInputOutputBitModuleAddress";

            /// <summary>
            /// Apl: Module Name id.
            /// </summary>
            public static string cl0AppGenLePreviewWindowInputOutputBitModuleName => "cl0AppGenLePreviewWindowInputOutputBitModuleName";

            /// <summary>
            /// Apl: Module/Device Information id.
            /// </summary>
            public static string cl0AppGenLePreviewWindowInputOutputBitSubTitle => "cl0AppGenLePreviewWindowInputOutputBitSubTitle";

            /// <summary>
            /// Apl: Tag Name id.
            /// </summary>
            public static string cl0AppGenLePreviewWindowInputOutputBitTagName => "cl0AppGenLePreviewWindowInputOutputBitTagName";

            /// <summary>
            /// Apl: General Information id.
            /// </summary>
            public static string cl0AppGenLePreviewWindowInputOutputBitTitle => "cl0AppGenLePreviewWindowInputOutputBitTitle";

            /// <summary>
            /// Apl: Logic Editor Print Preview id.
            /// </summary>
            public static string cl0AppGenLePrintPreviewDialogWindowTitle => "cl0AppGenLePrintPreviewDialogWindowTitle";

            /// <summary>
            /// Apl: Rename Page id.
            /// </summary>
            public static string cl0AppGenLeRenamePageDialogTitle => "cl0AppGenLeRenamePageDialogTitle";

            /// <summary>
            /// Apl: Rename Predefined Bit id.
            /// </summary>
            public static string cl0LogicEditorRenamePiBitDialogTitle => "cl0LogicEditorRenamePiBitDialogTitle";

            /// <summary>
            /// Apl: General Errors id.
            /// </summary>
            public static string cl0AppGenLeReportChapterGeneralErrors => "cl0AppGenLeReportChapterGeneralErrors";

            /// <summary>
            /// Apl: - id.
            /// </summary>
            public static string cl0AppGenLeReportFunctionBlockDescriptionTableFailureText => "cl0AppGenLeReportFunctionBlockDescriptionTableFailureText";

            /// <summary>
            /// Apl: Inputs id.
            /// </summary>
            public static string cl0AppGenLeReportFunctionBlockDescriptionTableInput => "cl0AppGenLeReportFunctionBlockDescriptionTableInput";

            /// <summary>
            /// Apl: Function Block id.
            /// </summary>
            public static string cl0AppGenLeReportFunctionBlockDescriptionTableName => "cl0AppGenLeReportFunctionBlockDescriptionTableName";

            /// <summary>
            /// Apl: No. id.
            /// </summary>
            public static string cl0AppGenLeReportFunctionBlockDescriptionTableNumber => "cl0AppGenLeReportFunctionBlockDescriptionTableNumber";

            /// <summary>
            /// Apl: Outputs id.
            /// </summary>
            public static string cl0AppGenLeReportFunctionBlockDescriptionTableOutput => "cl0AppGenLeReportFunctionBlockDescriptionTableOutput";

            /// <summary>
            /// Apl: Parameter id.
            /// </summary>
            public static string cl0AppGenLeReportFunctionBlockDescriptionTableParameter => "cl0AppGenLeReportFunctionBlockDescriptionTableParameter";

            /// <summary>
            /// Apl: Settings id.
            /// </summary>
            public static string cl0AppGenLeReportFunctionBlockDescriptionTableSettings => "cl0AppGenLeReportFunctionBlockDescriptionTableSettings";

            /// <summary>
            /// Apl: Value id.
            /// </summary>
            public static string cl0AppGenLeReportFunctionBlockDescriptionTableValue => "cl0AppGenLeReportFunctionBlockDescriptionTableValue";

            /// <summary>
            /// Apl: Input/Output %d of function block %d is not connected id.
            /// </summary>
            public static string cl0AppGenLeReportFunctionBlockInputOutputNotConnected => "cl0AppGenLeReportFunctionBlockInputOutputNotConnected";

            /// <summary>
            /// Apl: There are restrictions in the use of inputs which do not suit the selected
            ///safety functionality. All valid input types are to be found under \n
            ///Help-&gt;Glossary-&gt;Inputs. id.
            /// </summary>
            public static string cl0AppGenLeResctrictionInputReportText => "cl0AppGenLeResctrictionInputReportText";

            /// <summary>
            /// Apl: Restrictions of use of inputs id.
            /// </summary>
            public static string cl0AppGenLeResctrictionInputReportTitle => "cl0AppGenLeResctrictionInputReportTitle";

            /// <summary>
            /// Apl: DoubleClick to convert the selected item to a function block.\nYou will be
            /// id.
            /// </summary>
            public static string cl0AppGenLeRoughPaperItemToolTipText => "cl0AppGenLeRoughPaperItemToolTipText";

            /// <summary>
            /// Apl: Place a comment at the position. id.
            /// </summary>
            public static string cl0AppGenLeRoughPaperItemToolTipTitle => "cl0AppGenLeRoughPaperItemToolTipTitle";

            /// <summary>
            /// Apl: Write a comment id.
            /// </summary>
            public static string cl0AppGenLeRoughPaperTextEditorUiDialogTitle => "cl0AppGenLeRoughPaperTextEditorUiDialogTitle";

            /// <summary>
            /// Apl: Connection between the items is not supported. id.
            /// </summary>
            public static string cl0AppGenLeRoutingLineRestrictionsConnectionIsNotSupported => "cl0AppGenLeRoutingLineRestrictionsConnectionIsNotSupported";

            /// <summary>
            /// Apl: Query about using page b3ffc51c-2788-4e3a-afa2-031bf12dab7b: The page is al
            ///ready in use.\nDo you want to use it instead of the equal page c8a6a25a-0845-48a1-
            ///b0d3-079c6e59b167? id.
            /// </summary>
            public static string cl0AppGenLeRunnigHeadDialogText => "cl0AppGenLeRunnigHeadDialogText";

            /// <summary>
            /// Apl: Interrogation id.
            /// </summary>
            public static string cl0AppGenLeRunnigHeadDialogTitle => "cl0AppGenLeRunnigHeadDialogTitle";

            /// <summary>
            /// Apl: Time t in [s] id.
            /// </summary>
            public static string cl0AppGenLeSequenceGeneratorCurrentTime => "cl0AppGenLeSequenceGeneratorCurrentTime";

            /// <summary>
            /// Apl: Current iteration n id.
            /// </summary>
            public static string cl0AppGenLeSequenceGeneratorUserDefinedIteration => "cl0AppGenLeSequenceGeneratorUserDefinedIteration";

            /// <summary>
            /// Apl: Original Group Function Block  id.
            /// </summary>
            public static string cl0AppGenLeSetGroupedFunctionBlockTitle => "cl0AppGenLeSetGroupedFunctionBlockTitle";

            /// <summary>
            /// Apl: Set new name id.
            /// </summary>
            public static string cl0AppGenLeSetNewInOutNameContextMenuItem => "cl0AppGenLeSetNewInOutNameContextMenuItem";

            /// <summary>
            /// Apl: Set new name id.
            /// </summary>
            public static string cl0AppGenLeSetNewInOutNameDialogTitle => "cl0AppGenLeSetNewInOutNameDialogTitle";

            /// <summary>
            /// Apl: Set new tag name id.
            /// </summary>
            public static string cl0AppGenLeSetNewJumpAddressTagNameDialogTitle => "cl0AppGenLeSetNewJumpAddressTagNameDialogTitle";

            /// <summary>
            /// Apl: Simulation id.
            /// </summary>
            public static string cl0AppGenLeSimulationDockContentName => "cl0AppGenLeSimulationDockContentName";

            /// <summary>
            /// Apl: Reset the logic id.
            /// </summary>
            public static string cl0AppGenLeSimulationToolbarTooltipResetSimulation => "cl0AppGenLeSimulationToolbarTooltipResetSimulation";

            /// <summary>
            /// Apl: Step throuth logic id.
            /// </summary>
            public static string cl0AppGenLeSimulationToolbarTooltipStartStopSteppingThroughLogic => "cl0AppGenLeSimulationToolbarTooltipStartStopSteppingThroughLogic";

            /// <summary>
            /// Apl: Step forward id.
            /// </summary>
            public static string cl0AppGenLeSimulationToolbarTooltipStepForward => "cl0AppGenLeSimulationToolbarTooltipStepForward";

            /// <summary>
            /// Apl: Step time  id.
            /// </summary>
            public static string cl0AppGenLeSimulationToolbarTooltipStepTime => "cl0AppGenLeSimulationToolbarTooltipStepTime";

            /// <summary>
            /// Apl: Run test pattern id.
            /// </summary>
            public static string cl0AppGenLeSimulatorControlRunTestPattern => "cl0AppGenLeSimulatorControlRunTestPattern";

            /// <summary>
            /// Apl: Summary id.
            /// </summary>
            public static string cl0AppGenLeSummaryPageDockContentName => "cl0AppGenLeSummaryPageDockContentName";

            /// <summary>
            /// Apl: Device values different to configuration values id.
            /// </summary>
            public static string cl0AppGenLeToolbarItemDeviceValuesDifferentToConfigurationValues => "cl0AppGenLeToolbarItemDeviceValuesDifferentToConfigurationValues";

            /// <summary>
            /// Apl: Grid style id.
            /// </summary>
            public static string cl0AppGenLeToolbarItemGridStyle => "cl0AppGenLeToolbarItemGridStyle";

            /// <summary>
            /// Apl: Maximum grid id.
            /// </summary>
            public static string cl0AppGenLeToolbarItemGridStyleMaximum => "cl0AppGenLeToolbarItemGridStyleMaximum";

            /// <summary>
            /// Apl: Medium Grid id.
            /// </summary>
            public static string cl0AppGenLeToolbarItemGridStyleMedium => "cl0AppGenLeToolbarItemGridStyleMedium";

            /// <summary>
            /// Apl: None id.
            /// </summary>
            public static string cl0AppGenLeToolbarItemGridStyleNone => "cl0AppGenLeToolbarItemGridStyleNone";

            /// <summary>
            /// Apl: Small Grid id.
            /// </summary>
            public static string cl0AppGenLeToolbarItemGridStyleSmall => "cl0AppGenLeToolbarItemGridStyleSmall";

            /// <summary>
            /// Apl: Hide function block parameter note in editor view id.
            /// </summary>
            public static string cl0AppGenLeToolbarItemHideFbParamNoteInEditorView => "cl0AppGenLeToolbarItemHideFbParamNoteInEditorView";

            /// <summary>
            /// Apl: Hide the names of Input/Output tags in editor view id.
            /// </summary>
            public static string cl0AppGenLeToolbarItemHideInOutTagNamesofItemsInEditorView => "cl0AppGenLeToolbarItemHideInOutTagNamesofItemsInEditorView";

            /// <summary>
            /// Apl: Add page id.
            /// </summary>
            public static string cl0AppGenLeToolbarItemHintAddPage => "cl0AppGenLeToolbarItemHintAddPage";

            /// <summary>
            /// Apl: Change the page size id.
            /// </summary>
            public static string cl0AppGenLeToolbarItemHintChangePageSize => "cl0AppGenLeToolbarItemHintChangePageSize";

            /// <summary>
            /// Apl: Copy items to the clipboard id.
            /// </summary>
            public static string cl0AppGenLeToolbarItemHintCopyItems => "cl0AppGenLeToolbarItemHintCopyItems";

            /// <summary>
            /// Apl: Cut items to the clipboard id.
            /// </summary>
            public static string cl0AppGenLeToolbarItemHintCutItems => "cl0AppGenLeToolbarItemHintCutItems";

            /// <summary>
            /// Apl: Delete Items id.
            /// </summary>
            public static string cl0AppGenLeToolbarItemHintDeleteItems => "cl0AppGenLeToolbarItemHintDeleteItems";

            #endregion Fields
        }
    }
}
