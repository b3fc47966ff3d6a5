/*
 * Supplies string identifiers as static read-only properties on ResourceHelper.ResourceIds, and
 * every getter returns a literal spelled exactly like its own property name. Callers reach a key
 * through the nested class path, so a misspelled identifier fails at compile time instead of
 * yielding an unknown string at run time. The members hold no state and need no setup or call
 * order; each read yields the same literal. Both classes are declared partial, so these properties
 * join any members declared in other parts of the same classes in this namespace.
 */
namespace BelteVex.FSLogicEditor.LogicEditor.Resources
{
	public static partial class ResourceHelper
	{
		public static partial class ResourceIds
		{
			/// <summary>
			/// Because the literal matches the property name,
			/// nameof(ResourceIds.cl00LogicEditorForcingStopForcingModeQuestionDialogText) and the
			/// returned value are the same string; renaming the property without editing the
			/// literal, or the other way round, breaks that equality.
			/// </summary>
			public static global::System.String cl00LogicEditorForcingStopForcingModeQuestionDialogText { get { return "cl00LogicEditorForcingStopForcingModeQuestionDialogText"; } }
			
			/// <summary>
			/// The global:: qualifier resolves System.String from the root namespace, so a type
			/// named System or String declared under BelteVex.FSLogicEditor cannot be picked up
			/// here. This Title key and the Text key above share only a stem, and neither is
			/// derived from the other.
			/// </summary>
			public static global::System.String cl00LogicEditorForcingStopForcingModeQuestionDialogTitle { get { return "cl00LogicEditorForcingStopForcingModeQuestionDialogTitle"; } }
			
			/// <summary>
			/// Exposing the key as a property rather than a const means callers read it at run
			/// time. A const would be copied into each calling assembly at compile time, so
			/// changing the literal would then need those assemblies rebuilt.
			/// </summary>
			public static global::System.String cl0Cancel { get { return "cl0Cancel"; } }
			
			/// <summary>
			/// String literals are interned, so every read of a getter here returns one shared
			/// instance. For example, ReferenceEquals(cl0ChangeExecutionOrder_Caption,
			/// cl0ChangeExecutionOrder_Caption) is true.
			/// </summary>
			public static global::System.String cl0ChangeExecutionOrder_Caption { get { return "cl0ChangeExecutionOrder_Caption"; } }
			
			public static global::System.String cl0ChangeExecutionOrder_ContextMenuCommand { get { return "cl0ChangeExecutionOrder_ContextMenuCommand"; } }
			
			public static global::System.String cl0ChangeExecutionOrder_DesiredOrder { get { return "cl0ChangeExecutionOrder_DesiredOrder"; } }
			
			public static global::System.String cl0ChangeExecutionOrder_FunctionBlock { get { return "cl0ChangeExecutionOrder_FunctionBlock"; } }
			
			public static global::System.String cl0ChangeExecutionOrder_MoveDown { get { return "cl0ChangeExecutionOrder_MoveDown"; } }
			
			public static global::System.String cl0ChangeExecutionOrder_MoveUp { get { return "cl0ChangeExecutionOrder_MoveUp"; } }
			
			/// <summary>
			/// No setter is declared, so no caller can reassign a key. An ordinal
			/// StartsWith("cl0ChangeExecutionOrder_") matches all eight keys of this group, from
			/// Caption through Warning, because they share that exact stem.
			/// </summary>
			public static global::System.String cl0ChangeExecutionOrder_ShowWarning { get { return "cl0ChangeExecutionOrder_ShowWarning"; } }
			
			public static global::System.String cl0ChangeExecutionOrder_Warning { get { return "cl0ChangeExecutionOrder_Warning"; } }
			
			public static global::System.String cl0EditPublicParamDlg_Title { get { return "cl0EditPublicParamDlg_Title"; } }
			
			/// <summary>
			/// The _WithDetails key and the plain key that follows are separate literals. Nothing
			/// here inserts details into either one, so the choice between them rests entirely with
			/// the caller.
			/// </summary>
			public static global::System.String cl0ErrorExecutingCommand_WithDetails { get { return "cl0ErrorExecutingCommand_WithDetails"; } }
			
			public static global::System.String cl0ErrorExecutingCommand { get { return "cl0ErrorExecutingCommand"; } }
			
			public static global::System.String cl0ErrorUnspecifiedUserOperation_WithDetails { get { return "cl0ErrorUnspecifiedUserOperation_WithDetails"; } }
			
			public static global::System.String cl0ErrorUnspecifiedUserOperation { get { return "cl0ErrorUnspecifiedUserOperation"; } }
			
