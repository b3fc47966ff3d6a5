/*
 * Gives every resource id used by the logic editor a named, compile-checked form. Each static
 * property of the nested ResourceIds class returns a literal spelled exactly like the property
 * itself, so a caller writes ResourceHelper.ResourceIds.cl0AppGenLeEditorOkButton instead of a
 * bare string and gets that same text back. There are no fields, constructors or shared state, so
 * every getter stands alone and can be called at any time and in any order. ResourceHelper and
 * ResourceIds are both static and partial, so further members may be declared in other partial
 * declarations of the same classes.
 */
namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Resources
{
    using System.CodeDom.Compiler;
    using System.Resources;

    public static partial class ResourceHelper
    {
        /// <summary>
        /// Contains all resource ids.
        /// </summary>
        public static partial class ResourceIds
        {
            /// <summary>
            /// Each getter returns a string literal equal to its own property name. The literal,
            /// not the property name, is the key handed to callers, so the two must be changed
            /// together if a key changes. Here the call yields "cl_AppGen_Connections".
            /// </summary>
            public static string cl_AppGen_Connections { get { return "cl_AppGen_Connections"; } }
            /// <summary>
            /// These are get-only properties, not const fields, so they are not constant
            /// expressions. They cannot be used as switch case labels or attribute arguments. In
            /// those places nameof(ResourceHelper.ResourceIds.cl_AppGen_DoNotShowAgain) gives the
            /// same text "cl_AppGen_DoNotShowAgain", because the literal matches the name.
            /// </summary>
            public static string cl_AppGen_DoNotShowAgain { get { return "cl_AppGen_DoNotShowAgain"; } }
            /// <summary>
            /// The cl_AppGen_EaOverviewTable_ ids share one prefix and differ only in the suffix. A
            /// new id in this group follows the same pattern: append the suffix to the prefix in
            /// both the property name and the returned literal.
            /// </summary>
            public static string cl_AppGen_EaOverviewTable_Input { get { return "cl_AppGen_EaOverviewTable_Input"; } }
            public static string cl_AppGen_EaOverviewTable_InputSource { get { return "cl_AppGen_EaOverviewTable_InputSource"; } }
            public static string cl_AppGen_EaOverviewTable_Inverted { get { return "cl_AppGen_EaOverviewTable_Inverted"; } }
            public static string cl_AppGen_EaOverviewTable_Name { get { return "cl_AppGen_EaOverviewTable_Name"; } }
            /// <summary>
            /// String literals are interned by the runtime, so every call returns the same string
            /// instance. Comparing the result with == compares by value anyway, so callers can
            /// compare ids without caring about references.
            /// </summary>
            public static string cl_AppGen_EaOverviewTable_NotConnected { get { return "cl_AppGen_EaOverviewTable_NotConnected"; } }
            public static string cl_AppGen_EaOverviewTable_NotInverted { get { return "cl_AppGen_EaOverviewTable_NotInverted"; } }
            public static string cl_AppGen_EaOverviewTable_Number { get { return "cl_AppGen_EaOverviewTable_Number"; } }
            public static string cl_AppGen_EaOverviewTable_Output { get { return "cl_AppGen_EaOverviewTable_Output"; } }
            public static string cl_AppGen_EaOverviewTable_OutputTarget { get { return "cl_AppGen_EaOverviewTable_OutputTarget"; } }
            public static string cl_AppGen_EaOverviewTable_Settings { get { return "cl_AppGen_EaOverviewTable_Settings"; } }
            public static string cl_AppGen_EaOverviewTable_Type { get { return "cl_AppGen_EaOverviewTable_Type"; } }
            public static string cl_AppGen_EaOverviewTable_Unnamed { get { return "cl_AppGen_EaOverviewTable_Unnamed"; } }
            /// <summary>
            /// A refactoring rename of this property updates its call sites but not the literal.
            /// After such a rename, the getter still returns "cl_AppGen_InfoTabMemoryUsageCaption",
            /// so lookups keep working even though the name and the key now differ.
            /// </summary>
            public static string cl_AppGen_InfoTabMemoryUsageCaption { get { return "cl_AppGen_InfoTabMemoryUsageCaption"; } }
            public static string cl_AppGen_ReportGeneralErrorTitle { get { return "cl_AppGen_ReportGeneralErrorTitle"; } }
            /// <summary>
            /// Eight ids from here on carry the suffix _exceeded after a cl_AppGen_ResourceUsage_
            /// stem. Each is a separate key, and none is built by joining the stem with a suffix at
            /// run time. Editing one literal therefore affects only the id it belongs to.
            /// </summary>
            public static string cl_AppGen_ResourceUsage_ConfigRAMSize_exceeded { get { return "cl_AppGen_ResourceUsage_ConfigRAMSize_exceeded"; } }
            public static string cl_AppGen_ResourceUsage_ConfigStreamDataSize_exceeded { get { return "cl_AppGen_ResourceUsage_ConfigStreamDataSize_exceeded"; } }
            public static string cl_AppGen_ResourceUsage_DiagspaceSectionRAMSize_exceeded { get { return "cl_AppGen_ResourceUsage_DiagspaceSectionRAMSize_exceeded"; } }
            public static string cl_AppGen_ResourceUsage_MaxPointerTableSize_exceeded { get { return "cl_AppGen_ResourceUsage_MaxPointerTableSize_exceeded"; } }
            public static string cl_AppGen_ResourceUsage_NVWorkspaceSectionRAMSize_exceeded { get { return "cl_AppGen_ResourceUsage_NVWorkspaceSectionRAMSize_exceeded"; } }
            public static string cl_AppGen_ResourceUsage_ProcessDataSectionRAMSize_exceeded { get { return "cl_AppGen_ResourceUsage_ProcessDataSectionRAMSize_exceeded"; } }
            public static string cl_AppGen_ResourceUsage_ProcessingTimeForNFExecution_exceeded { get { return "cl_AppGen_ResourceUsage_ProcessingTimeForNFExecution_exceeded"; } }
            public static string cl_AppGen_ResourceUsage_WorkspaceSectionRAMSize_exceeded { get { return "cl_AppGen_ResourceUsage_WorkspaceSectionRAMSize_exceeded"; } }
            /// <summary>
            /// The bare cl_AppGen_ResourceUsage id comes after its suffixed relatives. The position
            /// of a getter in this class has no effect on what it returns, so ids can be reordered
            /// freely.
            /// </summary>
            public static string cl_AppGen_ResourceUsage { get { return "cl_AppGen_ResourceUsage"; } }
            /// <summary>
            /// The Restriction ids come in pairs of an InfoText id and a Title id. Each member of a
            /// pair is its own key, so changing one literal leaves its partner untouched.
            /// </summary>
            public static string cl_AppGen_RestrictionDisabledConnectionsInfoText { get { return "cl_AppGen_RestrictionDisabledConnectionsInfoText"; } }
            public static string cl_AppGen_RestrictionDisabledConnectionsTitle { get { return "cl_AppGen_RestrictionDisabledConnectionsTitle"; } }
            public static string cl_AppGen_RestrictionMaxExecutionTimeReachedInfoText { get { return "cl_AppGen_RestrictionMaxExecutionTimeReachedInfoText"; } }
            public static string cl_AppGen_RestrictionMaxExecutionTimeReachedTitle { get { return "cl_AppGen_RestrictionMaxExecutionTimeReachedTitle"; } }
            public static string cl_AppGen_RestrictionMaxMemoryReachedInfoText { get { return "cl_AppGen_RestrictionMaxMemoryReachedInfoText"; } }
            public static string cl_AppGen_RestrictionMaxMemoryReachedTitle { get { return "cl_AppGen_RestrictionMaxMemoryReachedTitle"; } }
            /// <summary>
            /// This pair follows the same InfoText/Title split. The abbreviation Fe inside the name
            /// is part of the key and is returned exactly as written.
            /// </summary>
            public static string cl_AppGen_UsabilityOfInsertableFeReachedDialogInfoText { get { return "cl_AppGen_UsabilityOfInsertableFeReachedDialogInfoText"; } }
            public static string cl_AppGen_UsabilityOfInsertableFeReachedDialogTitle { get { return "cl_AppGen_UsabilityOfInsertableFeReachedDialogTitle"; } }
            /// <summary>
            /// From here on the ids use a second prefix, cl0AppGenLe, with a digit and no
            /// underscores. The prefix is copied into each literal character for character.
            /// Returning "cl_AppGenLe..." instead would name a different key.
            /// </summary>
            public static string cl0AppGenLeApplicationDataDirectory { get { return "cl0AppGenLeApplicationDataDirectory"; } }
            /// <summary>
            /// Mixed capitals such as POBS are kept as written, because the literal is returned
            /// unchanged and nothing here alters case.
            /// </summary>
            public static string cl0AppGenLeCannotPasteItemsToManyPOBS { get { return "cl0AppGenLeCannotPasteItemsToManyPOBS"; } }
            public static string cl0AppGenLeCauseEffectMatrixControlPanelInputTitle { get { return "cl0AppGenLeCauseEffectMatrixControlPanelInputTitle"; } }
            public static string cl0AppGenLeCauseEffectMatrixControlPanelOutputTitle { get { return "cl0AppGenLeCauseEffectMatrixControlPanelOutputTitle"; } }
            public static string cl0AppGenLeCauseEffectMatrixPageDockContentName { get { return "cl0AppGenLeCauseEffectMatrixPageDockContentName"; } }
            public static string cl0AppGenLeCauseEffectMatrixUpdateButtonText { get { return "cl0AppGenLeCauseEffectMatrixUpdateButtonText"; } }
            /// <summary>
            /// Five context-menu ids follow (Copy, Cut, Delete, Edit, Paste). Each returns only its
            /// own key, with no shared base string between them.
            /// </summary>
            public static string cl0AppGenLeContextMenuCopy { get { return "cl0AppGenLeContextMenuCopy"; } }
            public static string cl0AppGenLeContextMenuCut { get { return "cl0AppGenLeContextMenuCut"; } }
            public static string cl0AppGenLeContextMenuDelete { get { return "cl0AppGenLeContextMenuDelete"; } }
            public static string cl0AppGenLeContextMenuEdit { get { return "cl0AppGenLeContextMenuEdit"; } }
            public static string cl0AppGenLeContextMenuPaste { get { return "cl0AppGenLeContextMenuPaste"; } }
            /// <summary>
            /// Several ids here have a twin ending in Title, for example
            /// cl0AppGenLeCouldNotAddNewJumpAddressSource and
            /// cl0AppGenLeCouldNotAddNewJumpAddressSourceTitle. The longer one is a distinct key,
            /// not a derived form of the shorter one.
            /// </summary>
            public static string cl0AppGenLeCouldNotAddNewJumpAddressSource { get { return "cl0AppGenLeCouldNotAddNewJumpAddressSource"; } }
            public static string cl0AppGenLeCouldNotAddNewJumpAddressSourceTitle { get { return "cl0AppGenLeCouldNotAddNewJumpAddressSourceTitle"; } }
            public static string cl0AppGenLeCouldNotAddNewPage { get { return "cl0AppGenLeCouldNotAddNewPage"; } }
            public static string cl0AppGenLeCouldNotAddNewPageMessageBoxTitle { get { return "cl0AppGenLeCouldNotAddNewPageMessageBoxTitle"; } }
            public static string cl0AppGenLeCouldNotDeleteCustomFunctionBlockFromTree { get { return "cl0AppGenLeCouldNotDeleteCustomFunctionBlockFromTree"; } }
            /// <summary>
            /// The returned text must be kept character for character, including the spelling
            /// Groupe. A change to the literal alone changes which key callers receive, while a
            /// change to the name alone does not.
            /// </summary>
            public static string cl0AppGenLeCouldNotGroupeItemsContainsNoFunctionBlockIsSelected { get { return "cl0AppGenLeCouldNotGroupeItemsContainsNoFunctionBlockIsSelected"; } }
            public static string cl0AppGenLeCouldNotGroupeItemsContainsNotGroupableItems { get { return "cl0AppGenLeCouldNotGroupeItemsContainsNotGroupableItems"; } }
            public static string cl0AppGenLeCouldNotImportCustomFunctionBlockFileExists { get { return "cl0AppGenLeCouldNotImportCustomFunctionBlockFileExists"; } }
            public static string cl0AppGenLeCouldNotPasteNotGroupableItems { get { return "cl0AppGenLeCouldNotPasteNotGroupableItems"; } }
            public static string cl0AppGenLeCouldNotPasteNotSupportedFunctionBlocks { get { return "cl0AppGenLeCouldNotPasteNotSupportedFunctionBlocks"; } }
            public static string cl0AppGenLeCouldNotStartSimulationModeWhileConfigInvalid { get { return "cl0AppGenLeCouldNotStartSimulationModeWhileConfigInvalid"; } }
            /// <summary>
            /// Five CustomToolbar id pairs follow, each made of a ToolTipText id and a ToolTipTitle
            /// id. Both literals in a pair repeat the full stem, so a stem change must be made in
            /// both getters.
            /// </summary>
            public static string cl0AppGenLeCustomToolbarAddDestinationJumpAddressToolTipText { get { return "cl0AppGenLeCustomToolbarAddDestinationJumpAddressToolTipText"; } }
            public static string cl0AppGenLeCustomToolbarAddDestinationJumpAddressToolTipTitle { get { return "cl0AppGenLeCustomToolbarAddDestinationJumpAddressToolTipTitle"; } }
            public static string cl0AppGenLeCustomToolbarAddRoughPaperToolTipText { get { return "cl0AppGenLeCustomToolbarAddRoughPaperToolTipText"; } }
            public static string cl0AppGenLeCustomToolbarAddRoughPaperToolTipTitle { get { return "cl0AppGenLeCustomToolbarAddRoughPaperToolTipTitle"; } }
            public static string cl0AppGenLeCustomToolbarAddSourceJumpAddressToolTipText { get { return "cl0AppGenLeCustomToolbarAddSourceJumpAddressToolTipText"; } }
            public static string cl0AppGenLeCustomToolbarAddSourceJumpAddressToolTipTitle { get { return "cl0AppGenLeCustomToolbarAddSourceJumpAddressToolTipTitle"; } }
            public static string cl0AppGenLeCustomToolbarClipBoardToolTipText { get { return "cl0AppGenLeCustomToolbarClipBoardToolTipText"; } }
            public static string cl0AppGenLeCustomToolbarClipBoardToolTipTitle { get { return "cl0AppGenLeCustomToolbarClipBoardToolTipTitle"; } }
            public static string cl0AppGenLeCustomToolbarDeleteItemToolTipText { get { return "cl0AppGenLeCustomToolbarDeleteItemToolTipText"; } }
            public static string cl0AppGenLeCustomToolbarDeleteItemToolTipTitle { get { return "cl0AppGenLeCustomToolbarDeleteItemToolTipTitle"; } }
            public static string cl0AppGenLeDiagnoseOnlineViewDockContentName { get { return "cl0AppGenLeDiagnoseOnlineViewDockContentName"; } }
            public static string cl0AppGenLeDownloadInsufficientRights { get { return "cl0AppGenLeDownloadInsufficientRights"; } }
            /// <summary>
            /// These question-style ids are plain keys like all the others. Their getters take no
            /// arguments and do not format anything.
            /// </summary>
            public static string cl0AppGenLeDoYouReallyWantToDeleteCustomFunctionBlockFromTree { get { return "cl0AppGenLeDoYouReallyWantToDeleteCustomFunctionBlockFromTree"; } }
            public static string cl0AppGenLeDoYouReallyWantToEnterFunctionBlockEditingMode { get { return "cl0AppGenLeDoYouReallyWantToEnterFunctionBlockEditingMode"; } }
            public static string cl0AppGenLeDoYouWantToImportCustomFunctionBlocks { get { return "cl0AppGenLeDoYouWantToImportCustomFunctionBlocks"; } }
            public static string cl0AppGenLeDoYouWantToImportCustomFunctionBlocksTitle { get { return "cl0AppGenLeDoYouWantToImportCustomFunctionBlocksTitle"; } }
            /// <summary>
            /// The EaOverviewChapter ids use the cl0AppGenLe prefix, while the EaOverviewTable ids
            /// above use cl_AppGen_. Each keeps its own prefix, so both groups return different key
            /// families.
            /// </summary>
            public static string cl0AppGenLeEaOverviewChapterEaModul { get { return "cl0AppGenLeEaOverviewChapterEaModul"; } }
            public static string cl0AppGenLeEaOverviewChapterEaOverview { get { return "cl0AppGenLeEaOverviewChapterEaOverview"; } }
            /// <summary>
            /// The EasyApp ids cover the OK, cancel, adopt and unlock buttons, their tooltips and
            /// related messages. A ToolTip id and the id it extends are independent getters with
            /// separate literals.
            /// </summary>
            public static string cl0AppGenLeEasyAppAdoptAllValuesButton { get { return "cl0AppGenLeEasyAppAdoptAllValuesButton"; } }
            public static string cl0AppGenLeEasyAppAdoptAllValuesButtonToolTip { get { return "cl0AppGenLeEasyAppAdoptAllValuesButtonToolTip"; } }
            public static string cl0AppGenLeEasyAppCancelButton { get { return "cl0AppGenLeEasyAppCancelButton"; } }
            public static string cl0AppGenLeEasyAppCloseDialogWithConflictedParams { get { return "cl0AppGenLeEasyAppCloseDialogWithConflictedParams"; } }
            public static string cl0AppGenLeEasyAppCloseDialogWithConflictedParamsTitle { get { return "cl0AppGenLeEasyAppCloseDialogWithConflictedParamsTitle"; } }
            /// <summary>
            /// The Active and Inactive variants are two separate keys, not one key with a
            /// parameter. Choosing between them happens outside these getters.
            /// </summary>
            public static string cl0AppGenLeEasyAppExpertModeActive { get { return "cl0AppGenLeEasyAppExpertModeActive"; } }
            public static string cl0AppGenLeEasyAppExpertModeCheckBox { get { return "cl0AppGenLeEasyAppExpertModeCheckBox"; } }
            public static string cl0AppGenLeEasyAppExpertModeCheckBoxToolTip { get { return "cl0AppGenLeEasyAppExpertModeCheckBoxToolTip"; } }
            public static string cl0AppGenLeEasyAppExpertModeInactive { get { return "cl0AppGenLeEasyAppExpertModeInactive"; } }
            public static string cl0AppGenLeEasyAppHideSuggestionsCheckBox { get { return "cl0AppGenLeEasyAppHideSuggestionsCheckBox"; } }
            public static string cl0AppGenLeEasyAppHideSuggestionsCheckBoxToolTip { get { return "cl0AppGenLeEasyAppHideSuggestionsCheckBoxToolTip"; } }
            public static string cl0AppGenLeEasyAppOkButton { get { return "cl0AppGenLeEasyAppOkButton"; } }
            public static string cl0AppGenLeEasyAppUnlockInfoMessage { get { return "cl0AppGenLeEasyAppUnlockInfoMessage"; } }
            public static string cl0AppGenLeEasyAppUnlockLogicButton { get { return "cl0AppGenLeEasyAppUnlockLogicButton"; } }
            public static string cl0AppGenLeEasyAppUnlockLogicButtonToolTip { get { return "cl0AppGenLeEasyAppUnlockLogicButtonToolTip"; } }
            /// <summary>
            /// The EditorAreaContextMenu ids share a prefix that differs from the shorter
            /// cl0AppGenLeContextMenu prefix used above. The two sets do not overlap, because every
            /// literal spells out its full prefix.
            /// </summary>
            public static string cl0AppGenLeEditorAreaContextMenuEditFragment { get { return "cl0AppGenLeEditorAreaContextMenuEditFragment"; } }
            public static string cl0AppGenLeEditorAreaContextMenuForceHigh { get { return "cl0AppGenLeEditorAreaContextMenuForceHigh"; } }
            public static string cl0AppGenLeEditorAreaContextMenuForceLow { get { return "cl0AppGenLeEditorAreaContextMenuForceLow"; } }
            public static string cl0AppGenLeEditorAreaContextMenuForceToDefault { get { return "cl0AppGenLeEditorAreaContextMenuForceToDefault"; } }
            public static string cl0AppGenLeEditorAreaContextMenuGoToPage { get { return "cl0AppGenLeEditorAreaContextMenuGoToPage"; } }
            public static string cl0AppGenLeEditorAreaContextMenuGroupItems { get { return "cl0AppGenLeEditorAreaContextMenuGroupItems"; } }
            /// <summary>
            /// Words such as ID keep their capitals in both the name and the literal, since the
            /// literal repeats the name exactly.
            /// </summary>
            public static string cl0AppGenLeEditorAreaCouldNotFindImageBitWithID { get { return "cl0AppGenLeEditorAreaCouldNotFindImageBitWithID"; } }
            public static string cl0AppGenLeEditorAreaCouldNotFindPobWithID { get { return "cl0AppGenLeEditorAreaCouldNotFindPobWithID"; } }
            public static string cl0AppGenLeEditorAreaCouldNotInsertLineErrorTitle { get { return "cl0AppGenLeEditorAreaCouldNotInsertLineErrorTitle"; } }
            public static string cl0AppGenLeEditorAreaDoYouWantToDeleteItemsOnPage { get { return "cl0AppGenLeEditorAreaDoYouWantToDeleteItemsOnPage"; } }
            public static string cl0AppGenLeEditorAreaDoYouWantToDeletePage { get { return "cl0AppGenLeEditorAreaDoYouWantToDeletePage"; } }
            /// <summary>
            /// Six ids from here begin with cl0AppGenLeEditorAreaForceModeCouldNotStart: a general
            /// one, four with extra suffixes and one ending in DialogTitle. Each suffix is part of
            /// its own literal.
            /// </summary>
            public static string cl0AppGenLeEditorAreaForceModeCouldNotStart { get { return "cl0AppGenLeEditorAreaForceModeCouldNotStart"; } }
            public static string cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceConfigIsNotInDevice { get { return "cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceConfigIsNotInDevice"; } }
            public static string cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceIsLocked { get { return "cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceIsLocked"; } }
            /// <summary>
            /// The literal keeps the spelling Verfified exactly, because that text is the key this
            /// getter returns.
            /// </summary>
            public static string cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceIsVerfified { get { return "cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceIsVerfified"; } }
            public static string cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceNotRunning { get { return "cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceNotRunning"; } }
            public static string cl0AppGenLeEditorAreaForceModeCouldNotStartDialogTitle { get { return "cl0AppGenLeEditorAreaForceModeCouldNotStartDialogTitle"; } }
            public static string cl0AppGenLeEditorAreaForceModeDeviceForceModeTime { get { return "cl0AppGenLeEditorAreaForceModeDeviceForceModeTime"; } }
            public static string cl0AppGenLeEditorAreaForceModeResetVerifiedStateDialogText { get { return "cl0AppGenLeEditorAreaForceModeResetVerifiedStateDialogText"; } }
            public static string cl0AppGenLeEditorAreaForceModeResetVerifiedStateDialogTitle { get { return "cl0AppGenLeEditorAreaForceModeResetVerifiedStateDialogTitle"; } }
            /// <summary>
            /// The spelling Paramter in this key is kept as written. Here it appears in both the
            /// property name and the literal.
            /// </summary>
            public static string cl0AppGenLeEditorAreaFunctionBlockHintNoParamter { get { return "cl0AppGenLeEditorAreaFunctionBlockHintNoParamter"; } }
            public static string cl0AppGenLeEditorAreaImageBitNotAssigned { get { return "cl0AppGenLeEditorAreaImageBitNotAssigned"; } }
            public static string cl0AppGenLeEditorAreaJumpAddressLabelTextIsAlreadyUsed { get { return "cl0AppGenLeEditorAreaJumpAddressLabelTextIsAlreadyUsed"; } }
            public static string cl0AppGenLeEditorAreaNotAllowedLoopBackConnection { get { return "cl0AppGenLeEditorAreaNotAllowedLoopBackConnection"; } }
            public static string cl0AppGenLeEditorAreaNoValidJumpAddressAvailable { get { return "cl0AppGenLeEditorAreaNoValidJumpAddressAvailable"; } }
            /// <summary>
            /// This getter returns only the key text. Nothing in it inserts a number of seconds or
            /// any other value.
            /// </summary>
            public static string cl0AppGenLeEditorAreaOnlineOperationsProviderLeaveForceModeInSeconds { get { return "cl0AppGenLeEditorAreaOnlineOperationsProviderLeaveForceModeInSeconds"; } }
            public static string cl0AppGenLeEditorAreaOutputIsAlreadyUsed { get { return "cl0AppGenLeEditorAreaOutputIsAlreadyUsed"; } }
            public static string cl0AppGenLeEditorAreaPleaseenterJumpAddressText { get { return "cl0AppGenLeEditorAreaPleaseenterJumpAddressText"; } }
            public static string cl0AppGenLeEditorAreaReplaceItem { get { return "cl0AppGenLeEditorAreaReplaceItem"; } }
            public static string cl0AppGenLeEditorAreaReplaceItemDialogCaption { get { return "cl0AppGenLeEditorAreaReplaceItemDialogCaption"; } }
            /// <summary>
            /// Nine EditorAreaRoute ids follow, from
            /// cl0AppGenLeEditorAreaRouteFastShutOffOnlyBitRoutable to
            /// cl0AppGenLeEditorAreaRouteSameConnectionTypesNotAllowed. They share a prefix but are
            /// separate constant returns.
            /// </summary>
            public static string cl0AppGenLeEditorAreaRouteFastShutOffOnlyBitRoutable { get { return "cl0AppGenLeEditorAreaRouteFastShutOffOnlyBitRoutable"; } }
            public static string cl0AppGenLeEditorAreaRouteFastShutOffOnlyBitsFromOneModule { get { return "cl0AppGenLeEditorAreaRouteFastShutOffOnlyBitsFromOneModule"; } }
            public static string cl0AppGenLeEditorAreaRouteFastShutOffOnlyOneBitWithSameOffsetRoutable { get { return "cl0AppGenLeEditorAreaRouteFastShutOffOnlyOneBitWithSameOffsetRoutable"; } }
            public static string cl0AppGenLeEditorAreaRouteFunctionBlockInputToOutput { get { return "cl0AppGenLeEditorAreaRouteFunctionBlockInputToOutput"; } }
            public static string cl0AppGenLeEditorAreaRouteInputCouldOnlyConnectedFromOneSource { get { return "cl0AppGenLeEditorAreaRouteInputCouldOnlyConnectedFromOneSource"; } }
            public static string cl0AppGenLeEditorAreaRouteInputToOutputDirectlyNotAllowed { get { return "cl0AppGenLeEditorAreaRouteInputToOutputDirectlyNotAllowed"; } }
            public static string cl0AppGenLeEditorAreaRouteOnlyOneOutputCanConnect { get { return "cl0AppGenLeEditorAreaRouteOnlyOneOutputCanConnect"; } }
            public static string cl0AppGenLeEditorAreaRouteOutputOnlyGetInformationFromOneSource { get { return "cl0AppGenLeEditorAreaRouteOutputOnlyGetInformationFromOneSource"; } }
            public static string cl0AppGenLeEditorAreaRouteSameConnectionTypesNotAllowed { get { return "cl0AppGenLeEditorAreaRouteSameConnectionTypesNotAllowed"; } }
            /// <summary>
            /// General editor button ids such as Cancel, Close and OK are separate keys from the
            /// EasyApp button ids above, even where the last word is the same.
            /// </summary>
            public static string cl0AppGenLeEditorCancelButton { get { return "cl0AppGenLeEditorCancelButton"; } }
            public static string cl0AppGenLeEditorCloseButton { get { return "cl0AppGenLeEditorCloseButton"; } }
            public static string cl0AppGenLeEditorCreateJumpAddressContextMenu { get { return "cl0AppGenLeEditorCreateJumpAddressContextMenu"; } }
            public static string cl0AppGenLeEditorCreateJumpAddressDialogTitle { get { return "cl0AppGenLeEditorCreateJumpAddressDialogTitle"; } }
            public static string cl0AppGenLeEditorCreateJumpAddressPleaseEnterJumpAddressLabel { get { return "cl0AppGenLeEditorCreateJumpAddressPleaseEnterJumpAddressLabel"; } }
            public static string cl0AppGenLeEditorDialogTitle { get { return "cl0AppGenLeEditorDialogTitle"; } }
            public static string cl0AppGenLeEditorGeneralReportTitle { get { return "cl0AppGenLeEditorGeneralReportTitle"; } }
            /// <summary>
            /// Jump-address ids appear in several places in this class under different stems.
            /// Searching for a stem finds only the ids that repeat it in full.
            /// </summary>
            public static string cl0AppGenLeEditorGoToJumpAddressSourceText { get { return "cl0AppGenLeEditorGoToJumpAddressSourceText"; } }
            public static string cl0AppGenLeEditorJumpAddressesAreNotSupportedForNonBooleanSignals { get { return "cl0AppGenLeEditorJumpAddressesAreNotSupportedForNonBooleanSignals"; } }
            public static string cl0AppGenLeEditorOkButton { get { return "cl0AppGenLeEditorOkButton"; } }
            public static string cl0AppGenLeEditorPasteItemCannotPasteHere { get { return "cl0AppGenLeEditorPasteItemCannotPasteHere"; } }
            public static string cl0AppGenLeEditorProcessImageBitNotAvailableInProcessImage { get { return "cl0AppGenLeEditorProcessImageBitNotAvailableInProcessImage"; } }
            public static string cl0AppGenLeEditorProcessImageBitNotAvailableInProcessImageHint { get { return "cl0AppGenLeEditorProcessImageBitNotAvailableInProcessImageHint"; } }
            public static string cl0AppGenLeEditorRenamedPageAlreadyExist { get { return "cl0AppGenLeEditorRenamedPageAlreadyExist"; } }
            public static string cl0AppGenLeEditorReportTitle { get { return "cl0AppGenLeEditorReportTitle"; } }
            public static string cl0AppGenLeEditorSearchFunctionBlockDescriptionLabel { get { return "cl0AppGenLeEditorSearchFunctionBlockDescriptionLabel"; } }
            public static string cl0AppGenLeEditorSearchFunctionBlockDialogTitle { get { return "cl0AppGenLeEditorSearchFunctionBlockDialogTitle"; } }
            public static string cl0AppGenLeEditorSearchFunctionBlockEnteredFbIncorrect { get { return "cl0AppGenLeEditorSearchFunctionBlockEnteredFbIncorrect"; } }
            public static string cl0AppGenLeEditorSelectJumpAddressContextMenu { get { return "cl0AppGenLeEditorSelectJumpAddressContextMenu"; } }
            public static string cl0AppGenLeEditorSelectJumpAddressDialogTitle { get { return "cl0AppGenLeEditorSelectJumpAddressDialogTitle"; } }
            /// <summary>
            /// This id names a key like all the others. The getter returns only that text and reads
            /// no file.
            /// </summary>
            public static string cl0AppGenLeEditorTestFunctionsProviderActivationFile { get { return "cl0AppGenLeEditorTestFunctionsProviderActivationFile"; } }
            public static string cl0AppGenLeEditorViewDefaultPageDescription { get { return "cl0AppGenLeEditorViewDefaultPageDescription"; } }
            /// <summary>
            /// The spelling Contdown is part of both this key and its Title twin that follows. Both
            /// must stay identical for the pair to remain consistent with each other.
            /// </summary>
            public static string cl0AppGenLeForceModeContdownMessage { get { return "cl0AppGenLeForceModeContdownMessage"; } }
            public static string cl0AppGenLeForceModeContdownMessageTitle { get { return "cl0AppGenLeForceModeContdownMessageTitle"; } }
            public static string cl0AppGenLeForceParamterDialogTitle { get { return "cl0AppGenLeForceParamterDialogTitle"; } }
            /// <summary>
            /// The trailing digit 1 belongs to the key. Here cl0AppGenLeForcingInfoHtmlHeader1 and
            /// cl0AppGenLeForcingInfoHtmlText1 return their names including the 1.
            /// </summary>
            public static string cl0AppGenLeForcingInfoHtmlHeader1 { get { return "cl0AppGenLeForcingInfoHtmlHeader1"; } }
            public static string cl0AppGenLeForcingInfoHtmlText1 { get { return "cl0AppGenLeForcingInfoHtmlText1"; } }
            public static string cl0AppGenLeForcingStopForcingModeQuestionDialogText { get { return "cl0AppGenLeForcingStopForcingModeQuestionDialogText"; } }
            public static string cl0AppGenLeForcingStopForcingModeQuestionDialogTitle { get { return "cl0AppGenLeForcingStopForcingModeQuestionDialogTitle"; } }
            public static string cl0AppGenLeForcingToolBarTriggerForceButtonHint { get { return "cl0AppGenLeForcingToolBarTriggerForceButtonHint"; } }
            /// <summary>
            /// The Fso ids use the stem cl0AppGenLeFso followed by a distinct tail. Each literal
            /// spells out the whole stem.
            /// </summary>
            public static string cl0AppGenLeFsoConfigInvalidMessageText { get { return "cl0AppGenLeFsoConfigInvalidMessageText"; } }
            public static string cl0AppGenLeFsoModuleNotSupportBypass { get { return "cl0AppGenLeFsoModuleNotSupportBypass"; } }
            /// <summary>
            /// Three InfoLineText ids follow: HasWarnings, IsInvalid and IsValid. Among them, only
            /// HasWarnings and IsInvalid also have a ToolTipText id here.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockConfigurationHasWarningsInfoLineText { get { return "cl0AppGenLeFunctionBlockConfigurationHasWarningsInfoLineText"; } }
            public static string cl0AppGenLeFunctionBlockConfigurationHasWarningsInfoLineToolTipText { get { return "cl0AppGenLeFunctionBlockConfigurationHasWarningsInfoLineToolTipText"; } }
            public static string cl0AppGenLeFunctionBlockConfigurationIsInvalidInfoLineText { get { return "cl0AppGenLeFunctionBlockConfigurationIsInvalidInfoLineText"; } }
            public static string cl0AppGenLeFunctionBlockConfigurationIsInvalidInfoLineToolTipText { get { return "cl0AppGenLeFunctionBlockConfigurationIsInvalidInfoLineToolTipText"; } }
            public static string cl0AppGenLeFunctionBlockConfigurationIsValidInfoLineText { get { return "cl0AppGenLeFunctionBlockConfigurationIsValidInfoLineText"; } }
            /// <summary>
            /// The DockContentName ids for the group and the list share a suffix. Each getter still
            /// returns its full name as its own key.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockGroupDockContentName { get { return "cl0AppGenLeFunctionBlockGroupDockContentName"; } }
            public static string cl0AppGenLeFunctionBlockListDockContentName { get { return "cl0AppGenLeFunctionBlockListDockContentName"; } }
            /// <summary>
            /// The MaxCountRestriction pair splits into an InfoText id and a ParameterName id, each
            /// with its own literal.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockMaxCountRestrictionCheckInfoText { get { return "cl0AppGenLeFunctionBlockMaxCountRestrictionCheckInfoText"; } }
            public static string cl0AppGenLeFunctionBlockMaxCountRestrictionCheckParameterName { get { return "cl0AppGenLeFunctionBlockMaxCountRestrictionCheckParameterName"; } }
            public static string cl0AppGenLeFunctionBlockOnlineStatus { get { return "cl0AppGenLeFunctionBlockOnlineStatus"; } }
            /// <summary>
            /// A new id is added the same way as every getter here: a public static string property
            /// whose get returns its own name as a literal. The key must also be a valid C#
            /// identifier for the name and the literal to stay identical.
            /// </summary>
            public static string cl0AppGenLeFunctionBlockOnlineStatusAp1StBdcLeft { get { return "cl0AppGenLeFunctionBlockOnlineStatusAp1StBdcLeft"; } }
        }
    }
}
