namespace BelteVex.FSLogicEditor.LogicEditor.Resources
{
    using Dorreren.ResourceManagement;

    public static partial class ResourceHelper
    {
        public static partial class ResourceIds
        {
            /// <summary>
            /// Each getter returns a literal equal to its own member name. The key sent to the
            /// resource package is the literal, not the identifier, so a rename refactoring changes
            /// the name and leaves the key as it was. Keep the two in step by hand. These are
            /// properties, not const fields: a const would be copied into every calling assembly at
            /// compile time, while a property is read at run time, so changing a key here needs no
            /// rebuild of the callers.
            /// </summary>
            public static string cl0LogicEditorToolbarItemGridStyleMaximum
            {
                get { return "cl0LogicEditorToolbarItemGridStyleMaximum"; }
            }
            
            public static string cl0LogicEditorToolbarItemGridStyleMedium
            {
                get { return "cl0LogicEditorToolbarItemGridStyleMedium"; }
            }
            
            public static string cl0LogicEditorToolbarItemGridStyleNone
            {
                get { return "cl0LogicEditorToolbarItemGridStyleNone"; }
            }
            
            public static string cl0LogicEditorToolbarItemGridStyleSmall
            {
                get { return "cl0LogicEditorToolbarItemGridStyleSmall"; }
            }
            
            /// <summary>
            /// The Show and Hide variants are separate keys and are looked up separately.
            /// </summary>
            public static string cl0LogicEditorToolbarItemHideFbParamNoteInEditorView
            {
                get { return "cl0LogicEditorToolbarItemHideFbParamNoteInEditorView"; }
            }
            