			/// <summary>
			/// Three numbering keys share the cl0ExecutionOrderNumbering_ stem. The Hint and Label
			/// keys below lack the underscore, so StartsWith("cl0ExecutionOrderNumbering_") picks
			/// up only Auto, ConsecutiveNumbers and NoConsecutiveNumbers.
			/// </summary>
			public static global::System.String cl0ExecutionOrderNumbering_Auto { get { return "cl0ExecutionOrderNumbering_Auto"; } }
			
			public static global::System.String cl0ExecutionOrderNumbering_ConsecutiveNumbers { get { return "cl0ExecutionOrderNumbering_ConsecutiveNumbers"; } }
			
			public static global::System.String cl0ExecutionOrderNumbering_NoConsecutiveNumbers { get { return "cl0ExecutionOrderNumbering_NoConsecutiveNumbers"; } }
			
			public static global::System.String cl0ExecutionOrderNumberingHint { get { return "cl0ExecutionOrderNumberingHint"; } }
			
			public static global::System.String cl0ExecutionOrderNumberingLabel { get { return "cl0ExecutionOrderNumberingLabel"; } }
			
			/// <summary>
			/// The key carries no count and no limit. This getter returns constant text, so any
			/// maximum number has to come from outside this class.
			/// </summary>
			public static global::System.String cl0FunctionBlockMaxCountRestrictionCheckInfoText { get { return "cl0FunctionBlockMaxCountRestrictionCheckInfoText"; } }
			
			public static global::System.String cl0FunctionBlockMaxCountRestrictionCheckParameterName { get { return "cl0FunctionBlockMaxCountRestrictionCheckParameterName"; } }
			
			/// <summary>
			/// The returned value is the key's own name, not a password, and this class stores no
			/// credential.
			/// </summary>
			public static global::System.String cl0GroupFunctionBlockPassword { get { return "cl0GroupFunctionBlockPassword"; } }
			
			public static global::System.String cl0GroupFunctionBlockPasswordDialogTitle { get { return "cl0GroupFunctionBlockPasswordDialogTitle"; } }
			
			public static global::System.String cl0GroupFunctionBlockPasswordNotCorrect { get { return "cl0GroupFunctionBlockPasswordNotCorrect"; } }
			
			/// <summary>
			/// The two Report keys differ only in their ending, IsPasswordSaved versus
			/// IsSafetySystem. Both keep the cl0GroupFunctionBlockReportCfb stem with its exact
			/// casing, because the literal must equal the property name.
			/// </summary>
			public static global::System.String cl0GroupFunctionBlockReportCfbIsPasswordSaved { get { return "cl0GroupFunctionBlockReportCfbIsPasswordSaved"; } }
			
			public static global::System.String cl0GroupFunctionBlockReportCfbIsSafetySystem { get { return "cl0GroupFunctionBlockReportCfbIsSafetySystem"; } }
			
			public static global::System.String cl0GroupFunctionBlockReTypePassword { get { return "cl0GroupFunctionBlockReTypePassword"; } }
			
			/// <summary>
			/// Ten keys, from BrowseIcons through Title, share the
			/// cl0GroupFunctionBlockSettingsDialog stem. Adding another means one more property of
			/// the same shape whose literal repeats its name.
			/// </summary>
			public static global::System.String cl0GroupFunctionBlockSettingsDialogBrowseIcons { get { return "cl0GroupFunctionBlockSettingsDialogBrowseIcons"; } }
			
			public static global::System.String cl0GroupFunctionBlockSettingsDialogCheckBoxEnablePasswordProtection { get { return "cl0GroupFunctionBlockSettingsDialogCheckBoxEnablePasswordProtection"; } }
			
			public static global::System.String cl0GroupFunctionBlockSettingsDialogGroupBoxEnablePasswordProtectionTitle { get { return "cl0GroupFunctionBlockSettingsDialogGroupBoxEnablePasswordProtectionTitle"; } }
			
			public static global::System.String cl0GroupFunctionBlockSettingsDialogGroupBoxFunctionBlockName { get { return "cl0GroupFunctionBlockSettingsDialogGroupBoxFunctionBlockName"; } }
			
			public static global::System.String cl0GroupFunctionBlockSettingsDialogGroupBoxIconSelection { get { return "cl0GroupFunctionBlockSettingsDialogGroupBoxIconSelection"; } }
			
			public static global::System.String cl0GroupFunctionBlockSettingsDialogIsSafetySystem { get { return "cl0GroupFunctionBlockSettingsDialogIsSafetySystem"; } }
			
			public static global::System.String cl0GroupFunctionBlockSettingsDialogPasswordIsEmpty { get { return "cl0GroupFunctionBlockSettingsDialogPasswordIsEmpty"; } }
			
			public static global::System.String cl0GroupFunctionBlockSettingsDialogPasswordIsNotEqual { get { return "cl0GroupFunctionBlockSettingsDialogPasswordIsNotEqual"; } }
			
