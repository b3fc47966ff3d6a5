/*
 * Exposes an ordered sequence of resource identifier strings through one static, read-only
 * iterator property on the nested ResourceHelper.ResourceIds class. The getter streams 381 values
 * in the order written: 33 names starting cl_AppGen_, 346 starting cl0 and 2 starting cl1. Nothing
 * is computed or cached; each identifier is read when enumeration reaches it, and each new
 * enumeration starts again at the first entry. Code that indexes, searches or counts the sequence
 * walks it from the top, so an entry's position depends only on the order of these lines.
 */
namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Resources {
    
    
    /// <summary>
    ///Auto-generated resource class
    /// </summary>
    public static partial class ResourceHelper {
        /// <summary>
        /// Resource IDs
        /// </summary>
        public static partial class ResourceIds {
            /// <summary>
            /// AvailableResourceIds
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> AvailableResourceIds {
                // The getter is a C# iterator, so reading the property runs none of these lines;
                // they run one at a time as the caller's MoveNext advances. Each enumeration
                // restarts at the top, and each access to the property returns a new sequence that
                // can be walked on its own. Membership tests cost up to 381 comparisons. For
                // example, Contains on a value that is not listed compares against all 381 entries
                // before returning false. A caller that checks often can copy the sequence into a
                // set once.
                get {
                    // This is index 0. First() runs only this step and stops, so none of the later
                    // lines run. Each bare name binds by normal C# lookup to a member visible from
                    // ResourceIds or its enclosing ResourceHelper, and it must convert to string
                    // for this yield to compile. The iterator passes values through without
                    // filtering, so a null member would appear in the output as null. Two members
                    // holding the same string would also both appear, even though no name is
                    // listed twice here.
                    yield return cl_AppGen_Connections;
                    yield return cl_AppGen_DoNotShowAgain;
                    // The twelve cl_AppGen_EaOverviewTable_ names take indexes 2 through 13, so
                    // Skip(2).Take(12) returns exactly this block. Inserting any name above this
                    // line moves every later index up by one. Code that slices the sequence by
                    // position must change with it.
                    yield return cl_AppGen_EaOverviewTable_Input;
                    yield return cl_AppGen_EaOverviewTable_InputSource;
                    yield return cl_AppGen_EaOverviewTable_Inverted;
                    yield return cl_AppGen_EaOverviewTable_Name;
                    yield return cl_AppGen_EaOverviewTable_NotConnected;
                    yield return cl_AppGen_EaOverviewTable_NotInverted;
                    yield return cl_AppGen_EaOverviewTable_Number;
                    yield return cl_AppGen_EaOverviewTable_Output;
                    yield return cl_AppGen_EaOverviewTable_OutputTarget;
                    yield return cl_AppGen_EaOverviewTable_Settings;
                    yield return cl_AppGen_EaOverviewTable_Type;
                    yield return cl_AppGen_EaOverviewTable_Unnamed;
                    // Index 14, followed by index 15 on the next line. Between the EaOverviewTable
                    // block and the ResourceUsage block, entries are ordered by name and not by
                    // topic.
                    yield return cl_AppGen_InfoTabMemoryUsageCaption;
                    yield return cl_AppGen_ReportGeneralErrorTitle;
                    // The eight cl_AppGen_ResourceUsage_ names ending in _exceeded take indexes 16
                    // through 23. They stay adjacent because their shared prefix keeps them
                    // together under name ordering.
                    yield return cl_AppGen_ResourceUsage_ConfigRAMSize_exceeded;
                    yield return cl_AppGen_ResourceUsage_ConfigStreamDataSize_exceeded;
                    yield return cl_AppGen_ResourceUsage_DiagspaceSectionRAMSize_exceeded;
                    yield return cl_AppGen_ResourceUsage_MaxPointerTableSize_exceeded;
                    yield return cl_AppGen_ResourceUsage_NVWorkspaceSectionRAMSize_exceeded;
                    yield return cl_AppGen_ResourceUsage_ProcessDataSectionRAMSize_exceeded;
                    yield return cl_AppGen_ResourceUsage_ProcessingTimeForNFExecution_exceeded;
                    yield return cl_AppGen_ResourceUsage_WorkspaceSectionRAMSize_exceeded;
                    // Index 24. The bare cl_AppGen_ResourceUsage comes after its eight longer
                    // variants, although an ordinal comparison would sort a prefix before longer
                    // names that start with it. The output is therefore not in ordinal order.
                    // Callers that need sorted data must sort it themselves and must not
                    // binary-search the raw sequence.
                    yield return cl_AppGen_ResourceUsage;
                    // The six Restriction names take indexes 25 through 30 as three pairs. In each
                    // pair the InfoText name comes before the Title name, which matches
                    // case-insensitive order ('i' before 't'). Adding another pair in this range
                    // shifts every later index by two.
                    yield return cl_AppGen_RestrictionDisabledConnectionsInfoText;
                    yield return cl_AppGen_RestrictionDisabledConnectionsTitle;
                    yield return cl_AppGen_RestrictionMaxExecutionTimeReachedInfoText;
                    yield return cl_AppGen_RestrictionMaxExecutionTimeReachedTitle;
                    yield return cl_AppGen_RestrictionMaxMemoryReachedInfoText;
                    yield return cl_AppGen_RestrictionMaxMemoryReachedTitle;
                    yield return cl_AppGen_UsabilityOfInsertableFeReachedDialogInfoText;
                    yield return cl_AppGen_UsabilityOfInsertableFeReachedDialogTitle;
                    // Index 33 is the first cl0 name. All cl_AppGen_ names come first, although
                    // '_' (95) has a higher character code than '0' (48), so an ordinal sort would
                    // reverse the two groups. Code that assumes cl0 names come first would be
                    // wrong by 33 positions.
                    yield return cl0AppGenLeApplicationDataDirectory;
                    yield return cl0AppGenLeCannotPasteItemsToManyPOBS;
                    yield return cl0AppGenLeCauseEffectMatrixControlPanelInputTitle;
                    yield return cl0AppGenLeCauseEffectMatrixControlPanelOutputTitle;
                    yield return cl0AppGenLeCauseEffectMatrixPageDockContentName;
                    yield return cl0AppGenLeCauseEffectMatrixUpdateButtonText;
                    // The five ContextMenu names take indexes 39 through 43. They are plain menu
                    // labels, listed case-insensitively: Copy, Cut, Delete, Edit, Paste.
                    yield return cl0AppGenLeContextMenuCopy;
                    yield return cl0AppGenLeContextMenuCut;
                    yield return cl0AppGenLeContextMenuDelete;
                    yield return cl0AppGenLeContextMenuEdit;
                    yield return cl0AppGenLeContextMenuPaste;
                    // Indexes 44 through 54 hold eleven CouldNot names. Two messages on the
                    // following lines have matching Title names placed right after them
                    // (JumpAddressSource at 44/45 and the page pair at 46/47). The remaining seven
                    // messages have no partner in this list.
                    yield return cl0AppGenLeCouldNotAddNewJumpAddressSource;
                    yield return cl0AppGenLeCouldNotAddNewJumpAddressSourceTitle;
                    yield return cl0AppGenLeCouldNotAddNewPage;
                    yield return cl0AppGenLeCouldNotAddNewPageMessageBoxTitle;
                    yield return cl0AppGenLeCouldNotDeleteCustomFunctionBlockFromTree;
                    yield return cl0AppGenLeCouldNotGroupeItemsContainsNoFunctionBlockIsSelected;
                    yield return cl0AppGenLeCouldNotGroupeItemsContainsNotGroupableItems;
                    yield return cl0AppGenLeCouldNotImportCustomFunctionBlockFileExists;
                    yield return cl0AppGenLeCouldNotPasteNotGroupableItems;
                    yield return cl0AppGenLeCouldNotPasteNotSupportedFunctionBlocks;
                    yield return cl0AppGenLeCouldNotStartSimulationModeWhileConfigInvalid;
                    // The ten CustomToolbar names take indexes 55 through 64 as five pairs, each
                    // with ToolTipText before ToolTipTitle. Pairing by position works only while
                    // this order holds. Keep each Text entry immediately before its Title if code
                    // zips them together.
                    yield return cl0AppGenLeCustomToolbarAddDestinationJumpAddressToolTipText;
                    yield return cl0AppGenLeCustomToolbarAddDestinationJumpAddressToolTipTitle;
                    yield return cl0AppGenLeCustomToolbarAddRoughPaperToolTipText;
                    yield return cl0AppGenLeCustomToolbarAddRoughPaperToolTipTitle;
                    yield return cl0AppGenLeCustomToolbarAddSourceJumpAddressToolTipText;
                    yield return cl0AppGenLeCustomToolbarAddSourceJumpAddressToolTipTitle;
                    yield return cl0AppGenLeCustomToolbarClipBoardToolTipText;
                    yield return cl0AppGenLeCustomToolbarClipBoardToolTipTitle;
                    yield return cl0AppGenLeCustomToolbarDeleteItemToolTipText;
                    yield return cl0AppGenLeCustomToolbarDeleteItemToolTipTitle;
                    yield return cl0AppGenLeDiagnoseOnlineViewDockContentName;
                    // Index 66 comes before index 67 (DoYouReally…), so the list follows a
                    // case-insensitive order. An ordinal comparison would reverse them, because
                    // uppercase 'Y' (89) sorts before lowercase 'w' (119), while ignoring case
                    // puts 'w' before 'y'. This is one reason the sequence matches no ordinal
                    // sort.
                    yield return cl0AppGenLeDownloadInsufficientRights;
                    yield return cl0AppGenLeDoYouReallyWantToDeleteCustomFunctionBlockFromTree;
                    yield return cl0AppGenLeDoYouReallyWantToEnterFunctionBlockEditingMode;
                    yield return cl0AppGenLeDoYouWantToImportCustomFunctionBlocks;
                    yield return cl0AppGenLeDoYouWantToImportCustomFunctionBlocksTitle;
                    // Indexes 71 and 72 list EaOverview before EasyApp. Ignoring case, 'o' sorts
                    // before 's', so the two chapter names come just ahead of the EasyApp block.
                    yield return cl0AppGenLeEaOverviewChapterEaModul;
                    yield return cl0AppGenLeEaOverviewChapterEaOverview;
                    // The fifteen EasyApp names take indexes 73 through 87. ExpertModeActive and
                    // ExpertModeInactive sit at 78 and 81, separated by the CheckBox and
                    // CheckBoxToolTip names that sort between them.
                    yield return cl0AppGenLeEasyAppAdoptAllValuesButton;
                    yield return cl0AppGenLeEasyAppAdoptAllValuesButtonToolTip;
                    yield return cl0AppGenLeEasyAppCancelButton;
                    yield return cl0AppGenLeEasyAppCloseDialogWithConflictedParams;
                    yield return cl0AppGenLeEasyAppCloseDialogWithConflictedParamsTitle;
                    yield return cl0AppGenLeEasyAppExpertModeActive;
                    yield return cl0AppGenLeEasyAppExpertModeCheckBox;
                    yield return cl0AppGenLeEasyAppExpertModeCheckBoxToolTip;
                    yield return cl0AppGenLeEasyAppExpertModeInactive;
                    yield return cl0AppGenLeEasyAppHideSuggestionsCheckBox;
                    yield return cl0AppGenLeEasyAppHideSuggestionsCheckBoxToolTip;
                    yield return cl0AppGenLeEasyAppOkButton;
                    yield return cl0AppGenLeEasyAppUnlockInfoMessage;
                    yield return cl0AppGenLeEasyAppUnlockLogicButton;
                    yield return cl0AppGenLeEasyAppUnlockLogicButtonToolTip;
                    // The EditorArea names form the second largest block: 39 entries at indexes 88
                    // through 126. The six ContextMenu labels come first, at 88 through 93.
                    yield return cl0AppGenLeEditorAreaContextMenuEditFragment;
                    yield return cl0AppGenLeEditorAreaContextMenuForceHigh;
                    yield return cl0AppGenLeEditorAreaContextMenuForceLow;
                    yield return cl0AppGenLeEditorAreaContextMenuForceToDefault;
                    yield return cl0AppGenLeEditorAreaContextMenuGoToPage;
                    yield return cl0AppGenLeEditorAreaContextMenuGroupItems;
                    yield return cl0AppGenLeEditorAreaCouldNotFindImageBitWithID;
                    yield return cl0AppGenLeEditorAreaCouldNotFindPobWithID;
                    yield return cl0AppGenLeEditorAreaCouldNotInsertLineErrorTitle;
                    yield return cl0AppGenLeEditorAreaDoYouWantToDeleteItemsOnPage;
                    yield return cl0AppGenLeEditorAreaDoYouWantToDeletePage;
                    // Indexes 99 through 107 hold nine ForceMode names, from the CouldNotStart
                    // variants through the ResetVerifiedState pair. A dialog that picks one of the
                    // CouldNotStart texts by offset from index 99 depends on this order.
                    yield return cl0AppGenLeEditorAreaForceModeCouldNotStart;
                    yield return cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceConfigIsNotInDevice;
                    yield return cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceIsLocked;
                    yield return cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceIsVerfified;
                    yield return cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceNotRunning;
                    yield return cl0AppGenLeEditorAreaForceModeCouldNotStartDialogTitle;
                    yield return cl0AppGenLeEditorAreaForceModeDeviceForceModeTime;
                    yield return cl0AppGenLeEditorAreaForceModeResetVerifiedStateDialogText;
                    yield return cl0AppGenLeEditorAreaForceModeResetVerifiedStateDialogTitle;
                    yield return cl0AppGenLeEditorAreaFunctionBlockHintNoParamter;
                    yield return cl0AppGenLeEditorAreaImageBitNotAssigned;
                    yield return cl0AppGenLeEditorAreaJumpAddressLabelTextIsAlreadyUsed;
                    yield return cl0AppGenLeEditorAreaNotAllowedLoopBackConnection;
                    yield return cl0AppGenLeEditorAreaNoValidJumpAddressAvailable;
                    yield return cl0AppGenLeEditorAreaOnlineOperationsProviderLeaveForceModeInSeconds;
                    yield return cl0AppGenLeEditorAreaOutputIsAlreadyUsed;
                    yield return cl0AppGenLeEditorAreaPleaseenterJumpAddressText;
                    yield return cl0AppGenLeEditorAreaReplaceItem;
                    yield return cl0AppGenLeEditorAreaReplaceItemDialogCaption;
                    // The nine Route names at indexes 118 through 126 end the EditorArea block.
                    // Three RouteFastShutOff names come first, followed by six general routing
                    // names.
                    yield return cl0AppGenLeEditorAreaRouteFastShutOffOnlyBitRoutable;
                    yield return cl0AppGenLeEditorAreaRouteFastShutOffOnlyBitsFromOneModule;
                    yield return cl0AppGenLeEditorAreaRouteFastShutOffOnlyOneBitWithSameOffsetRoutable;
                    yield return cl0AppGenLeEditorAreaRouteFunctionBlockInputToOutput;
                    yield return cl0AppGenLeEditorAreaRouteInputCouldOnlyConnectedFromOneSource;
                    yield return cl0AppGenLeEditorAreaRouteInputToOutputDirectlyNotAllowed;
                    yield return cl0AppGenLeEditorAreaRouteOnlyOneOutputCanConnect;
                    yield return cl0AppGenLeEditorAreaRouteOutputOnlyGetInformationFromOneSource;
                    yield return cl0AppGenLeEditorAreaRouteSameConnectionTypesNotAllowed;
                    // The twenty-two Editor names that lack the Area suffix take indexes 127
                    // through 148. They follow the EditorArea block because, ignoring case, 'A' in
                    // EditorArea sorts before 'C' in EditorCancelButton.
                    yield return cl0AppGenLeEditorCancelButton;
                    yield return cl0AppGenLeEditorCloseButton;
                    yield return cl0AppGenLeEditorCreateJumpAddressContextMenu;
                    yield return cl0AppGenLeEditorCreateJumpAddressDialogTitle;
                    yield return cl0AppGenLeEditorCreateJumpAddressPleaseEnterJumpAddressLabel;
                    yield return cl0AppGenLeEditorDialogTitle;
                    yield return cl0AppGenLeEditorGeneralReportTitle;
                    yield return cl0AppGenLeEditorGoToJumpAddressSourceText;
                    yield return cl0AppGenLeEditorJumpAddressesAreNotSupportedForNonBooleanSignals;
                    yield return cl0AppGenLeEditorOkButton;
                    yield return cl0AppGenLeEditorPasteItemCannotPasteHere;
                    yield return cl0AppGenLeEditorProcessImageBitNotAvailableInProcessImage;
                    yield return cl0AppGenLeEditorProcessImageBitNotAvailableInProcessImageHint;
                    yield return cl0AppGenLeEditorRenamedPageAlreadyExist;
                    yield return cl0AppGenLeEditorReportTitle;
                    yield return cl0AppGenLeEditorSearchFunctionBlockDescriptionLabel;
                    yield return cl0AppGenLeEditorSearchFunctionBlockDialogTitle;
                    yield return cl0AppGenLeEditorSearchFunctionBlockEnteredFbIncorrect;
                    yield return cl0AppGenLeEditorSelectJumpAddressContextMenu;
                    yield return cl0AppGenLeEditorSelectJumpAddressDialogTitle;
                    yield return cl0AppGenLeEditorTestFunctionsProviderActivationFile;
                    yield return cl0AppGenLeEditorViewDefaultPageDescription;
                    // Indexes 149 through 156 hold the ForceModeContdown, ForceParamter and
                    // Forcing names. They are listed under their own spellings, which decide their
                    // places in the order.
                    yield return cl0AppGenLeForceModeContdownMessage;
                    yield return cl0AppGenLeForceModeContdownMessageTitle;
                    yield return cl0AppGenLeForceParamterDialogTitle;
                    yield return cl0AppGenLeForcingInfoHtmlHeader1;
                    yield return cl0AppGenLeForcingInfoHtmlText1;
                    yield return cl0AppGenLeForcingStopForcingModeQuestionDialogText;
                    yield return cl0AppGenLeForcingStopForcingModeQuestionDialogTitle;
                    yield return cl0AppGenLeForcingToolBarTriggerForceButtonHint;
                    // Indexes 157 through 167 run from the Fso names through the
                    // FunctionBlockConfiguration, Group, List and MaxCountRestriction names. They
                    // come just before the large online status block.
                    yield return cl0AppGenLeFsoConfigInvalidMessageText;
                    yield return cl0AppGenLeFsoModuleNotSupportBypass;
                    yield return cl0AppGenLeFunctionBlockConfigurationHasWarningsInfoLineText;
                    yield return cl0AppGenLeFunctionBlockConfigurationHasWarningsInfoLineToolTipText;
                    yield return cl0AppGenLeFunctionBlockConfigurationIsInvalidInfoLineText;
                    yield return cl0AppGenLeFunctionBlockConfigurationIsInvalidInfoLineToolTipText;
                    yield return cl0AppGenLeFunctionBlockConfigurationIsValidInfoLineText;
                    yield return cl0AppGenLeFunctionBlockGroupDockContentName;
                    yield return cl0AppGenLeFunctionBlockListDockContentName;
                    yield return cl0AppGenLeFunctionBlockMaxCountRestrictionCheckInfoText;
                    yield return cl0AppGenLeFunctionBlockMaxCountRestrictionCheckParameterName;
                    // The largest contiguous block has 43 names, from FunctionBlockOnlineStatus at
                    // index 168 to FunctionBlockOnlineStatusApWaitTimeRunning at index 210. The
                    // bare name comes first, and the 42 Ap names follow in case-insensitive order.
                    yield return cl0AppGenLeFunctionBlockOnlineStatus;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusAp1StBdcLeft;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusAp1StBdcReached;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusAp2StBdcLeft;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusAp2StBdcReached;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApActive;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApBackward;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApCaptureTimeRunning;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApDiscrepant;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApDiscrepantAndCaptureTimeRunning;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApEdgeDetect;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApError;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApForward;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApFunctestRequired;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApInactive;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApMonitoringDisabled;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApMutingActive;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApNoEdgeDetect;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApOffDelayWait;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApOnDelayWait;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApOperating;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApOverflow;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApOverrunCamLeft;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApOverrunCamReached;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApOvrRequired;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApReleaseTimeRunning;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApResetRestartRequired;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApResetRestartUnlocked;
                    // Index 196. ApRestartRestartLocked follows ApResetRestartUnlocked because 's'
                    // in Reset sorts before 't' in Restart. Later, ApRunning (index 197) precedes
                    // ApRunUpCamReached (index 198) because 'n' sorts before 'u'.
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApRestartRestartLocked;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApRunning;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApRunUpCamReached;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApStopped;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApTdcLeft;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApTdcReached;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApUmsStatus;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApUmValid;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApUnderflow;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApValve1Active;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApValve2Active;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApWaitForFeedback;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApWaitForStart;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApWaitForStop;
                    yield return cl0AppGenLeFunctionBlockOnlineStatusApWaitTimeRunning;
                    // The seven FunctionBlockPreview names take indexes 211 through 217: four
                    // bar-chart entries, a unit entry, a dock name and an in-out entry.
                    yield return cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionLeft;
                    yield return cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionRight;
                    yield return cl0AppGenLeFunctionBlockPreviewBarChartLeftMaxUnit;
                    yield return cl0AppGenLeFunctionBlockPreviewBarChartLeftUnit;
                    yield return cl0AppGenLeFunctionBlockPreviewBarChartUnitMs;
                    yield return cl0AppGenLeFunctionBlockPreviewDockContentName;
                    yield return cl0AppGenLeFunctionBlockPreviewInOutUsedOnPage;
                    // Indexes 218 through 221 cover the FunctionBlockSelector names and
                    // FunctionBlockTargetTextDescription. The Selector names sort before Target in
                    // case-insensitive order.
                    yield return cl0AppGenLeFunctionBlockSelectorCustomFunctionBlockCategory;
                    yield return cl0AppGenLeFunctionBlockSelectorDeleteCustomFunctionBlock;
                    yield return cl0AppGenLeFunctionBlockSelectorEasyApplicationsCategory;
                    yield return cl0AppGenLeFunctionBlockTargetTextDescription;
                    // The nineteen GroupedFunction names take indexes 222 through 240. They come
                    // before the GroupFunctionBlock names because, ignoring case, 'e' in Grouped
                    // sorts before 'F' in GroupFunction.
                    yield return cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherInput;
                    yield return cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherInputOutputTitle;
                    yield return cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherOutput;
                    yield return cl0AppGenLeGroupedFunctionBlockEditModeInfoText;
                    yield return cl0AppGenLeGroupedFunctionBlockEditModeInfoTextHeadline;
                    yield return cl0AppGenLeGroupedFunctionBlockInputTreeItem;
                    yield return cl0AppGenLeGroupedFunctionBlockInputTreeTitle;
                    yield return cl0AppGenLeGroupedFunctionBlockOutputTreeItem;
                    yield return cl0AppGenLeGroupedFunctionBlockOutputTreeTitle;
                    yield return cl0AppGenLeGroupedFunctionBlockReadOnlyModeInfoText;
                    yield return cl0AppGenLeGroupedFunctionBlockReadOnlyModeInfoTextHeadline;
                    yield return cl0AppGenLeGroupedFunctionBlockToolStripButtonEditMode;
                    yield return cl0AppGenLeGroupedFunctionBlockToolStripButtonSaveCustomFunctionBlock;
                    yield return cl0AppGenLeGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle;
                    yield return cl0AppGenLeGroupedFunctionCouldNotCreateGroupedFunctionBlockReachedInOutLimit;
                    yield return cl0AppGenLeGroupedFunctionCouldNotSaveAsCustomBlockNameExisting;
                    yield return cl0AppGenLeGroupedFunctionCouldNotSaveAsCustomBlockNameExistingTitle;
                    yield return cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExisting;
                    yield return cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExistingTitle;
                    // The fifteen GroupFunctionBlock names take indexes 241 through 255. They
                    // cover the password and settings-dialog entries.
                    yield return cl0AppGenLeGroupFunctionBlockPassword;
                    yield return cl0AppGenLeGroupFunctionBlockPasswordDialogTitle;
                    yield return cl0AppGenLeGroupFunctionBlockPasswordNotCorrect;
                    yield return cl0AppGenLeGroupFunctionBlockReportCfbIsPasswordSaved;
                    yield return cl0AppGenLeGroupFunctionBlockReTypePassword;
                    yield return cl0AppGenLeGroupFunctionBlockSettingsDialogBrowseIcons;
                    yield return cl0AppGenLeGroupFunctionBlockSettingsDialogCheckBoxEnablePasswordProtection;
                    yield return cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxEnablePasswordProtectionTitle;
                    yield return cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxFunctionBlockName;
                    yield return cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxIconSelection;
                    yield return cl0AppGenLeGroupFunctionBlockSettingsDialogPasswordIsEmpty;
                    yield return cl0AppGenLeGroupFunctionBlockSettingsDialogPasswordIsNotEqual;
                    yield return cl0AppGenLeGroupFunctionBlockSettingsDialogSelectTemplateIcons;
                    yield return cl0AppGenLeGroupFunctionBlockSettingsDialogTitle;
                    yield return cl0AppGenLeGroupFunctionBlockShowPassword;
                    yield return cl0AppGenLeHintLogicAreaDockContentName;
                    yield return cl0AppGenLeIconSelectorDialogTitle;
                    yield return cl0AppGenLeInOutSelectorJumpAddressItemTitleInTree;
                    yield return cl0AppGenLeInputDiagnoseSelectorDockContentName;
                    yield return cl0AppGenLeInputSelectorDockContentName;
                    yield return cl0AppGenLeLogGeneratorDefaultMessage;
                    yield return cl0AppGenLeLogicIsInvalidPleaseCheckTheLogic;
                    yield return cl0AppGenLeLogicIsInvalidPleaseCheckTheLogicTitle;
                    // The four NotAllowedFunctionBlocks names take indexes 264 through 267. They
                    // share one long prefix and differ only in their endings: none, Detail,
                    // NoFbInside and Title.
                    yield return cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlock;
                    yield return cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockDetail;
                    yield return cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockNoFbInside;
                    yield return cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockTitle;
                    yield return cl0AppGenLeOutputSelectorDockContentName;
                    yield return cl0AppGenLePlausibilityCheckReport;
                    yield return cl0AppGenLePlausibilityReportText;
                    yield return cl0AppGenLePlausibilityReportTextWithoutUI;
                    yield return cl0AppGenLePleaseDefineAnNameForCustomFunctionBlock;
                    yield return cl0AppGenLePostStreamDescriptionInTreeView;
                    yield return cl0AppGenLePreStreamDescriptionInTreeView;
                    // The nine PreviewWindowInputOutputBit names take indexes 275 through 283,
                    // ordered by suffix from ConnectedTo to Title.
                    yield return cl0AppGenLePreviewWindowInputOutputBitConnectedTo;
                    yield return cl0AppGenLePreviewWindowInputOutputBitDescription;
                    yield return cl0AppGenLePreviewWindowInputOutputBitInternalItemNumber;
                    yield return cl0AppGenLePreviewWindowInputOutputBitManufacturer;
                    yield return cl0AppGenLePreviewWindowInputOutputBitModuleAddress;
                    yield return cl0AppGenLePreviewWindowInputOutputBitModuleName;
                    yield return cl0AppGenLePreviewWindowInputOutputBitSubTitle;
                    yield return cl0AppGenLePreviewWindowInputOutputBitTagName;
                    yield return cl0AppGenLePreviewWindowInputOutputBitTitle;
                    yield return cl0AppGenLePrintPreviewDialogWindowTitle;
                    yield return cl0AppGenLeRenamePageDialogTitle;
                    // Index 286 holds cl0LogicEditorRenamePiBitDialogTitle, a name without the
                    // AppGenLe part, between two cl0AppGenLe names. Filtering by the cl0AppGenLe
                    // prefix gives 339 names, but taking the positional range from index 33 to
                    // index 372 gives 340. Code must choose one of the two methods and not mix
                    // them.
                    yield return cl0LogicEditorRenamePiBitDialogTitle;
                    // The ten Report names take indexes 287 through 296. They start with
                    // ReportChapterGeneralErrors, continue with eight
                    // FunctionBlockDescriptionTable columns, and end with
                    // ReportFunctionBlockInputOutputNotConnected.
                    yield return cl0AppGenLeReportChapterGeneralErrors;
                    yield return cl0AppGenLeReportFunctionBlockDescriptionTableFailureText;
                    yield return cl0AppGenLeReportFunctionBlockDescriptionTableInput;
                    yield return cl0AppGenLeReportFunctionBlockDescriptionTableName;
                    yield return cl0AppGenLeReportFunctionBlockDescriptionTableNumber;
                    yield return cl0AppGenLeReportFunctionBlockDescriptionTableOutput;
                    yield return cl0AppGenLeReportFunctionBlockDescriptionTableParameter;
                    yield return cl0AppGenLeReportFunctionBlockDescriptionTableSettings;
                    yield return cl0AppGenLeReportFunctionBlockDescriptionTableValue;
                    yield return cl0AppGenLeReportFunctionBlockInputOutputNotConnected;
                    yield return cl0AppGenLeResctrictionInputReportText;
                    yield return cl0AppGenLeResctrictionInputReportTitle;
                    yield return cl0AppGenLeRoughPaperItemToolTipText;
                    yield return cl0AppGenLeRoughPaperItemToolTipTitle;
                    yield return cl0AppGenLeRoughPaperTextEditorUiDialogTitle;
                    yield return cl0AppGenLeRoutingLineRestrictionsConnectionIsNotSupported;
                    yield return cl0AppGenLeRunnigHeadDialogText;
                    yield return cl0AppGenLeRunnigHeadDialogTitle;
                    // Indexes 305 and 306 hold the cl0 SequenceGenerator names. The two cl1
                    // SequenceGenerator names sit at indexes 379 and 380. Group filtering by the
                    // SequenceGenerator part of the name must therefore scan to the end of the
                    // sequence, not stop at this neighbourhood.
                    yield return cl0AppGenLeSequenceGeneratorCurrentTime;
                    yield return cl0AppGenLeSequenceGeneratorUserDefinedIteration;
                    yield return cl0AppGenLeSetGroupedFunctionBlockTitle;
                    yield return cl0AppGenLeSetNewInOutNameContextMenuItem;
                    yield return cl0AppGenLeSetNewInOutNameDialogTitle;
                    yield return cl0AppGenLeSetNewJumpAddressTagNameDialogTitle;
                    // The six Simulation names take indexes 311 through 316. The dock name comes
                    // first, then the four toolbar tooltips and the control name.
                    yield return cl0AppGenLeSimulationDockContentName;
                    yield return cl0AppGenLeSimulationToolbarTooltipResetSimulation;
                    yield return cl0AppGenLeSimulationToolbarTooltipStartStopSteppingThroughLogic;
                    yield return cl0AppGenLeSimulationToolbarTooltipStepForward;
                    yield return cl0AppGenLeSimulationToolbarTooltipStepTime;
                    yield return cl0AppGenLeSimulatorControlRunTestPattern;
                    yield return cl0AppGenLeSummaryPageDockContentName;
                    // The thirty-two Toolbar names take indexes 318 through 349. The
                    // ToolbarItemHint names sit inside this range at 326 through 345. The Hide and
                    // Show pairs for FbParamNote and InOutTagNames are split across the range by
                    // the alphabetical order.
                    yield return cl0AppGenLeToolbarItemDeviceValuesDifferentToConfigurationValues;
                    yield return cl0AppGenLeToolbarItemGridStyle;
                    yield return cl0AppGenLeToolbarItemGridStyleMaximum;
                    yield return cl0AppGenLeToolbarItemGridStyleMedium;
                    yield return cl0AppGenLeToolbarItemGridStyleNone;
                    yield return cl0AppGenLeToolbarItemGridStyleSmall;
                    yield return cl0AppGenLeToolbarItemHideFbParamNoteInEditorView;
                    yield return cl0AppGenLeToolbarItemHideInOutTagNamesofItemsInEditorView;
                    yield return cl0AppGenLeToolbarItemHintAddPage;
                    yield return cl0AppGenLeToolbarItemHintChangePageSize;
                    yield return cl0AppGenLeToolbarItemHintCopyItems;
                    yield return cl0AppGenLeToolbarItemHintCutItems;
                    yield return cl0AppGenLeToolbarItemHintDeleteItems;
                    yield return cl0AppGenLeToolbarItemHintDeviceValuesDifferentToConfigurationValues;
                    yield return cl0AppGenLeToolbarItemHintDotStyle;
                    yield return cl0AppGenLeToolbarItemHintEditMarker;
                    yield return cl0AppGenLeToolbarItemHintForcing;
                    yield return cl0AppGenLeToolbarItemHintForcingStop;
                    yield return cl0AppGenLeToolbarItemHintLineStyle;
                    yield return cl0AppGenLeToolbarItemHintPasteItems;
                    yield return cl0AppGenLeToolbarItemHintPrintPage;
                    yield return cl0AppGenLeToolbarItemHintRedo;
                    yield return cl0AppGenLeToolbarItemHintRemovePage;
                    yield return cl0AppGenLeToolbarItemHintRenamePage;
                    yield return cl0AppGenLeToolbarItemHintSimulation;
                    yield return cl0AppGenLeToolbarItemHintStopForcing;
                    yield return cl0AppGenLeToolbarItemHintStopSimulation;
                    yield return cl0AppGenLeToolbarItemHintUndo;
                    yield return cl0AppGenLeToolbarItemSearchFb;
                    yield return cl0AppGenLeToolbarItemShowFbParamNoteInEditorView;
                    yield return cl0AppGenLeToolbarItemShowGrid;
                    yield return cl0AppGenLeToolbarItemShowInOutTagNamesofItemsInEditorView;
                    // Indexes 350 through 352 hold the three ChangeGfbInternalInOutView names:
                    // Checked, Text and UnChecked in case-insensitive order.
                    yield return cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewChecked;
                    yield return cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewText;
                    yield return cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewUnChecked;
                    yield return cl0AppGenLeUltraTabbedMdiMenuItemCancel;
                    yield return cl0AppGenLeUltraTabbedMdiMenuItemMoveToNextGroup;
                    yield return cl0AppGenLeUltraTabbedMdiMenuItemMoveToPreviousGroup;
                    yield return cl0AppGenLeUltraTabbedMdiMenuItemNewHorizontalGroup;
                    yield return cl0AppGenLeUltraTabbedMdiMenuItemNewVerticalGroup;
                    yield return cl0AppGenLeUltraTabbedMdiTabManagerScrollFirst;
                    yield return cl0AppGenLeUltraTabbedMdiTabManagerScrollLast;
                    yield return cl0AppGenLeUltraTabbedMdiTabManagerScrollNext;
                    yield return cl0AppGenLeUltraTabbedMdiTabManagerScrollNextPage;
                    yield return cl0AppGenLeUltraTabbedMdiTabManagerScrollPrevious;
                    yield return cl0AppGenLeUltraTabbedMdiTabManagerScrollPreviousPage;
                    yield return cl0AppGenLeUltraTabbedMdiTabManagerTabListButton;
                    yield return cl0AppGenLeUltraWinDocContextMenuDockable;
                    yield return cl0AppGenLeUltraWinDocContextMenuFloating;
                    yield return cl0AppGenLeUltraWinDocContextMenuHide;
                    // Index 368. UltraWinDockContextMenuAutoHide sits between the UltraWinDoc
                    // names: after DocContextMenuHide because 'C' sorts before 'k', and before
                    // DocPane because 'k' sorts before 'P', ignoring case.
                    yield return cl0AppGenLeUltraWinDockContextMenuAutoHide;
                    yield return cl0AppGenLeUltraWinDocPaneButtonToolTipMenu;
                    yield return cl0AppGenLeUltraWinDocPaneButtonToolTipPin;
                    yield return cl0AppGenLeUltraWinDocPaneButtonToolTipUnpin;
                    // Index 372 is the last cl0AppGenLe name. Everything after it uses shorter cl0
                    // prefixes or cl1.
                    yield return cl0AppGenLeUnsupportedDataForADragDropDataObject;
                    // Indexes 373 through 378 are the cl0 names without AppGenLe: cl0Error, three
                    // LogicEditor names and two Moc names. They follow case-insensitive order, so
                    // E sorts before L, which sorts before M.
                    yield return cl0Error;
                    yield return cl0LogicEditorEditorProtectPageContextMenu;
                    yield return cl0LogicEditorEditorProtectRemovePageContextMenu;
                    yield return cl0LogicEditorProtectedAs;
                    yield return cl0MocCRCOfEncoderWasChanged;
                    yield return cl0MocCRCWasChanged;
                    // Indexes 379 and 380 are the only cl1 names and come after all cl0 names.
                    // Skip(379) returns exactly these two while the earlier count stays at 379.
                    yield return cl1AppGenLeSequenceGeneratorIterationButtonText;
                    // This is the final entry, at index 380. After it the iterator ends, MoveNext
                    // returns false, and Count() reports 381.
                    yield return cl1AppGenLeSequenceGeneratorStepButtonText;
                }
            }
        }
    }
}