            /// <summary>
            /// The lower-case "of" in InOutTagNamesofItems is part of the key string and must be
            /// kept exactly as it is.
            /// </summary>
            public static string cl0LogicEditorToolbarItemHideInOutTagNamesofItemsInEditorView
            {
                get { return "cl0LogicEditorToolbarItemHideInOutTagNamesofItemsInEditorView"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintAddPage
            {
                get { return "cl0LogicEditorToolbarItemHintAddPage"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintChangePageSize
            {
                get { return "cl0LogicEditorToolbarItemHintChangePageSize"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintCopyItems
            {
                get { return "cl0LogicEditorToolbarItemHintCopyItems"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintCutItems
            {
                get { return "cl0LogicEditorToolbarItemHintCutItems"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintDeleteItems
            {
                get { return "cl0LogicEditorToolbarItemHintDeleteItems"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintDeviceValuesDifferentToConfigurationValues
            {
                get { return "cl0LogicEditorToolbarItemHintDeviceValuesDifferentToConfigurationValues"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintDotStyle
            {
                get { return "cl0LogicEditorToolbarItemHintDotStyle"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintEditMarker
            {
                get { return "cl0LogicEditorToolbarItemHintEditMarker"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintExportCauseEffectMatrix
            {
                get { return "cl0LogicEditorToolbarItemHintExportCauseEffectMatrix"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintForcing
            {
                get { return "cl0LogicEditorToolbarItemHintForcing"; }
            }
            
            /// <summary>
            /// ForcingStop here and StopForcing further down are two distinct keys. Removing or
            /// merging either one changes what the lookups that use it receive.
            /// </summary>
            public static string cl0LogicEditorToolbarItemHintForcingStop
            {
                get { return "cl0LogicEditorToolbarItemHintForcingStop"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintLineStyle
            {
                get { return "cl0LogicEditorToolbarItemHintLineStyle"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintPasteItems
            {
                get { return "cl0LogicEditorToolbarItemHintPasteItems"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintPrintPage
            {
                get { return "cl0LogicEditorToolbarItemHintPrintPage"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintRedo
            {
                get { return "cl0LogicEditorToolbarItemHintRedo"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintRemovePage
            {
                get { return "cl0LogicEditorToolbarItemHintRemovePage"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintRenamePage
            {
                get { return "cl0LogicEditorToolbarItemHintRenamePage"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintSimulation
            {
                get { return "cl0LogicEditorToolbarItemHintSimulation"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintStopForcing
            {
                get { return "cl0LogicEditorToolbarItemHintStopForcing"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintStopSimulation
            {
                get { return "cl0LogicEditorToolbarItemHintStopSimulation"; }
            }
            
            public static string cl0LogicEditorToolbarItemHintUndo
            {
                get { return "cl0LogicEditorToolbarItemHintUndo"; }
            }
            
            public static string cl0LogicEditorToolbarItemSearchFb
            {
                get { return "cl0LogicEditorToolbarItemSearchFb"; }
            }
            
            public static string cl0LogicEditorToolbarItemShowFbParamNoteInEditorView
            {
                get { return "cl0LogicEditorToolbarItemShowFbParamNoteInEditorView"; }
            }
            
            public static string cl0LogicEditorToolbarItemShowGrid
            {
                get { return "cl0LogicEditorToolbarItemShowGrid"; }
            }
            
            public static string cl0LogicEditorToolbarItemShowInOutTagNamesofItemsInEditorView
            {
                get { return "cl0LogicEditorToolbarItemShowInOutTagNamesofItemsInEditorView"; }
            }
            
            public static string cl0LogicEditorToolbarItemSignalProvider
            {
                get { return "cl0LogicEditorToolbarItemSignalProvider"; }
            }
            
            /// <summary>
            /// Checked, Text and UnChecked are three separate keys. The capital C in UnChecked
            /// belongs to the key.
            /// </summary>
            public static string cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewChecked
            {
                get { return "cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewChecked"; }
            }
            
            public static string cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewText
            {
                get { return "cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewText"; }
            }
            
            public static string cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewUnChecked
            {
                get { return "cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewUnChecked"; }
            }
            
            public static string cl0LogicEditorUltraTabbedMdiMenuItemCancel
            {
                get { return "cl0LogicEditorUltraTabbedMdiMenuItemCancel"; }
            }
            
            public static string cl0LogicEditorUltraTabbedMdiMenuItemMoveToNextGroup
            {
                get { return "cl0LogicEditorUltraTabbedMdiMenuItemMoveToNextGroup"; }
            }
            
            public static string cl0LogicEditorUltraTabbedMdiMenuItemMoveToPreviousGroup
            {
                get { return "cl0LogicEditorUltraTabbedMdiMenuItemMoveToPreviousGroup"; }
            }
            
            public static string cl0LogicEditorUltraTabbedMdiMenuItemNewHorizontalGroup
            {
                get { return "cl0LogicEditorUltraTabbedMdiMenuItemNewHorizontalGroup"; }
            }
            
            public static string cl0LogicEditorUltraTabbedMdiMenuItemNewVerticalGroup
            {
                get { return "cl0LogicEditorUltraTabbedMdiMenuItemNewVerticalGroup"; }
            }
            
            /// <summary>
            /// The Scroll keys differ only in their last word. A copy-paste slip here makes a
            /// button show a neighbour's text, and the compiler will not catch it.
            /// </summary>
            public static string cl0LogicEditorUltraTabbedMdiTabManagerScrollFirst
            {
                get { return "cl0LogicEditorUltraTabbedMdiTabManagerScrollFirst"; }
            }
            
            public static string cl0LogicEditorUltraTabbedMdiTabManagerScrollLast
            {
                get { return "cl0LogicEditorUltraTabbedMdiTabManagerScrollLast"; }
            }
            
            public static string cl0LogicEditorUltraTabbedMdiTabManagerScrollNext
            {
                get { return "cl0LogicEditorUltraTabbedMdiTabManagerScrollNext"; }
            }
            
            public static string cl0LogicEditorUltraTabbedMdiTabManagerScrollNextPage
            {
                get { return "cl0LogicEditorUltraTabbedMdiTabManagerScrollNextPage"; }
            }
            
            public static string cl0LogicEditorUltraTabbedMdiTabManagerScrollPrevious
            {
                get { return "cl0LogicEditorUltraTabbedMdiTabManagerScrollPrevious"; }
            }
            
            public static string cl0LogicEditorUltraTabbedMdiTabManagerScrollPreviousPage
            {
                get { return "cl0LogicEditorUltraTabbedMdiTabManagerScrollPreviousPage"; }
            }
            
            public static string cl0LogicEditorUltraTabbedMdiTabManagerTabListButton
            {
                get { return "cl0LogicEditorUltraTabbedMdiTabManagerTabListButton"; }
            }
            
            public static string cl0LogicEditorUltraWinDocContextMenuDockable
            {
                get { return "cl0LogicEditorUltraWinDocContextMenuDockable"; }
            }
            
            public static string cl0LogicEditorUltraWinDocContextMenuFloating
            {
                get { return "cl0LogicEditorUltraWinDocContextMenuFloating"; }
            }
            
            public static string cl0LogicEditorUltraWinDocContextMenuHide
            {
                get { return "cl0LogicEditorUltraWinDocContextMenuHide"; }
            }
            
            /// <summary>
            /// This key reads UltraWinDock while the members around it read UltraWinDoc. The string
            /// is used exactly as written.
            /// </summary>
            public static string cl0LogicEditorUltraWinDockContextMenuAutoHide
            {
                get { return "cl0LogicEditorUltraWinDockContextMenuAutoHide"; }
            }
            
            public static string cl0LogicEditorUltraWinDocPaneButtonToolTipMenu
            {
                get { return "cl0LogicEditorUltraWinDocPaneButtonToolTipMenu"; }
            }
            
            public static string cl0LogicEditorUltraWinDocPaneButtonToolTipPin
            {
                get { return "cl0LogicEditorUltraWinDocPaneButtonToolTipPin"; }
            }
            
            public static string cl0LogicEditorUltraWinDocPaneButtonToolTipUnpin
            {
                get { return "cl0LogicEditorUltraWinDocPaneButtonToolTipUnpin"; }
            }
            
            public static string cl0LogicEditorUnableToVerifyDueToInvisiblePasswordProtectedCfbs
            {
                get { return "cl0LogicEditorUnableToVerifyDueToInvisiblePasswordProtectedCfbs"; }
            }
            
            public static string cl0LogicEditorUnlockPageProtectionContextMenu
            {
                get { return "cl0LogicEditorUnlockPageProtectionContextMenu"; }
            }
            
            public static string cl0LogicEditorUnsupportedDataForADragDropDataObject
            {
                get { return "cl0LogicEditorUnsupportedDataForADragDropDataObject"; }
            }
            
            public static string cl0LogicEditorVisibilityProtected
            {
                get { return "cl0LogicEditorVisibilityProtected"; }
            }
            
            /// <summary>
            /// The underscore in cl0LoginPageProt_ and cl0Progress_ is part of the key.
            /// </summary>
            public static string cl0LoginPageProt_Password
            {
                get { return "cl0LoginPageProt_Password"; }
            }
            
            public static string cl0LoginPageProt_ShowAsPlainText
            {
                get { return "cl0LoginPageProt_ShowAsPlainText"; }
            }
            
            /// <summary>
            /// cl0Ok and cl0YesButton have no LogicEditor part, but they are looked up in the same
            /// package as all the others.
            /// </summary>
            public static string cl0Ok
            {
                get { return "cl0Ok"; }
            }
            
            public static string cl0Progress_DownloadInsufficientRights
            {
                get { return "cl0Progress_DownloadInsufficientRights"; }
            }
            
            public static string cl0SequenceGeneratorCurrentTime
            {
                get { return "cl0SequenceGeneratorCurrentTime"; }
            }
            
            public static string cl0SequenceGeneratorUserDefinedIteration
            {
                get { return "cl0SequenceGeneratorUserDefinedIteration"; }
            }
            
            public static string cl0SimulationDllErrorCodesDeviceNotConfigured
            {
                get { return "cl0SimulationDllErrorCodesDeviceNotConfigured"; }
            }
            
            public static string cl0SimulationDllErrorCodesDeviceNotInitialized
            {
                get { return "cl0SimulationDllErrorCodesDeviceNotInitialized"; }
            }
            
            public static string cl0SimulationDllErrorCodesInvalidBlockNumber
            {
                get { return "cl0SimulationDllErrorCodesInvalidBlockNumber"; }
            }
            
            public static string cl0SimulationDllErrorCodesInvalidParamString
            {
                get { return "cl0SimulationDllErrorCodesInvalidParamString"; }
            }
            
            /// <summary>
            /// The key strings keep the spelling ToLessParamter and ToMutchParamter. If the
            /// spelling changes here but not in the resource entry, the lookup uses a key the entry
            /// does not have.
            /// </summary>
            public static string cl0SimulationDllErrorCodesToLessParamter
            {
                get { return "cl0SimulationDllErrorCodesToLessParamter"; }
            }
            
            public static string cl0SimulationDllErrorCodesToMutchParamter
            {
                get { return "cl0SimulationDllErrorCodesToMutchParamter"; }
            }
            
            public static string cl0SimulationDllErrorCouldNotReadBlock
            {
                get { return "cl0SimulationDllErrorCouldNotReadBlock"; }
            }
            
            public static string cl0WarningUnableToSynchronizePublicParameters
            {
                get { return "cl0WarningUnableToSynchronizePublicParameters"; }
            }
            
            /// <summary>
            /// The cl1 prefix is part of the key string, not a separate namespace.
            /// </summary>
            public static string cl1MocSbusLocalInIsUsedByAnotherModule
            {
                get { return "cl1MocSbusLocalInIsUsedByAnotherModule"; }
            }
            
            public static string cl1MocSbusLocalOutIsUsedByAnotherModule
            {
                get { return "cl1MocSbusLocalOutIsUsedByAnotherModule"; }
            }
            
            public static string cl1SequenceGeneratorIterationButtonText
            {
                get { return "cl1SequenceGeneratorIterationButtonText"; }
            }
            
            /// <summary>
            /// These two keys start with clo0, not cl0. A search or a filter for cl0 keys will miss
            /// them.
            /// </summary>
            public static string clo0LogicEditorForcingInfoHtmlHeader1
            {
                get { return "clo0LogicEditorForcingInfoHtmlHeader1"; }
            }
            
            public static string clo0LogicEditorForcingInfoHtmlText1
            {
                get { return "clo0LogicEditorForcingInfoHtmlText1"; }
            }
            
            /// <summary>
            /// From here on, members are not in alphabetical order. Keys are plain strings, so
            /// their position in the class has no effect on lookup.
            /// </summary>
            public static string cl0LogicEditorSetPageToVerifiedContextMenu
            {
                get { return "cl0LogicEditorSetPageToVerifiedContextMenu"; }
            }
            
            public static string cl0LogicEditorSetPageVerifiedQuestion
            {
                get { return "cl0LogicEditorSetPageVerifiedQuestion"; }
            }
            
            public static string cl0LogicEditorVerifyPageReportDialog
            {
                get { return "cl0LogicEditorVerifyPageReportDialog"; }
            }
            
            public static string cl0YesButton
            {
                get { return "cl0YesButton"; }
            }
            
            public static string cl0LogicEditorSetPageVerifiedResult
            {
                get { return "cl0LogicEditorSetPageVerifiedResult"; }
            }
            
            public static string cl0LogicEditorHintErrorsNeedToBeFixed
            {
                get { return "cl0LogicEditorHintErrorsNeedToBeFixed"; }
            }
            
            public static string cl0LogicEditorEditorReportWarningTitle
            {
                get { return "cl0LogicEditorEditorReportWarningTitle"; }
            }
            
            public static string cl0LogicEditorPlausibilityReportWarningText
            {
                get { return "cl0LogicEditorPlausibilityReportWarningText"; }
            }
            
            public static string cl0LogicEditorRoughPaperDlgShowLineBreak
            {
                get { return "cl0LogicEditorRoughPaperDlgShowLineBreak"; }
            }
            
            public static string cl0LogicEditorRoughPaperDlgLineBreakHint
            {
                get { return "cl0LogicEditorRoughPaperDlgLineBreakHint"; }
            }
            
            public static string cl0LogicEditorRoughPaperDlgAdjustNoteBox
            {
                get { return "cl0LogicEditorRoughPaperDlgAdjustNoteBox"; }
            }

        }
    }
}