			public static global::System.String cl0GroupFunctionBlockSettingsDialogSelectTemplateIcons { get { return "cl0GroupFunctionBlockSettingsDialogSelectTemplateIcons"; } }
			
			public static global::System.String cl0GroupFunctionBlockSettingsDialogTitle { get { return "cl0GroupFunctionBlockSettingsDialogTitle"; } }
			
			public static global::System.String cl0GroupFunctionBlockShowPassword { get { return "cl0GroupFunctionBlockShowPassword"; } }
			
			/// <summary>
			/// The full identifier is returned without truncation. Here that is 49 characters,
			/// counted from cl0 through the final Tagname.
			/// </summary>
			public static global::System.String cl0HintUseTagnameOrFlexiloopEditorToChangeTagname { get { return "cl0HintUseTagnameOrFlexiloopEditorToChangeTagname"; } }
			
			public static global::System.String cl0IconSelectorDialogTitle { get { return "cl0IconSelectorDialogTitle"; } }
			
			/// <summary>
			/// The getter takes no argument and returns fixed text, so nothing in this class
			/// supplies a countdown value for this message or its title below.
			/// </summary>
			public static global::System.String cl0LogicdEditorForceModeContdownMessage { get { return "cl0LogicdEditorForceModeContdownMessage"; } }
			
			public static global::System.String cl0LogicdEditorForceModeContdownMessageTitle { get { return "cl0LogicdEditorForceModeContdownMessageTitle"; } }
			
			/// <summary>
			/// The literal repeats the property name character for character, including its
			/// cl0LogicdEditor stem. Searching the code for this exact text therefore finds both
			/// the declaration and any string-based use.
			/// </summary>
			public static global::System.String cl0LogicdEditorGroupedFunctionBlockCouldNotPlaceAnotherInput { get { return "cl0LogicdEditorGroupedFunctionBlockCouldNotPlaceAnotherInput"; } }
			
			public static global::System.String cl0LogicdEditorGroupedFunctionBlockCouldNotPlaceAnotherInputOutputTitle { get { return "cl0LogicdEditorGroupedFunctionBlockCouldNotPlaceAnotherInputOutputTitle"; } }
			
			public static global::System.String cl0LogicdEditorGroupedFunctionBlockCouldNotPlaceAnotherOutput { get { return "cl0LogicdEditorGroupedFunctionBlockCouldNotPlaceAnotherOutput"; } }
			
			/// <summary>
			/// Text and Title keys come in pairs, such as this one and the next. Each is an
			/// independent property, so deleting one leaves the other compiling, while callers of
			/// the deleted one fail to build.
			/// </summary>
			public static global::System.String cl0LogicEditorAdjustPiBitsOverTagnameMessageBoxText { get { return "cl0LogicEditorAdjustPiBitsOverTagnameMessageBoxText"; } }
			
			public static global::System.String cl0LogicEditorAdjustPiBitsOverTagnameMessageBoxTitle { get { return "cl0LogicEditorAdjustPiBitsOverTagnameMessageBoxTitle"; } }
			
			/// <summary>
			/// The value is only the identifier string; no directory is computed or checked here.
			/// Using the result directly as a path would give a relative name equal to the key.
			/// </summary>
			public static global::System.String cl0LogicEditorApplicationDataDirectory { get { return "cl0LogicEditorApplicationDataDirectory"; } }
			
			public static global::System.String cl0LogicEditorCannotPasteItemsToManyPOBS { get { return "cl0LogicEditorCannotPasteItemsToManyPOBS"; } }
			
			public static global::System.String cl0LogicEditorCauseEffectMatrixControlPanelInputTitle { get { return "cl0LogicEditorCauseEffectMatrixControlPanelInputTitle"; } }
			
			public static global::System.String cl0LogicEditorCauseEffectMatrixControlPanelOutputTitle { get { return "cl0LogicEditorCauseEffectMatrixControlPanelOutputTitle"; } }
			
			public static global::System.String cl0LogicEditorCauseEffectMatrixPageDockContentName { get { return "cl0LogicEditorCauseEffectMatrixPageDockContentName"; } }
			
			public static global::System.String cl0LogicEditorCauseEffectMatrixRowColumnTitle { get { return "cl0LogicEditorCauseEffectMatrixRowColumnTitle"; } }
			
			public static global::System.String cl0LogicEditorCauseEffectMatrixUpdateButtonText { get { return "cl0LogicEditorCauseEffectMatrixUpdateButtonText"; } }
			
			/// <summary>
			/// No checksum is calculated in this class. The getter yields the same constant text
			/// whatever state any block is in.
			/// </summary>
			public static global::System.String cl0LogicEditorCfbCrcHasChanged { get { return "cl0LogicEditorCfbCrcHasChanged"; } }
			
