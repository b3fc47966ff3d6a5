/*
 * Exposes every resource identifier of the logic editor as one flat sequence of strings. Callers
 * read the static property ResourceHelper.ResourceIds.AvailableResourceIds and enumerate it, for
 * example to walk all ids in one pass. The property is an iterator over a fixed, hand-written list
 * of member references, so no collection is stored or shared between callers. The sequence always
 * has the same length and order: 427 entries, as written in the getter.
 */
namespace BelteVex.FSLogicEditor.LogicEditor.Resources
{
    using System.Collections.Generic;

    /// <summary>
    /// Handler for the resource identifiers.
    /// </summary>
    public static partial class ResourceHelper
    {
        /// <summary>
        /// Resource identifiers.
        /// </summary>
        public static partial class ResourceIds
        {
            /// <summary>
            /// Gets all available resource identifiers.
            /// </summary>
            public static IEnumerable<string> AvailableResourceIds
            {
                // Nothing in this getter runs when the property is read; it runs step by step as
                // the caller enumerates the result. Each new enumeration starts again at the first
                // entry, reads each member's value when it reaches it, and walks all 427 entries
                // if run to the end. Enumerations do not share a position, so two loops over the
                // property can run side by side. Entries are yielded as they are, with no check
                // for null, empty text or repeated values. A caller that needs counts, lookups or
                // many passes should copy the sequence once, for example with ToList, rather than
                // re-enumerate it.
                get
                {
                    yield return cl00LogicEditorForcingStopForcingModeQuestionDialogText;
                    yield return cl00LogicEditorForcingStopForcingModeQuestionDialogTitle;
                    // cl0Cancel, at index 2, follows the two cl00 entries because the character
                    // '0' comes before 'c' in the fourth position. Inserting a new id here shifts
                    // the index of every later entry by one.
                    yield return cl0Cancel;
                    // The eight cl0ChangeExecutionOrder_ entries occupy indices 3 to 10. Adding or
                    // removing one moves every entry from cl0EditPublicParamDlg_Title onward.
                    yield return cl0ChangeExecutionOrder_Caption;
                    yield return cl0ChangeExecutionOrder_ContextMenuCommand;
                    yield return cl0ChangeExecutionOrder_DesiredOrder;
                    yield return cl0ChangeExecutionOrder_FunctionBlock;
                    yield return cl0ChangeExecutionOrder_MoveDown;
                    yield return cl0ChangeExecutionOrder_MoveUp;
                    yield return cl0ChangeExecutionOrder_ShowWarning;
                    yield return cl0ChangeExecutionOrder_Warning;
                    yield return cl0EditPublicParamDlg_Title;
                    // Here the id with the _WithDetails suffix comes before its shorter base id,
                    // and the same holds on the next two pairs. This shows again that the written
                    // order, not a string comparison, decides positions.
                    yield return cl0ErrorExecutingCommand_WithDetails;
                    yield return cl0ErrorExecutingCommand;
                    yield return cl0ErrorUnspecifiedUserOperation_WithDetails;
                    yield return cl0ErrorUnspecifiedUserOperation;
                    // The five cl0ExecutionOrderNumbering entries sit at indices 16 to 20. The
                    // three with an underscore come before ...Hint and ...Label, which matches
                    // comparing '_' against the lowercase letter 'h'.
                    yield return cl0ExecutionOrderNumbering_Auto;
                    yield return cl0ExecutionOrderNumbering_ConsecutiveNumbers;
                    yield return cl0ExecutionOrderNumbering_NoConsecutiveNumbers;
                    yield return cl0ExecutionOrderNumberingHint;
                    yield return cl0ExecutionOrderNumberingLabel;
                    yield return cl0FunctionBlockMaxCountRestrictionCheckInfoText;
                    yield return cl0FunctionBlockMaxCountRestrictionCheckParameterName;
                    yield return cl0GroupFunctionBlockPassword;
                    yield return cl0GroupFunctionBlockPasswordDialogTitle;
                    yield return cl0GroupFunctionBlockPasswordNotCorrect;
                    yield return cl0GroupFunctionBlockReportCfbIsPasswordSaved;
                    yield return cl0GroupFunctionBlockReportCfbIsSafetySystem;
                    yield return cl0GroupFunctionBlockReTypePassword;
                    yield return cl0GroupFunctionBlockSettingsDialogBrowseIcons;
                    yield return cl0GroupFunctionBlockSettingsDialogCheckBoxEnablePasswordProtection;
                    yield return cl0GroupFunctionBlockSettingsDialogGroupBoxEnablePasswordProtectionTitle;
                    yield return cl0GroupFunctionBlockSettingsDialogGroupBoxFunctionBlockName;
                    yield return cl0GroupFunctionBlockSettingsDialogGroupBoxIconSelection;
                    yield return cl0GroupFunctionBlockSettingsDialogIsSafetySystem;
                    yield return cl0GroupFunctionBlockSettingsDialogPasswordIsEmpty;
                    yield return cl0GroupFunctionBlockSettingsDialogPasswordIsNotEqual;
                    yield return cl0GroupFunctionBlockSettingsDialogSelectTemplateIcons;
                    yield return cl0GroupFunctionBlockSettingsDialogTitle;
                    yield return cl0GroupFunctionBlockShowPassword;
                    yield return cl0HintUseTagnameOrFlexiloopEditorToChangeTagname;
                    yield return cl0IconSelectorDialogTitle;
                    // The five cl0Logicd entries, indices 42 to 46, precede the cl0LogicEditor
                    // entries. Compared without case, the letter 'd' comes before 'E' at the same
                    // position.
                    yield return cl0LogicdEditorForceModeContdownMessage;
                    yield return cl0LogicdEditorForceModeContdownMessageTitle;
                    yield return cl0LogicdEditorGroupedFunctionBlockCouldNotPlaceAnotherInput;
                    yield return cl0LogicdEditorGroupedFunctionBlockCouldNotPlaceAnotherInputOutputTitle;
                    yield return cl0LogicdEditorGroupedFunctionBlockCouldNotPlaceAnotherOutput;
                    yield return cl0LogicEditorAdjustPiBitsOverTagnameMessageBoxText;
                    yield return cl0LogicEditorAdjustPiBitsOverTagnameMessageBoxTitle;
                    yield return cl0LogicEditorApplicationDataDirectory;
                    yield return cl0LogicEditorCannotPasteItemsToManyPOBS;
                    yield return cl0LogicEditorCauseEffectMatrixControlPanelInputTitle;
                    yield return cl0LogicEditorCauseEffectMatrixControlPanelOutputTitle;
                    yield return cl0LogicEditorCauseEffectMatrixPageDockContentName;
                    yield return cl0LogicEditorCauseEffectMatrixRowColumnTitle;
                    yield return cl0LogicEditorCauseEffectMatrixUpdateButtonText;
                    yield return cl0LogicEditorCfbCrcHasChanged;
                    yield return cl0LogicEditorCfbIsPartOfSafetySystemAndNotEditable;
                    // The two ContextMenu_ entries come before ContextMenuCopy. This follows the
                    // same underscore-before-letter placement used for the other suffixed groups.
                    yield return cl0LogicEditorContextMenu_AddPublicParameter;
                    yield return cl0LogicEditorContextMenu_EditPublicParameter;
                    yield return cl0LogicEditorContextMenuCopy;
                    yield return cl0LogicEditorContextMenuCut;
                    yield return cl0LogicEditorContextMenuDelete;
                    yield return cl0LogicEditorContextMenuEdit;
                    yield return cl0LogicEditorContextMenuPaste;
                    yield return cl0LogicEditorCouldNotAddNewJumpAddressSource;
                    yield return cl0LogicEditorCouldNotAddNewJumpAddressSourceTitle;
                    yield return cl0LogicEditorCouldNotAddNewPage;
                    yield return cl0LogicEditorCouldNotAddNewPageMessageBoxTitle;
                    yield return cl0LogicEditorCouldNotDeleteCustomFunctionBlockFromTree;
                    yield return cl0LogicEditorCouldNotGroupeItemsContainsNoFunctionBlockIsSelected;
                    yield return cl0LogicEditorCouldNotGroupeItemsContainsNotGroupableItems;
                    yield return cl0LogicEditorCouldNotImportCustomFunctionBlockFileExists;
                    yield return cl0LogicEditorCouldNotPasteNotGroupableItems;
                    yield return cl0LogicEditorCouldNotPasteNotSupportedFunctionBlocks;
                    yield return cl0LogicEditorCouldNotSaveConfigToRiBecauseItIsToLarge;
                    yield return cl0LogicEditorCouldNotStartSimulationModeBecauseBitsWithSourceTypeNotUsedAreInUse;
                    yield return cl0LogicEditorCouldNotStartSimulationModeWhileConfigInvalid;
                    yield return cl0LogicEditorCouldNotStartSimulationModeWhileConfigInvalidDialogTitle;
                    yield return Cl0LogicEditorCustomToolbarAddDestinationJumpAddressToolTipText;
                    yield return Cl0LogicEditorCustomToolbarAddDestinationJumpAddressToolTipTitle;
                    yield return Cl0LogicEditorCustomToolbarAddRoughPaperToolTipText;
                    yield return Cl0LogicEditorCustomToolbarAddRoughPaperToolTipTitle;
                    yield return Cl0LogicEditorCustomToolbarAddSourceJumpAddressToolTipText;
                    yield return Cl0LogicEditorCustomToolbarAddSourceJumpAddressToolTipTitle;
                    yield return Cl0LogicEditorCustomToolbarClipBoardToolTipText;
                    yield return Cl0LogicEditorCustomToolbarClipBoardToolTipTitle;
                    yield return Cl0LogicEditorCustomToolbarDeleteItemToolTipText;
                    yield return Cl0LogicEditorCustomToolbarDeleteItemToolTipTitle;
                    yield return Cl0LogicEditorCustomToolbarPageNoteToolTipText;
                    yield return Cl0LogicEditorCustomToolbarPageNoteToolTipTitle;
                    // Lowercase cl0LogicEditor ids resume here at index 91, right after the
                    // uppercase block.
                    yield return cl0LogicEditorDoYouReallyWantToDeleteCustomFunctionBlockFromTree;
                    yield return cl0LogicEditorDoYouReallyWantToEnterFunctionBlockEditingMode;
                    yield return cl0LogicEditorDoYouWantToImportCustomFunctionBlocks;
                    yield return cl0LogicEditorDoYouWantToImportCustomFunctionBlocksTitle;
                    yield return cl0LogicEditorEaOverviewChapterEaModul;
                    yield return cl0LogicEditorEaOverviewChapterEaOverview;
                    yield return cl0LogicEditorEditabilityProtected;
                    // The five EditorAreaContextMenu entries occupy indices 98 to 102.
                    yield return cl0LogicEditorEditorAreaContextMenuForceHigh;
                    yield return cl0LogicEditorEditorAreaContextMenuForceLow;
                    yield return cl0LogicEditorEditorAreaContextMenuForceToDefault;
                    yield return cl0LogicEditorEditorAreaContextMenuGoToPage;
                    yield return cl0LogicEditorEditorAreaContextMenuGroupItems;
                    yield return cl0LogicEditorEditorAreaCouldNotFindImageBitWithID;
                    yield return cl0LogicEditorEditorAreaCouldNotFindPobWithID;
                    yield return cl0LogicEditorEditorAreaCouldNotInsertLineErrorTitle;
                    yield return cl0LogicEditorEditorAreaDoYouWantToDeleteItemsOnPage;
                    yield return cl0LogicEditorEditorAreaDoYouWantToDeletePage;
                    yield return cl0LogicEditorEditorAreaForceModeCouldNotStart;
                    yield return cl0LogicEditorEditorAreaForceModeCouldNotStartDeviceConfigIsNotInDevice;
                    yield return cl0LogicEditorEditorAreaForceModeCouldNotStartDeviceIsLocked;
                    yield return cl0LogicEditorEditorAreaForceModeCouldNotStartDeviceIsVerfified;
                    yield return cl0LogicEditorEditorAreaForceModeCouldNotStartDeviceNotRunning;
                    yield return cl0LogicEditorEditorAreaForceModeCouldNotStartDialogTitle;
                    yield return cl0LogicEditorEditorAreaForceModeDeviceForceModeTime;
                    yield return cl0LogicEditorEditorAreaForceModeResetVerifiedStateDialogText;
                    yield return cl0LogicEditorEditorAreaForceModeResetVerifiedStateDialogTitle;
                    yield return cl0LogicEditorEditorAreaFunctionBlockHintNoParamter;
                    yield return cl0LogicEditorEditorAreaImageBitNotAssigned;
                    yield return cl0LogicEditorEditorAreaJumpAddressLabelTextIsAlreadyUsed;
                    yield return cl0LogicEditorEditorAreaNotAllowedLoopBackConnection;
                    yield return cl0LogicEditorEditorAreaNotAllowedLoopBackConnectionGfb;
                    yield return cl0LogicEditorEditorAreaNoValidJumpAddressAvailable;
                    yield return cl0LogicEditorEditorAreaOnlineOperationsProviderLeaveForceModeInSeconds;
                    yield return cl0LogicEditorEditorAreaOutputIsAlreadyUsed;
                    yield return cl0LogicEditorEditorAreaPleaseenterJumpAddressText;
                    yield return cl0LogicEditorEditorAreaReplaceItem;
                    yield return cl0LogicEditorEditorAreaReplaceItemDialogCaption;
                    yield return cl0LogicEditorEditorAreaRouteFastShutOffOnlyBitRoutable;
                    yield return cl0LogicEditorEditorAreaRouteFastShutOffOnlyBitsFromOneModule;
                    yield return cl0LogicEditorEditorAreaRouteFastShutOffOnlyOneBitWithSameOffsetRoutable;
                    yield return cl0LogicEditorEditorAreaRouteFunctionBlockInputToOutput;
                    yield return cl0LogicEditorEditorAreaRouteInputCouldOnlyConnectedFromOneSource;
                    yield return cl0LogicEditorEditorAreaRouteInputToOutputDirectlyNotAllowed;
                    yield return cl0LogicEditorEditorAreaRouteOnlyOneOutputCanConnect;
                    yield return cl0LogicEditorEditorAreaRouteOutputOnlyGetInformationFromOneSource;
                    yield return cl0LogicEditorEditorAreaRouteSameConnectionTypesNotAllowed;
                    yield return cl0LogicEditorEditorCancelButton;
                    yield return cl0LogicEditorEditorCloseButton;
                    yield return cl0LogicEditorEditorCreateJumpAddressContextMenu;
                    yield return cl0LogicEditorEditorCreateJumpAddressDialogTitle;
                    yield return cl0LogicEditorEditorCreateJumpAddressPleaseEnterJumpAddressLabel;
                    yield return cl0LogicEditorEditorDialogTitle;
                    yield return cl0LogicEditorEditorGoToJumpAddressSourceText;
                    yield return cl0LogicEditorEditorOkButton;
                    yield return cl0LogicEditorEditorPasteItemCannotPasteHere;
                    yield return cl0LogicEditorEditorProcessImageBitNotAvailableInProcessImage;
                    yield return cl0LogicEditorEditorProcessImageBitNotAvailableInProcessImageHint;
                    yield return cl0LogicEditorEditorProtectPageContextMenu;
                    yield return cl0LogicEditorEditorProtectPageVisibilityContextMenu;
                    yield return cl0LogicEditorEditorProtectRemovePageContextMenu;
                    yield return cl0LogicEditorEditorRemovePageVisibilityContextMenu;
                    yield return cl0LogicEditorEditorRenamedPageAlreadyExist;
                    yield return cl0LogicEditorEditorReportTitle;
                    yield return cl0LogicEditorEditorSearchFunctionBlockDescriptionLabel;
                    yield return cl0LogicEditorEditorSearchFunctionBlockDialogTitle;
                    yield return cl0LogicEditorEditorSearchFunctionBlockEnteredFbIncorrect;
                    yield return cl0LogicEditorEditorSelectJumpAddressContextMenu;
                    yield return cl0LogicEditorEditorSelectJumpAddressDialogTitle;
                    yield return cl0LogicEditorEditorTestFunctionsProviderActivationFile;
                    yield return cl0LogicEditorEditorViewDefaultPageDescription;
                    yield return cl0LogicEditorErrorLoginPageProtection;
                    yield return cl0LogicEditorErrorUnableToAddPublicParameterItExistsAlready;
                    yield return cl0LogicEditorExportPathCauseEffectMatrix;
                    // The cl0LogicEditorForce... and cl0LogicEditorForcing... ids here sort after
                    // cl0LogicEditorExportPath... and before cl0LogicEditorFso.... They are not
                    // placed with the EditorAreaForceMode ids at indices 108 to 116, because the
                    // full identifiers differ earlier.
                    yield return cl0LogicEditorForceParamterDialogTitle;
                    yield return cl0LogicEditorForcingToolBarTriggerForceButtonHint;
                    yield return cl0LogicEditorFsoConfigInvalidMessageText;
                    yield return cl0LogicEditorFsoConfigInvalidMessageTitle;
                    yield return cl0LogicEditorFsoModuleNotSupportBypass;
                    // The five FunctionBlockConfiguration entries occupy indices 169 to 173, with
                    // the Warnings, Invalid and Valid variants in alphabetical order.
                    yield return cl0LogicEditorFunctionBlockConfigurationHasWarningsInfoLineText;
                    yield return cl0LogicEditorFunctionBlockConfigurationHasWarningsInfoLineToolTipText;
                    yield return cl0LogicEditorFunctionBlockConfigurationIsInvalidInfoLineText;
                    yield return cl0LogicEditorFunctionBlockConfigurationIsInvalidInfoLineToolTipText;
                    yield return cl0LogicEditorFunctionBlockConfigurationIsValidInfoLineText;
                    yield return cl0LogicEditorFunctionBlockGroupDockContentName;
                    yield return cl0LogicEditorFunctionBlockListDockContentName;
                    yield return cl0LogicEditorFunctionBlockOnlineStatus;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusAp1StBdcLeft;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusAp1StBdcReached;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusAp2StBdcLeft;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusAp2StBdcReached;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApActive;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApBackward;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApCaptureTimeRunning;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApDiscrepant;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApDiscrepantAndCaptureTimeRunning;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApEdgeDetect;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApError;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApForward;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApFunctestRequired;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApInactive;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApMonitoringDisabled;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApMutingActive;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApNoEdgeDetect;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApOffDelayWait;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApOnDelayWait;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApOperating;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApOverflow;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApOverrunCamLeft;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApOverrunCamReached;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApOvrRequired;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApReleaseTimeRunning;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApResetRestartRequired;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApResetRestartUnlocked;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApRestartRestartLocked;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApRunning;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApRunUpCamReached;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApStopped;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApTdcLeft;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApTdcReached;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApUmsStatus;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApUmValid;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApUnderflow;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApValve1Active;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApValve2Active;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApWaitForFeedback;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApWaitForStart;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApWaitForStop;
                    yield return cl0LogicEditorFunctionBlockOnlineStatusApWaitTimeRunning;
                    // The six FunctionBlockPreview... entries before the dock-content name, plus
                    // the InOutUsedOnPage entry, occupy indices 219 to 225.
                    yield return cl0LogicEditorFunctionBlockPreviewBarChartHeaderCaptionLeft;
                    yield return cl0LogicEditorFunctionBlockPreviewBarChartHeaderCaptionRight;
                    yield return cl0LogicEditorFunctionBlockPreviewBarChartLeftMaxUnit;
                    yield return cl0LogicEditorFunctionBlockPreviewBarChartLeftUnit;
                    yield return cl0LogicEditorFunctionBlockPreviewBarChartUnitMs;
                    yield return cl0LogicEditorFunctionBlockPreviewDockContentName;
                    yield return cl0LogicEditorFunctionBlockPreviewInOutUsedOnPage;
                    // The four FunctionBlockSelector entries occupy indices 226 to 229.
                    yield return cl0LogicEditorFunctionBlockSelectorCustomFunctionBlockCategory;
                    yield return cl0LogicEditorFunctionBlockSelectorDeleteCustomFunctionBlock;
                    yield return cl0LogicEditorFunctionBlockSelectorRefreshCustomFunctionBlocks;
                    yield return cl0LogicEditorFunctionBlockSelectorSafetySystemCfbCategory;
                    yield return cl0LogicEditorFunctionBlockTargetTextDescription;
                    yield return cl0LogicEditorGroupedFunctionBlockEditModeInfoText;
                    yield return cl0LogicEditorGroupedFunctionBlockEditModeInfoTextHeadline;
                    yield return cl0LogicEditorGroupedFunctionBlockInputTreeItem;
                    yield return cl0LogicEditorGroupedFunctionBlockInputTreePublicParameters;
                    yield return cl0LogicEditorGroupedFunctionBlockInputTreeSummary;
                    yield return cl0LogicEditorGroupedFunctionBlockInputTreeTitle;
                    yield return cl0LogicEditorGroupedFunctionBlockOutputTreeItem;
                    yield return cl0LogicEditorGroupedFunctionBlockOutputTreeTitle;
                    yield return cl0LogicEditorGroupedFunctionBlockReadOnlyModeInfoText;
                    yield return cl0LogicEditorGroupedFunctionBlockReadOnlyModeInfoTextHeadline;
                    yield return cl0LogicEditorGroupedFunctionBlockToolStripButtonEditMode;
                    yield return cl0LogicEditorGroupedFunctionBlockToolStripButtonSaveCustomFunctionBlock;
                    yield return cl0LogicEditorGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle;
                    yield return cl0LogicEditorGroupedFunctionCouldNotCreateGroupedFunctionBlockReachedInOutLimit;
                    yield return cl0LogicEditorGroupedFunctionCouldNotSaveAsCustomBlockNameExisting;
                    yield return cl0LogicEditorGroupedFunctionCouldNotSaveAsCustomBlockNameExistingTitle;
                    yield return cl0LogicEditorGroupedFunctionCouldNotSaveAsGroupedBlockNameExisting;
                    yield return cl0LogicEditorGroupedFunctionCouldNotSaveAsGroupedBlockNameExistingTitle;
                    // The Hint entries here are at indices 249 to 251. They sort after the
                    // Grouped... ids because 'H' follows 'G'.
                    yield return cl0LogicEditorHintLogicAreaDockContentName;
                    yield return cl0LogicEditorHintPleaseAddPublicParametersViaContextMenu;
                    yield return cl0LogicEditorHintPleaseEditNameInline;
                    yield return cl0LogicEditorHostDeviceValuesDifferentToConfigurationValues;
                    yield return cl0LogicEditorInOutSelectorJumpAddressItemTitleInTree;
                    yield return cl0LogicEditorInputDiagnoseSelectorDockContentName;
                    yield return cl0LogicEditorInputSelectorDockContentName;
                    yield return cl0LogicEditorLogGeneratorDefaultMessage;
                    yield return cl0LogicEditorLogicIsInvalidPleaseCheckTheLogic;
                    yield return cl0LogicEditorLogicIsInvalidPleaseCheckTheLogicTitle;
                    yield return cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlock;
                    yield return cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockDetail;
                    yield return cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockNoFbInside;
                    yield return cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockTitle;
                    // The three Cfb-related entries that follow, including OriginalCfbCrc, occupy
                    // indices 263 to 265.
                    yield return cl0LogicEditorOldCfbDetected;
                    yield return cl0LogicEditorOriginalCfbCrc;
                    yield return cl0LogicEditorOriginalCfbCrcNotAvailable;
                    yield return cl0LogicEditorOutputSelectorDockContentName;
                    yield return cl0LogicEditorPageNoteDialogTitle;
                    yield return cl0LogicEditorPartialAppPage;
                    yield return cl0LogicEditorPlausibilityCheckReport;
                    yield return cl0LogicEditorPlausibilityReportText;
                    yield return cl0LogicEditorPlausibilityReportTextWithoutUI;
                    yield return cl0LogicEditorPleaseDefineAnNameForCustomFunctionBlock;
                    yield return cl0LogicEditorPreviewWindowInputOutputBitConnectedTo;
                    yield return cl0LogicEditorPreviewWindowInputOutputBitDescription;
                    yield return cl0LogicEditorPreviewWindowInputOutputBitInternalItemNumber;
                    yield return cl0LogicEditorPreviewWindowInputOutputBitManufacturer;
                    yield return cl0LogicEditorPreviewWindowInputOutputBitModuleAddress;
                    yield return cl0LogicEditorPreviewWindowInputOutputBitModuleName;
                    yield return cl0LogicEditorPreviewWindowInputOutputBitSubTitle;
                    yield return cl0LogicEditorPreviewWindowInputOutputBitTagName;
                    yield return cl0LogicEditorPreviewWindowInputOutputBitTitle;
                    yield return cl0LogicEditorPrintPreviewDialogWindowTitle;
                    yield return cl0LogicEditorProtectedAs;
                    yield return cl0LogicEditorProtectedVisibilityAs;
                    yield return cl0LogicEditorRenamePageDialogTitle;
                    yield return cl0LogicEditorRenamePiBitDialogTitle;
                    // The five Report_ entries, indices 287 to 291, precede ReportChapter... and
                    // the ReportCol... entries. This matches comparing '_' against the lowercase
                    // 'c' that follows "Report".
                    yield return cl0LogicEditorReport_SafetySystemName;
                    yield return cl0LogicEditorReport_SafetySystemPagesImported;
                    yield return cl0LogicEditorReport_SafetySystemProductCode;
                    yield return cl0LogicEditorReport_SafetySystemTicket;
                    yield return cl0LogicEditorReport_SafetySystemVersion;
                    yield return cl0LogicEditorReportChapterGeneralErrors;
                    yield return cl0LogicEditorReportColCfbVerified;
                    yield return cl0LogicEditorReportColComment;
                    yield return cl0LogicEditorReportColCrc;
                    yield return cl0LogicEditorReportColModifiedExtern;
                    yield return cl0LogicEditorReportColModifiedIntern;
                    yield return cl0LogicEditorReportColModifiedOrder;
                    yield return cl0LogicEditorReportColModifiedParam;
                    yield return cl0LogicEditorReportColPage;
                    yield return cl0LogicEditorReportColPageVerified;
                    yield return cl0LogicEditorReportColPartialVerificationInfo;
                    yield return cl0LogicEditorReportColPublicParamFunctionblock;
                    yield return cl0LogicEditorReportColPublicParamFunctionblockID;
                    yield return cl0LogicEditorReportColPublicParamName;
                    yield return cl0LogicEditorReportColPublicParamValue;
                    yield return cl0LogicEditorReportFunctionBlockDescriptionTableFailureText;
                    yield return cl0LogicEditorReportFunctionBlockDescriptionTableInput;
                    yield return cl0LogicEditorReportFunctionBlockDescriptionTableName;
                    yield return cl0LogicEditorReportFunctionBlockDescriptionTableNumber;
                    yield return cl0LogicEditorReportFunctionBlockDescriptionTableOutput;
                    yield return cl0LogicEditorReportFunctionBlockDescriptionTableParameter;
                    yield return cl0LogicEditorReportFunctionBlockDescriptionTableSettings;
                    yield return cl0LogicEditorReportFunctionBlockDescriptionTableValue;
                    yield return cl0LogicEditorReportFunctionBlockInputOutputNotConnected;
                    yield return cl0LogicEditorReportNo;
                    yield return cl0LogicEditorReportPartialVerificationSummary;
                    yield return cl0LogicEditorReportYes;
                    yield return cl0LogicEditorRerouteLinesOnPage;
                    yield return cl0LogicEditorRestrictionCheckParkingAreaEmptyChapterTitle;
                    yield return cl0LogicEditorRestrictionCheckParkingAreaEmptyText;
                    yield return cl0LogicEditorRoughPaperItemToolTipText;
                    yield return cl0LogicEditorRoughPaperItemToolTipTitle;
                    yield return cl0LogicEditorRoughPaperTextEditorUiDialogTitle;
                    yield return cl0LogicEditorRoutingLineRestrictionsConnectionIsNotSupported;
                    yield return cl0LogicEditorRunnigHeadDialogText;
                    yield return cl0LogicEditorRunnigHeadDialogTitle;
                    yield return cl0LogicEditorSafetySystemPage;
                    yield return cl0LogicEditorSetGroupedFunctionBlockTitle;
                    yield return cl0LogicEditorSetNewInOutNameContextMenuItem;
                    yield return cl0LogicEditorSetNewInOutNameDialogTitle;
                    yield return cl0LogicEditorSetNewJumpAddressTagNameDialogTitle;
                    // The three SimulationToolbarTooltip entries occupy indices 333 to 335.
                    yield return cl0LogicEditorSimulationToolbarTooltipResetSimulation;
                    yield return cl0LogicEditorSimulationToolbarTooltipStartStopSteppingThroughLogic;
                    yield return cl0LogicEditorSimulationToolbarTooltipStepForward;
                    yield return cl0LogicEditorSummaryPageDockContentName;
                    yield return cl0LogicEditorToolbarItemDeviceValuesDifferentToConfigurationValues;
                    yield return cl0LogicEditorToolbarItemGridStyle;
                    yield return cl0LogicEditorToolbarItemGridStyleMaximum;
                    yield return cl0LogicEditorToolbarItemGridStyleMedium;
                    yield return cl0LogicEditorToolbarItemGridStyleNone;
                    yield return cl0LogicEditorToolbarItemGridStyleSmall;
                    yield return cl0LogicEditorToolbarItemHideFbParamNoteInEditorView;
                    yield return cl0LogicEditorToolbarItemHideInOutTagNamesofItemsInEditorView;
                    yield return cl0LogicEditorToolbarItemHintAddPage;
                    yield return cl0LogicEditorToolbarItemHintChangePageSize;
                    yield return cl0LogicEditorToolbarItemHintCopyItems;
                    yield return cl0LogicEditorToolbarItemHintCutItems;
                    yield return cl0LogicEditorToolbarItemHintDeleteItems;
                    yield return cl0LogicEditorToolbarItemHintDeviceValuesDifferentToConfigurationValues;
                    yield return cl0LogicEditorToolbarItemHintDotStyle;
                    yield return cl0LogicEditorToolbarItemHintEditMarker;
                    yield return cl0LogicEditorToolbarItemHintExportCauseEffectMatrix;
                    yield return cl0LogicEditorToolbarItemHintForcing;
                    yield return cl0LogicEditorToolbarItemHintForcingStop;
                    yield return cl0LogicEditorToolbarItemHintLineStyle;
                    yield return cl0LogicEditorToolbarItemHintPasteItems;
                    yield return cl0LogicEditorToolbarItemHintPrintPage;
                    yield return cl0LogicEditorToolbarItemHintRedo;
                    yield return cl0LogicEditorToolbarItemHintRemovePage;
                    yield return cl0LogicEditorToolbarItemHintRenamePage;
                    yield return cl0LogicEditorToolbarItemHintSimulation;
                    yield return cl0LogicEditorToolbarItemHintStopForcing;
                    yield return cl0LogicEditorToolbarItemHintStopSimulation;
                    yield return cl0LogicEditorToolbarItemHintUndo;
                    yield return cl0LogicEditorToolbarItemSearchFb;
                    yield return cl0LogicEditorToolbarItemShowFbParamNoteInEditorView;
                    yield return cl0LogicEditorToolbarItemShowGrid;
                    yield return cl0LogicEditorToolbarItemShowInOutTagNamesofItemsInEditorView;
                    yield return cl0LogicEditorToolbarItemSignalProvider;
                    yield return cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewChecked;
                    yield return cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewText;
                    yield return cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewUnChecked;
                    yield return cl0LogicEditorUltraTabbedMdiMenuItemCancel;
                    yield return cl0LogicEditorUltraTabbedMdiMenuItemMoveToNextGroup;
                    yield return cl0LogicEditorUltraTabbedMdiMenuItemMoveToPreviousGroup;
                    yield return cl0LogicEditorUltraTabbedMdiMenuItemNewHorizontalGroup;
                    yield return cl0LogicEditorUltraTabbedMdiMenuItemNewVerticalGroup;
                    yield return cl0LogicEditorUltraTabbedMdiTabManagerScrollFirst;
                    yield return cl0LogicEditorUltraTabbedMdiTabManagerScrollLast;
                    yield return cl0LogicEditorUltraTabbedMdiTabManagerScrollNext;
                    yield return cl0LogicEditorUltraTabbedMdiTabManagerScrollNextPage;
                    yield return cl0LogicEditorUltraTabbedMdiTabManagerScrollPrevious;
                    yield return cl0LogicEditorUltraTabbedMdiTabManagerScrollPreviousPage;
                    yield return cl0LogicEditorUltraTabbedMdiTabManagerTabListButton;
                    yield return cl0LogicEditorUltraWinDocContextMenuDockable;
                    yield return cl0LogicEditorUltraWinDocContextMenuFloating;
                    yield return cl0LogicEditorUltraWinDocContextMenuHide;
                    yield return cl0LogicEditorUltraWinDockContextMenuAutoHide;
                    yield return cl0LogicEditorUltraWinDocPaneButtonToolTipMenu;
                    yield return cl0LogicEditorUltraWinDocPaneButtonToolTipPin;
                    yield return cl0LogicEditorUltraWinDocPaneButtonToolTipUnpin;
                    yield return cl0LogicEditorUnableToVerifyDueToInvisiblePasswordProtectedCfbs;
                    yield return cl0LogicEditorUnlockPageProtectionContextMenu;
                    yield return cl0LogicEditorUnsupportedDataForADragDropDataObject;
                    yield return cl0LogicEditorVisibilityProtected;
                    yield return cl0LoginPageProt_Password;
                    yield return cl0LoginPageProt_ShowAsPlainText;
                    yield return cl0Ok;
                    yield return cl0Progress_DownloadInsufficientRights;
                    yield return cl0SequenceGeneratorCurrentTime;
                    yield return cl0SequenceGeneratorUserDefinedIteration;
                    yield return cl0SimulationDllErrorCodesDeviceNotConfigured;
                    yield return cl0SimulationDllErrorCodesDeviceNotInitialized;
                    yield return cl0SimulationDllErrorCodesInvalidBlockNumber;
                    yield return cl0SimulationDllErrorCodesInvalidParamString;
                    yield return cl0SimulationDllErrorCodesToLessParamter;
                    yield return cl0SimulationDllErrorCodesToMutchParamter;
                    yield return cl0SimulationDllErrorCouldNotReadBlock;
                    yield return cl0WarningUnableToSynchronizePublicParameters;
                    // The three cl1 entries, indices 411 to 413, follow every cl0 entry because
                    // '1' comes after '0'.
                    yield return cl1MocSbusLocalInIsUsedByAnotherModule;
                    yield return cl1MocSbusLocalOutIsUsedByAnotherModule;
                    yield return cl1SequenceGeneratorIterationButtonText;
                    // The two clo0 entries, indices 414 and 415, come after the cl1 entries
                    // because the letter 'o' follows the digit '1'. They are the last entries
                    // placed in alphabetical position.
                    yield return clo0LogicEditorForcingInfoHtmlHeader1;
                    yield return clo0LogicEditorForcingInfoHtmlText1;
                    // The eleven entries from here to the end, indices 416 to 426, are not in
                    // alphabetical position; cl0YesButton, for example, sits among cl0LogicEditor
                    // ids. Adding an id at the end leaves every earlier index unchanged. Inserting
                    // it in sorted position above would shift all later indices.
                    yield return cl0LogicEditorSetPageToVerifiedContextMenu;
                    yield return cl0LogicEditorSetPageVerifiedQuestion;
                    yield return cl0LogicEditorVerifyPageReportDialog;
                    yield return cl0YesButton;
                    yield return cl0LogicEditorSetPageVerifiedResult;
                    yield return cl0LogicEditorHintErrorsNeedToBeFixed;
                    yield return cl0LogicEditorEditorReportWarningTitle;
                    yield return cl0LogicEditorPlausibilityReportWarningText;
                    yield return cl0LogicEditorRoughPaperDlgShowLineBreak;
                    yield return cl0LogicEditorRoughPaperDlgLineBreakHint;
                    // This is the last entry, at index 426, which gives the total of 427. After it
                    // the getter's body ends, so the enumeration stops and the next MoveNext
                    // returns false.
                    yield return cl0LogicEditorRoughPaperDlgAdjustNoteBox;
                }
            }
        }
    }
}
