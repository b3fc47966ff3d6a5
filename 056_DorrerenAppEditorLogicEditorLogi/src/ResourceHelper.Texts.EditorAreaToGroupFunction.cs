/*
 * Gives callers named, read-only string properties, each of which looks up one resource entry by
 * calling ResourcePackage.GetString with the ResourceIds member of the same name and returns the
 * result. Nothing is cached or stored in fields. Each property is expression-bodied, so every read
 * performs a fresh lookup and the caller gets whatever GetString returns at that moment. The class
 * is static and partial, so these members merge with any other ResourceHelper declaration in this
 * namespace and assembly into one class, and no property name here may appear in another
 * declaration. The entries are kept in case-insensitive alphabetical order, from the
 * EditorAreaRoute keys to the GroupFunctionBlock keys, the span named in the file name.
 */
using Dorreren.ResourceManagement;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Resources
{
    public static partial class ResourceHelper
    {
        #region member

        /// <summary>
        /// Every property below follows this pattern: the getter passes one ResourceIds member to
        /// ResourcePackage.GetString and returns the string with no null check, trimming or
        /// formatting. Any handling of a missing entry is left to GetString, and any placeholder
        /// substitution inside the text is left to the caller. On every line the property name and
        /// the ResourceIds member name are identical, letter for letter, so a reader can find the
        /// key directly from the property.
        /// </summary>
        public static string cl0AppGenLeEditorAreaRouteOutputOnlyGetInformationFromOneSource => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaRouteOutputOnlyGetInformationFromOneSource);
        /// <summary>
        /// This entry and the one above are the only two keys with the EditorAreaRoute prefix. A
        /// new key belongs at its alphabetical position rather than at the end of the list, so the
        /// block stays sorted and duplicates are easy to spot.
        /// </summary>
        public static string cl0AppGenLeEditorAreaRouteSameConnectionTypesNotAllowed => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaRouteSameConnectionTypesNotAllowed);
        /// <summary>
        /// The Cancel, Close and Ok button texts are three separate entries rather than one shared
        /// key, so each caller fetches exactly the resource it names. Their positions (Cancel and
        /// Close here, Ok further down) follow from the alphabetical order, not from any grouping
        /// by purpose.
        /// </summary>
        public static string cl0AppGenLeEditorCancelButton => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorCancelButton);
        public static string cl0AppGenLeEditorCloseButton => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorCloseButton);
        /// <summary>
        /// The jump-address entries are scattered through the block (Create, GoTo,
        /// JumpAddressesAreNotSupported, Select) because the order compares full names. Searching
        /// for JumpAddress finds all of them, and a new one must still go at its sorted position.
        /// </summary>
        public static string cl0AppGenLeEditorCreateJumpAddressContextMenu => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorCreateJumpAddressContextMenu);
        public static string cl0AppGenLeEditorCreateJumpAddressDialogTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorCreateJumpAddressDialogTitle);
        public static string cl0AppGenLeEditorCreateJumpAddressPleaseEnterJumpAddressLabel => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorCreateJumpAddressPleaseEnterJumpAddressLabel);
        /// <summary>
        /// Several title keys sit side by side: dialog, general report and report. Each is an
        /// independent lookup, and nothing here falls back from one to another if an entry comes
        /// back empty.
        /// </summary>
        public static string cl0AppGenLeEditorDialogTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorDialogTitle);
        public static string cl0AppGenLeEditorGeneralReportTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorGeneralReportTitle);
        public static string cl0AppGenLeEditorGoToJumpAddressSourceText => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorGoToJumpAddressSourceText);
        public static string cl0AppGenLeEditorJumpAddressesAreNotSupportedForNonBooleanSignals => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorJumpAddressesAreNotSupportedForNonBooleanSignals);
        public static string cl0AppGenLeEditorOkButton => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorOkButton);
        public static string cl0AppGenLeEditorPasteItemCannotPasteHere => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorPasteItemCannotPasteHere);
        /// <summary>
        /// The ProcessImage pair shows the Text/Hint convention. The Hint variant is its own
        /// ResourceIds member, so both strings are fetched independently and either can change
        /// without affecting the other.
        /// </summary>
        public static string cl0AppGenLeEditorProcessImageBitNotAvailableInProcessImage => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorProcessImageBitNotAvailableInProcessImage);
        public static string cl0AppGenLeEditorProcessImageBitNotAvailableInProcessImageHint => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorProcessImageBitNotAvailableInProcessImageHint);
        public static string cl0AppGenLeEditorRenamedPageAlreadyExist => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorRenamedPageAlreadyExist);
        public static string cl0AppGenLeEditorReportTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorReportTitle);
        /// <summary>
        /// The three SearchFunctionBlock entries (label, dialog title and entered-value message)
        /// are unrelated lookups as far as this code goes. Nothing ties them together except the
        /// shared name prefix that keeps them adjacent.
        /// </summary>
        public static string cl0AppGenLeEditorSearchFunctionBlockDescriptionLabel => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorSearchFunctionBlockDescriptionLabel);
        public static string cl0AppGenLeEditorSearchFunctionBlockDialogTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorSearchFunctionBlockDialogTitle);
        public static string cl0AppGenLeEditorSearchFunctionBlockEnteredFbIncorrect => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorSearchFunctionBlockEnteredFbIncorrect);
        public static string cl0AppGenLeEditorSelectJumpAddressContextMenu => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorSelectJumpAddressContextMenu);
        public static string cl0AppGenLeEditorSelectJumpAddressDialogTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorSelectJumpAddressDialogTitle);
        public static string cl0AppGenLeEditorTestFunctionsProviderActivationFile => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorTestFunctionsProviderActivationFile);
        public static string cl0AppGenLeEditorViewDefaultPageDescription => ResourcePackage.GetString(ResourceIds.cl0AppGenLeEditorViewDefaultPageDescription);
        /// <summary>
        /// Names are used as they stand, including Contdown and Paramter. The argument must name an
        /// existing ResourceIds member exactly, or this line fails to compile. Renaming only the
        /// property changes the name every caller uses, so the two sides should be changed
        /// together.
        /// </summary>
        public static string cl0AppGenLeForceModeContdownMessage => ResourcePackage.GetString(ResourceIds.cl0AppGenLeForceModeContdownMessage);
        public static string cl0AppGenLeForceModeContdownMessageTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeForceModeContdownMessageTitle);
        public static string cl0AppGenLeForceParamterDialogTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeForceParamterDialogTitle);
        /// <summary>
        /// The trailing 1 is part of the key name. This block holds only the 1 variants of the
        /// header and text entries, and each is fetched on its own.
        /// </summary>
        public static string cl0AppGenLeForcingInfoHtmlHeader1 => ResourcePackage.GetString(ResourceIds.cl0AppGenLeForcingInfoHtmlHeader1);
        public static string cl0AppGenLeForcingInfoHtmlText1 => ResourcePackage.GetString(ResourceIds.cl0AppGenLeForcingInfoHtmlText1);
        /// <summary>
        /// The stop-forcing question has separate Text and Title entries. A caller needing both
        /// performs two lookups, and the two strings can be edited independently.
        /// </summary>
        public static string cl0AppGenLeForcingStopForcingModeQuestionDialogText => ResourcePackage.GetString(ResourceIds.cl0AppGenLeForcingStopForcingModeQuestionDialogText);
        public static string cl0AppGenLeForcingStopForcingModeQuestionDialogTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeForcingStopForcingModeQuestionDialogTitle);
        public static string cl0AppGenLeForcingToolBarTriggerForceButtonHint => ResourcePackage.GetString(ResourceIds.cl0AppGenLeForcingToolBarTriggerForceButtonHint);
        /// <summary>
        /// The two Fso entries carry the prefix exactly as written. Like every entry, they return
        /// raw text and check nothing about the configuration or module they mention.
        /// </summary>
        public static string cl0AppGenLeFsoConfigInvalidMessageText => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFsoConfigInvalidMessageText);
        public static string cl0AppGenLeFsoModuleNotSupportBypass => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFsoModuleNotSupportBypass);
        /// <summary>
        /// Of the three configuration states, warnings and invalid each have both a Text and a
        /// ToolTipText entry, while the valid state has only a Text entry. Code that looks up a
        /// tooltip for each state therefore finds no dedicated valid-state tooltip key in this
        /// block.
        /// </summary>
        public static string cl0AppGenLeFunctionBlockConfigurationHasWarningsInfoLineText => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockConfigurationHasWarningsInfoLineText);
        public static string cl0AppGenLeFunctionBlockConfigurationHasWarningsInfoLineToolTipText => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockConfigurationHasWarningsInfoLineToolTipText);
        public static string cl0AppGenLeFunctionBlockConfigurationIsInvalidInfoLineText => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockConfigurationIsInvalidInfoLineText);
        public static string cl0AppGenLeFunctionBlockConfigurationIsInvalidInfoLineToolTipText => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockConfigurationIsInvalidInfoLineToolTipText);
        public static string cl0AppGenLeFunctionBlockConfigurationIsValidInfoLineText => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockConfigurationIsValidInfoLineText);
        /// <summary>
        /// There are three DockContentName entries: Group and List here, and Preview further down
        /// because of sorting. Each is a separate lookup with no shared base string.
        /// </summary>
        public static string cl0AppGenLeFunctionBlockGroupDockContentName => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockGroupDockContentName);
        public static string cl0AppGenLeFunctionBlockListDockContentName => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockListDockContentName);
        /// <summary>
        /// MaxCountRestriction provides an info text and a parameter name as two entries. Nothing
        /// here inserts a count or joins the two strings, so composing a message from them is done
        /// by the caller.
        /// </summary>
        public static string cl0AppGenLeFunctionBlockMaxCountRestrictionCheckInfoText => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockMaxCountRestrictionCheckInfoText);
        public static string cl0AppGenLeFunctionBlockMaxCountRestrictionCheckParameterName => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockMaxCountRestrictionCheckParameterName);
        /// <summary>
        /// A base OnlineStatus entry is followed by 42 entries that all share the OnlineStatusAp
        /// prefix, from the Ap1St entries through ApWaitTimeRunning. Each is a plain lookup, and
        /// nothing here maps a runtime state to one of these properties, so that choice is made by
        /// the calling code.
        /// </summary>
        public static string cl0AppGenLeFunctionBlockOnlineStatus => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatus);
        public static string cl0AppGenLeFunctionBlockOnlineStatusAp1StBdcLeft => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusAp1StBdcLeft);
        public static string cl0AppGenLeFunctionBlockOnlineStatusAp1StBdcReached => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusAp1StBdcReached);
        public static string cl0AppGenLeFunctionBlockOnlineStatusAp2StBdcLeft => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusAp2StBdcLeft);
        public static string cl0AppGenLeFunctionBlockOnlineStatusAp2StBdcReached => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusAp2StBdcReached);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApActive => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApActive);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApBackward => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApBackward);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApCaptureTimeRunning => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApCaptureTimeRunning);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApDiscrepant => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApDiscrepant);
        /// <summary>
        /// The combined DiscrepantAndCaptureTimeRunning state has its own key rather than being
        /// built from the Discrepant and CaptureTimeRunning strings. Its wording is therefore
        /// independent of theirs, and changing either single entry does not change it.
        /// </summary>
        public static string cl0AppGenLeFunctionBlockOnlineStatusApDiscrepantAndCaptureTimeRunning => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApDiscrepantAndCaptureTimeRunning);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApEdgeDetect => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApEdgeDetect);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApError => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApError);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApForward => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApForward);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApFunctestRequired => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApFunctestRequired);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApInactive => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApInactive);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApMonitoringDisabled => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApMonitoringDisabled);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApMutingActive => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApMutingActive);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApNoEdgeDetect => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApNoEdgeDetect);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApOffDelayWait => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApOffDelayWait);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApOnDelayWait => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApOnDelayWait);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApOperating => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApOperating);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApOverflow => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApOverflow);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApOverrunCamLeft => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApOverrunCamLeft);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApOverrunCamReached => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApOverrunCamReached);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApOvrRequired => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApOvrRequired);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApReleaseTimeRunning => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApReleaseTimeRunning);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApResetRestartRequired => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApResetRestartRequired);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApResetRestartUnlocked => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApResetRestartUnlocked);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApRestartRestartLocked => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApRestartRestartLocked);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApRunning => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApRunning);
        /// <summary>
        /// ApRunUpCamReached sits after ApRunning because the order ignores case: n sorts before u.
        /// A case-sensitive ordinal sort would put uppercase U ahead of n and reverse these two, so
        /// new entries should be placed using the same case-insensitive comparison.
        /// </summary>
        public static string cl0AppGenLeFunctionBlockOnlineStatusApRunUpCamReached => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApRunUpCamReached);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApStopped => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApStopped);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApTdcLeft => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApTdcLeft);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApTdcReached => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApTdcReached);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApUmsStatus => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApUmsStatus);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApUmValid => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApUmValid);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApUnderflow => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApUnderflow);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApValve1Active => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApValve1Active);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApValve2Active => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApValve2Active);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApWaitForFeedback => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApWaitForFeedback);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApWaitForStart => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApWaitForStart);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApWaitForStop => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApWaitForStop);
        public static string cl0AppGenLeFunctionBlockOnlineStatusApWaitTimeRunning => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockOnlineStatusApWaitTimeRunning);
        /// <summary>
        /// The bar-chart entries split into header captions (Left, Right) and unit strings
        /// (LeftMaxUnit, LeftUnit, UnitMs). No unit is appended to a number here, so pairing a
        /// value with its unit is the caller's job.
        /// </summary>
        public static string cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionLeft => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionLeft);
        public static string cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionRight => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionRight);
        public static string cl0AppGenLeFunctionBlockPreviewBarChartLeftMaxUnit => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockPreviewBarChartLeftMaxUnit);
        public static string cl0AppGenLeFunctionBlockPreviewBarChartLeftUnit => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockPreviewBarChartLeftUnit);
        public static string cl0AppGenLeFunctionBlockPreviewBarChartUnitMs => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockPreviewBarChartUnitMs);
        public static string cl0AppGenLeFunctionBlockPreviewDockContentName => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockPreviewDockContentName);
        public static string cl0AppGenLeFunctionBlockPreviewInOutUsedOnPage => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockPreviewInOutUsedOnPage);
        /// <summary>
        /// The selector entries are two category names and one delete text. Like every property,
        /// each is read-only, and reading it has no effect beyond the GetString call.
        /// </summary>
        public static string cl0AppGenLeFunctionBlockSelectorCustomFunctionBlockCategory => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockSelectorCustomFunctionBlockCategory);
        public static string cl0AppGenLeFunctionBlockSelectorDeleteCustomFunctionBlock => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockSelectorDeleteCustomFunctionBlock);
        public static string cl0AppGenLeFunctionBlockSelectorEasyApplicationsCategory => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockSelectorEasyApplicationsCategory);
        public static string cl0AppGenLeFunctionBlockTargetTextDescription => ResourcePackage.GetString(ResourceIds.cl0AppGenLeFunctionBlockTargetTextDescription);
        /// <summary>
        /// For placement failures there are separate Input and Output entries plus one
        /// InputOutputTitle entry. All three are independent lookups, and no title is chosen or
        /// combined with a message here.
        /// </summary>
        public static string cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherInput => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherInput);
        public static string cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherInputOutputTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherInputOutputTitle);
        public static string cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherOutput => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherOutput);
        /// <summary>
        /// The edit and read-only modes each have an InfoText and an InfoTextHeadline entry. The
        /// four are fetched separately, so a headline and its body text can differ in wording
        /// without touching each other.
        /// </summary>
        public static string cl0AppGenLeGroupedFunctionBlockEditModeInfoText => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionBlockEditModeInfoText);
        public static string cl0AppGenLeGroupedFunctionBlockEditModeInfoTextHeadline => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionBlockEditModeInfoTextHeadline);
        public static string cl0AppGenLeGroupedFunctionBlockInputTreeItem => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionBlockInputTreeItem);
        public static string cl0AppGenLeGroupedFunctionBlockInputTreeTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionBlockInputTreeTitle);
        public static string cl0AppGenLeGroupedFunctionBlockOutputTreeItem => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionBlockOutputTreeItem);
        public static string cl0AppGenLeGroupedFunctionBlockOutputTreeTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionBlockOutputTreeTitle);
        public static string cl0AppGenLeGroupedFunctionBlockReadOnlyModeInfoText => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionBlockReadOnlyModeInfoText);
        public static string cl0AppGenLeGroupedFunctionBlockReadOnlyModeInfoTextHeadline => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionBlockReadOnlyModeInfoTextHeadline);
        public static string cl0AppGenLeGroupedFunctionBlockToolStripButtonEditMode => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionBlockToolStripButtonEditMode);
        public static string cl0AppGenLeGroupedFunctionBlockToolStripButtonSaveCustomFunctionBlock => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionBlockToolStripButtonSaveCustomFunctionBlock);
        /// <summary>
        /// These GroupedFunction entries (without Block) sort after every GroupedFunctionBlock key
        /// because B comes before C at the first differing letter. Each save-as name-existing
        /// message has a matching Title entry, for both the custom and grouped variants.
        /// </summary>
        public static string cl0AppGenLeGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle);
        public static string cl0AppGenLeGroupedFunctionCouldNotCreateGroupedFunctionBlockReachedInOutLimit => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionCouldNotCreateGroupedFunctionBlockReachedInOutLimit);
        public static string cl0AppGenLeGroupedFunctionCouldNotSaveAsCustomBlockNameExisting => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionCouldNotSaveAsCustomBlockNameExisting);
        public static string cl0AppGenLeGroupedFunctionCouldNotSaveAsCustomBlockNameExistingTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionCouldNotSaveAsCustomBlockNameExistingTitle);
        public static string cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExisting => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExisting);
        public static string cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExistingTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExistingTitle);
        /// <summary>
        /// GroupFunctionBlock keys follow all Grouped keys because, ignoring case, e sorts before
        /// f. These properties return entry text only, and no password value is read, stored or
        /// passed through this class.
        /// </summary>
        public static string cl0AppGenLeGroupFunctionBlockPassword => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupFunctionBlockPassword);
        public static string cl0AppGenLeGroupFunctionBlockPasswordDialogTitle => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupFunctionBlockPasswordDialogTitle);
        public static string cl0AppGenLeGroupFunctionBlockPasswordNotCorrect => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupFunctionBlockPasswordNotCorrect);
        public static string cl0AppGenLeGroupFunctionBlockReportCfbIsPasswordSaved => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupFunctionBlockReportCfbIsPasswordSaved);
        public static string cl0AppGenLeGroupFunctionBlockReTypePassword => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupFunctionBlockReTypePassword);
        /// <summary>
        /// This is the last key in the sort order and the upper end of the span named in the file
        /// name. A new entry that sorts after it would fall outside that named span.
        /// </summary>
        public static string cl0AppGenLeGroupFunctionBlockSettingsDialogBrowseIcons => ResourcePackage.GetString(ResourceIds.cl0AppGenLeGroupFunctionBlockSettingsDialogBrowseIcons);


        #endregion

    }
}