			public static global::System.String cl0LogicEditorCfbIsPartOfSafetySystemAndNotEditable { get { return "cl0LogicEditorCfbIsPartOfSafetySystemAndNotEditable"; } }
			
			/// <summary>
			/// Context-menu keys with and without an underscore after ContextMenu coexist. A prefix
			/// test on cl0LogicEditorContextMenu matches both styles, while one on
			/// cl0LogicEditorContextMenu_ matches only the Add and Edit PublicParameter keys.
			/// </summary>
			public static global::System.String cl0LogicEditorContextMenu_AddPublicParameter { get { return "cl0LogicEditorContextMenu_AddPublicParameter"; } }
			
			public static global::System.String cl0LogicEditorContextMenu_EditPublicParameter { get { return "cl0LogicEditorContextMenu_EditPublicParameter"; } }
			
			public static global::System.String cl0LogicEditorContextMenuCopy { get { return "cl0LogicEditorContextMenuCopy"; } }
			
			public static global::System.String cl0LogicEditorContextMenuCut { get { return "cl0LogicEditorContextMenuCut"; } }
			
			public static global::System.String cl0LogicEditorContextMenuDelete { get { return "cl0LogicEditorContextMenuDelete"; } }
			
			public static global::System.String cl0LogicEditorContextMenuEdit { get { return "cl0LogicEditorContextMenuEdit"; } }
			
			public static global::System.String cl0LogicEditorContextMenuPaste { get { return "cl0LogicEditorContextMenuPaste"; } }
			
			/// <summary>
			/// The Source and SourceTitle keys differ only by the Title suffix, so an ordinal
			/// StartsWith on the shorter key also matches the longer one. Compare whole strings
			/// when a single key is meant.
			/// </summary>
			public static global::System.String cl0LogicEditorCouldNotAddNewJumpAddressSource { get { return "cl0LogicEditorCouldNotAddNewJumpAddressSource"; } }
			
			public static global::System.String cl0LogicEditorCouldNotAddNewJumpAddressSourceTitle { get { return "cl0LogicEditorCouldNotAddNewJumpAddressSourceTitle"; } }
			
			public static global::System.String cl0LogicEditorCouldNotAddNewPage { get { return "cl0LogicEditorCouldNotAddNewPage"; } }
			
			public static global::System.String cl0LogicEditorCouldNotAddNewPageMessageBoxTitle { get { return "cl0LogicEditorCouldNotAddNewPageMessageBoxTitle"; } }
			
			public static global::System.String cl0LogicEditorCouldNotDeleteCustomFunctionBlockFromTree { get { return "cl0LogicEditorCouldNotDeleteCustomFunctionBlockFromTree"; } }
			
			public static global::System.String cl0LogicEditorCouldNotGroupeItemsContainsNoFunctionBlockIsSelected { get { return "cl0LogicEditorCouldNotGroupeItemsContainsNoFunctionBlockIsSelected"; } }
			
			public static global::System.String cl0LogicEditorCouldNotGroupeItemsContainsNotGroupableItems { get { return "cl0LogicEditorCouldNotGroupeItemsContainsNotGroupableItems"; } }
			
			public static global::System.String cl0LogicEditorCouldNotImportCustomFunctionBlockFileExists { get { return "cl0LogicEditorCouldNotImportCustomFunctionBlockFileExists"; } }
			
			public static global::System.String cl0LogicEditorCouldNotPasteNotGroupableItems { get { return "cl0LogicEditorCouldNotPasteNotGroupableItems"; } }
			
			public static global::System.String cl0LogicEditorCouldNotPasteNotSupportedFunctionBlocks { get { return "cl0LogicEditorCouldNotPasteNotSupportedFunctionBlocks"; } }
			
			/// <summary>
			/// The key text holds no size limit; any size check lives outside this getter.
			/// </summary>
			public static global::System.String cl0LogicEditorCouldNotSaveConfigToRiBecauseItIsToLarge { get { return "cl0LogicEditorCouldNotSaveConfigToRiBecauseItIsToLarge"; } }
			
			public static global::System.String cl0LogicEditorCouldNotStartSimulationModeBecauseBitsWithSourceTypeNotUsedAreInUse { get { return "cl0LogicEditorCouldNotStartSimulationModeBecauseBitsWithSourceTypeNotUsedAreInUse"; } }
			
			public static global::System.String cl0LogicEditorCouldNotStartSimulationModeWhileConfigInvalid { get { return "cl0LogicEditorCouldNotStartSimulationModeWhileConfigInvalid"; } }
			
			public static global::System.String cl0LogicEditorCouldNotStartSimulationModeWhileConfigInvalidDialogTitle { get { return "cl0LogicEditorCouldNotStartSimulationModeWhileConfigInvalidDialogTitle"; } }
			
			/// <summary>
			/// This key and the rest of the toolbar group start with an uppercase C in both the
			/// property name and the literal. An ordinal comparison against a lowercase spelling
			/// fails:
			/// string.Equals("cl0LogicEditorCustomToolbarAddDestinationJumpAddressToolTipText",
			/// this value) is false.
			/// </summary>
			public static global::System.String Cl0LogicEditorCustomToolbarAddDestinationJumpAddressToolTipText { get { return "Cl0LogicEditorCustomToolbarAddDestinationJumpAddressToolTipText"; } }
			
			public static global::System.String Cl0LogicEditorCustomToolbarAddDestinationJumpAddressToolTipTitle { get { return "Cl0LogicEditorCustomToolbarAddDestinationJumpAddressToolTipTitle"; } }
			
			public static global::System.String Cl0LogicEditorCustomToolbarAddRoughPaperToolTipText { get { return "Cl0LogicEditorCustomToolbarAddRoughPaperToolTipText"; } }
			
			public static global::System.String Cl0LogicEditorCustomToolbarAddRoughPaperToolTipTitle { get { return "Cl0LogicEditorCustomToolbarAddRoughPaperToolTipTitle"; } }
			
			public static global::System.String Cl0LogicEditorCustomToolbarAddSourceJumpAddressToolTipText { get { return "Cl0LogicEditorCustomToolbarAddSourceJumpAddressToolTipText"; } }
			
			public static global::System.String Cl0LogicEditorCustomToolbarAddSourceJumpAddressToolTipTitle { get { return "Cl0LogicEditorCustomToolbarAddSourceJumpAddressToolTipTitle"; } }
			
			public static global::System.String Cl0LogicEditorCustomToolbarClipBoardToolTipText { get { return "Cl0LogicEditorCustomToolbarClipBoardToolTipText"; } }
			
			public static global::System.String Cl0LogicEditorCustomToolbarClipBoardToolTipTitle { get { return "Cl0LogicEditorCustomToolbarClipBoardToolTipTitle"; } }
			
			public static global::System.String Cl0LogicEditorCustomToolbarDeleteItemToolTipText { get { return "Cl0LogicEditorCustomToolbarDeleteItemToolTipText"; } }
			
			public static global::System.String Cl0LogicEditorCustomToolbarDeleteItemToolTipTitle { get { return "Cl0LogicEditorCustomToolbarDeleteItemToolTipTitle"; } }
			
			/// <summary>
			/// PageNote closes a run of six ToolTipText and ToolTipTitle pairs, twelve properties
			/// in all, each with the uppercase Cl0 stem.
			/// </summary>
			public static global::System.String Cl0LogicEditorCustomToolbarPageNoteToolTipText { get { return "Cl0LogicEditorCustomToolbarPageNoteToolTipText"; } }
			
			public static global::System.String Cl0LogicEditorCustomToolbarPageNoteToolTipTitle { get { return "Cl0LogicEditorCustomToolbarPageNoteToolTipTitle"; } }
			
			/// <summary>
			/// The lowercase cl0 stem resumes here. A case-insensitive comparison would treat both
			/// stems alike, but the literals themselves keep the case of their property names.
			/// </summary>
			public static global::System.String cl0LogicEditorDoYouReallyWantToDeleteCustomFunctionBlockFromTree { get { return "cl0LogicEditorDoYouReallyWantToDeleteCustomFunctionBlockFromTree"; } }
			
			public static global::System.String cl0LogicEditorDoYouReallyWantToEnterFunctionBlockEditingMode { get { return "cl0LogicEditorDoYouReallyWantToEnterFunctionBlockEditingMode"; } }
			
			public static global::System.String cl0LogicEditorDoYouWantToImportCustomFunctionBlocks { get { return "cl0LogicEditorDoYouWantToImportCustomFunctionBlocks"; } }
			
			public static global::System.String cl0LogicEditorDoYouWantToImportCustomFunctionBlocksTitle { get { return "cl0LogicEditorDoYouWantToImportCustomFunctionBlocksTitle"; } }
			
			/// <summary>
			/// The two chapter keys share cl0LogicEditorEaOverviewChapterEa and then diverge, so a
			/// prefix test on that stem matches both of them.
			/// </summary>
			public static global::System.String cl0LogicEditorEaOverviewChapterEaModul { get { return "cl0LogicEditorEaOverviewChapterEaModul"; } }
			
			public static global::System.String cl0LogicEditorEaOverviewChapterEaOverview { get { return "cl0LogicEditorEaOverviewChapterEaOverview"; } }
			
			public static global::System.String cl0LogicEditorEditabilityProtected { get { return "cl0LogicEditorEditabilityProtected"; } }
			
			/// <summary>
			/// ForceHigh, ForceLow and ForceToDefault are three separate keys. None is built from
			/// another, so each must be named on its own.
			/// </summary>
			public static global::System.String cl0LogicEditorEditorAreaContextMenuForceHigh { get { return "cl0LogicEditorEditorAreaContextMenuForceHigh"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaContextMenuForceLow { get { return "cl0LogicEditorEditorAreaContextMenuForceLow"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaContextMenuForceToDefault { get { return "cl0LogicEditorEditorAreaContextMenuForceToDefault"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaContextMenuGoToPage { get { return "cl0LogicEditorEditorAreaContextMenuGoToPage"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaContextMenuGroupItems { get { return "cl0LogicEditorEditorAreaContextMenuGroupItems"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaCouldNotFindImageBitWithID { get { return "cl0LogicEditorEditorAreaCouldNotFindImageBitWithID"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaCouldNotFindPobWithID { get { return "cl0LogicEditorEditorAreaCouldNotFindPobWithID"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaCouldNotInsertLineErrorTitle { get { return "cl0LogicEditorEditorAreaCouldNotInsertLineErrorTitle"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaDoYouWantToDeleteItemsOnPage { get { return "cl0LogicEditorEditorAreaDoYouWantToDeleteItemsOnPage"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaDoYouWantToDeletePage { get { return "cl0LogicEditorEditorAreaDoYouWantToDeletePage"; } }
			
			/// <summary>
			/// Six keys begin with cl0LogicEditorEditorAreaForceModeCouldNotStart: the bare one,
			/// four Device variants and DialogTitle. A StartsWith on the bare key matches all six,
			/// so exact equality is needed to select only the general message.
			/// </summary>
			public static global::System.String cl0LogicEditorEditorAreaForceModeCouldNotStart { get { return "cl0LogicEditorEditorAreaForceModeCouldNotStart"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaForceModeCouldNotStartDeviceConfigIsNotInDevice { get { return "cl0LogicEditorEditorAreaForceModeCouldNotStartDeviceConfigIsNotInDevice"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaForceModeCouldNotStartDeviceIsLocked { get { return "cl0LogicEditorEditorAreaForceModeCouldNotStartDeviceIsLocked"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaForceModeCouldNotStartDeviceIsVerfified { get { return "cl0LogicEditorEditorAreaForceModeCouldNotStartDeviceIsVerfified"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaForceModeCouldNotStartDeviceNotRunning { get { return "cl0LogicEditorEditorAreaForceModeCouldNotStartDeviceNotRunning"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaForceModeCouldNotStartDialogTitle { get { return "cl0LogicEditorEditorAreaForceModeCouldNotStartDialogTitle"; } }
			
			/// <summary>
			/// The value contains no time; it is fixed key text like every other member here.
			/// </summary>
			public static global::System.String cl0LogicEditorEditorAreaForceModeDeviceForceModeTime { get { return "cl0LogicEditorEditorAreaForceModeDeviceForceModeTime"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaForceModeResetVerifiedStateDialogText { get { return "cl0LogicEditorEditorAreaForceModeResetVerifiedStateDialogText"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaForceModeResetVerifiedStateDialogTitle { get { return "cl0LogicEditorEditorAreaForceModeResetVerifiedStateDialogTitle"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaFunctionBlockHintNoParamter { get { return "cl0LogicEditorEditorAreaFunctionBlockHintNoParamter"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaImageBitNotAssigned { get { return "cl0LogicEditorEditorAreaImageBitNotAssigned"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaJumpAddressLabelTextIsAlreadyUsed { get { return "cl0LogicEditorEditorAreaJumpAddressLabelTextIsAlreadyUsed"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaNotAllowedLoopBackConnection { get { return "cl0LogicEditorEditorAreaNotAllowedLoopBackConnection"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaNotAllowedLoopBackConnectionGfb { get { return "cl0LogicEditorEditorAreaNotAllowedLoopBackConnectionGfb"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaNoValidJumpAddressAvailable { get { return "cl0LogicEditorEditorAreaNoValidJumpAddressAvailable"; } }
			
			/// <summary>
			/// InSeconds is part of the key text only. The getter takes no argument, so no seconds
			/// value passes through it.
			/// </summary>
			public static global::System.String cl0LogicEditorEditorAreaOnlineOperationsProviderLeaveForceModeInSeconds { get { return "cl0LogicEditorEditorAreaOnlineOperationsProviderLeaveForceModeInSeconds"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaOutputIsAlreadyUsed { get { return "cl0LogicEditorEditorAreaOutputIsAlreadyUsed"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaPleaseenterJumpAddressText { get { return "cl0LogicEditorEditorAreaPleaseenterJumpAddressText"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaReplaceItem { get { return "cl0LogicEditorEditorAreaReplaceItem"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaReplaceItemDialogCaption { get { return "cl0LogicEditorEditorAreaReplaceItemDialogCaption"; } }
			
			/// <summary>
			/// Three FastShutOff keys and six other Route keys follow. All nine share the
			/// cl0LogicEditorEditorAreaRoute stem, so a prefix test on that stem selects the whole
			/// set.
			/// </summary>
			public static global::System.String cl0LogicEditorEditorAreaRouteFastShutOffOnlyBitRoutable { get { return "cl0LogicEditorEditorAreaRouteFastShutOffOnlyBitRoutable"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaRouteFastShutOffOnlyBitsFromOneModule { get { return "cl0LogicEditorEditorAreaRouteFastShutOffOnlyBitsFromOneModule"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaRouteFastShutOffOnlyOneBitWithSameOffsetRoutable { get { return "cl0LogicEditorEditorAreaRouteFastShutOffOnlyOneBitWithSameOffsetRoutable"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaRouteFunctionBlockInputToOutput { get { return "cl0LogicEditorEditorAreaRouteFunctionBlockInputToOutput"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaRouteInputCouldOnlyConnectedFromOneSource { get { return "cl0LogicEditorEditorAreaRouteInputCouldOnlyConnectedFromOneSource"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaRouteInputToOutputDirectlyNotAllowed { get { return "cl0LogicEditorEditorAreaRouteInputToOutputDirectlyNotAllowed"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaRouteOnlyOneOutputCanConnect { get { return "cl0LogicEditorEditorAreaRouteOnlyOneOutputCanConnect"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaRouteOutputOnlyGetInformationFromOneSource { get { return "cl0LogicEditorEditorAreaRouteOutputOnlyGetInformationFromOneSource"; } }
			
			public static global::System.String cl0LogicEditorEditorAreaRouteSameConnectionTypesNotAllowed { get { return "cl0LogicEditorEditorAreaRouteSameConnectionTypesNotAllowed"; } }
			
			/// <summary>
			/// The Cancel, Close and Ok button keys are distinct from cl0Cancel near the top.
			/// cl0Cancel and cl0LogicEditorEditorCancelButton are different strings, so swapping
			/// one for the other changes the key a caller passes on.
			/// </summary>
			public static global::System.String cl0LogicEditorEditorCancelButton { get { return "cl0LogicEditorEditorCancelButton"; } }
			
			public static global::System.String cl0LogicEditorEditorCloseButton { get { return "cl0LogicEditorEditorCloseButton"; } }
			
			public static global::System.String cl0LogicEditorEditorCreateJumpAddressContextMenu { get { return "cl0LogicEditorEditorCreateJumpAddressContextMenu"; } }
			
			public static global::System.String cl0LogicEditorEditorCreateJumpAddressDialogTitle { get { return "cl0LogicEditorEditorCreateJumpAddressDialogTitle"; } }
			
			public static global::System.String cl0LogicEditorEditorCreateJumpAddressPleaseEnterJumpAddressLabel { get { return "cl0LogicEditorEditorCreateJumpAddressPleaseEnterJumpAddressLabel"; } }
			
			public static global::System.String cl0LogicEditorEditorDialogTitle { get { return "cl0LogicEditorEditorDialogTitle"; } }
			
			public static global::System.String cl0LogicEditorEditorGoToJumpAddressSourceText { get { return "cl0LogicEditorEditorGoToJumpAddressSourceText"; } }
			
			public static global::System.String cl0LogicEditorEditorOkButton { get { return "cl0LogicEditorEditorOkButton"; } }
			
			public static global::System.String cl0LogicEditorEditorPasteItemCannotPasteHere { get { return "cl0LogicEditorEditorPasteItemCannotPasteHere"; } }
			
			public static global::System.String cl0LogicEditorEditorProcessImageBitNotAvailableInProcessImage { get { return "cl0LogicEditorEditorProcessImageBitNotAvailableInProcessImage"; } }
			
			public static global::System.String cl0LogicEditorEditorProcessImageBitNotAvailableInProcessImageHint { get { return "cl0LogicEditorEditorProcessImageBitNotAvailableInProcessImageHint"; } }
			
			/// <summary>
			/// Of the four page context-menu keys, three start with cl0LogicEditorEditorProtect.
			/// cl0LogicEditorEditorRemovePageVisibilityContextMenu does not, so a Protect prefix
			/// test misses it.
			/// </summary>
			public static global::System.String cl0LogicEditorEditorProtectPageContextMenu { get { return "cl0LogicEditorEditorProtectPageContextMenu"; } }
			
			public static global::System.String cl0LogicEditorEditorProtectPageVisibilityContextMenu { get { return "cl0LogicEditorEditorProtectPageVisibilityContextMenu"; } }
			
			public static global::System.String cl0LogicEditorEditorProtectRemovePageContextMenu { get { return "cl0LogicEditorEditorProtectRemovePageContextMenu"; } }
			
			public static global::System.String cl0LogicEditorEditorRemovePageVisibilityContextMenu { get { return "cl0LogicEditorEditorRemovePageVisibilityContextMenu"; } }
			
			public static global::System.String cl0LogicEditorEditorRenamedPageAlreadyExist { get { return "cl0LogicEditorEditorRenamedPageAlreadyExist"; } }
			
			public static global::System.String cl0LogicEditorEditorReportTitle { get { return "cl0LogicEditorEditorReportTitle"; } }
			
			/// <summary>
			/// The three SearchFunctionBlock keys share cl0LogicEditorEditorSearchFunctionBlock and
			/// differ only after it: DescriptionLabel, DialogTitle and EnteredFbIncorrect.
			/// </summary>
			public static global::System.String cl0LogicEditorEditorSearchFunctionBlockDescriptionLabel { get { return "cl0LogicEditorEditorSearchFunctionBlockDescriptionLabel"; } }
			
			public static global::System.String cl0LogicEditorEditorSearchFunctionBlockDialogTitle { get { return "cl0LogicEditorEditorSearchFunctionBlockDialogTitle"; } }
			
			public static global::System.String cl0LogicEditorEditorSearchFunctionBlockEnteredFbIncorrect { get { return "cl0LogicEditorEditorSearchFunctionBlockEnteredFbIncorrect"; } }
			
			public static global::System.String cl0LogicEditorEditorSelectJumpAddressContextMenu { get { return "cl0LogicEditorEditorSelectJumpAddressContextMenu"; } }
			
			public static global::System.String cl0LogicEditorEditorSelectJumpAddressDialogTitle { get { return "cl0LogicEditorEditorSelectJumpAddressDialogTitle"; } }
			
			/// <summary>
			/// No file name or path is produced; the result is the key text itself.
			/// </summary>
			public static global::System.String cl0LogicEditorEditorTestFunctionsProviderActivationFile { get { return "cl0LogicEditorEditorTestFunctionsProviderActivationFile"; } }
			
			public static global::System.String cl0LogicEditorEditorViewDefaultPageDescription { get { return "cl0LogicEditorEditorViewDefaultPageDescription"; } }
			
			public static global::System.String cl0LogicEditorErrorLoginPageProtection { get { return "cl0LogicEditorErrorLoginPageProtection"; } }
			
			public static global::System.String cl0LogicEditorErrorUnableToAddPublicParameterItExistsAlready { get { return "cl0LogicEditorErrorUnableToAddPublicParameterItExistsAlready"; } }
			
			/// <summary>
			/// As with the application-data key, the value is an identifier, not a location, and
			/// reading it touches no file system.
			/// </summary>
			public static global::System.String cl0LogicEditorExportPathCauseEffectMatrix { get { return "cl0LogicEditorExportPathCauseEffectMatrix"; } }
			
			public static global::System.String cl0LogicEditorForceParamterDialogTitle { get { return "cl0LogicEditorForceParamterDialogTitle"; } }
			
			public static global::System.String cl0LogicEditorForcingToolBarTriggerForceButtonHint { get { return "cl0LogicEditorForcingToolBarTriggerForceButtonHint"; } }
			
			/// <summary>
			/// The Text and Title keys here form another independent pair. Editing one literal
			/// leaves the other unchanged.
			/// </summary>
			public static global::System.String cl0LogicEditorFsoConfigInvalidMessageText { get { return "cl0LogicEditorFsoConfigInvalidMessageText"; } }
			
			public static global::System.String cl0LogicEditorFsoConfigInvalidMessageTitle { get { return "cl0LogicEditorFsoConfigInvalidMessageTitle"; } }
			
			public static global::System.String cl0LogicEditorFsoModuleNotSupportBypass { get { return "cl0LogicEditorFsoModuleNotSupportBypass"; } }
			
			/// <summary>
			/// The InfoLineText and InfoLineToolTipText keys match up to InfoLine and then diverge,
			/// so neither is a prefix of the other. The ToolTip key is seven characters longer.
			/// </summary>
			public static global::System.String cl0LogicEditorFunctionBlockConfigurationHasWarningsInfoLineText { get { return "cl0LogicEditorFunctionBlockConfigurationHasWarningsInfoLineText"; } }
			
			/// <summary>
			/// A new key belongs inside this class body as one more getter-only property. Keeping
			/// its literal identical to its name preserves the nameof equality that every member
			/// here has.
			/// </summary>
			public static global::System.String cl0LogicEditorFunctionBlockConfigurationHasWarningsInfoLineToolTipText { get { return "cl0LogicEditorFunctionBlockConfigurationHasWarningsInfoLineToolTipText"; } }
		}
	}
}
