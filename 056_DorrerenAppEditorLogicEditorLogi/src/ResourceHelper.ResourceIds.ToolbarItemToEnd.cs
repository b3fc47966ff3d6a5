/*
 * Exposes resource keys as static read-only properties, each of which returns a string literal
 * identical to its own property name. Callers read these properties wherever a key is needed, so a
 * misspelled member name fails to compile, whereas a misspelled raw literal would still compile.
 * No state is held and call order does not matter, because every getter returns the same literal
 * each time it is read.
 */
namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Resources
{
    using Dorreren.ResourceManagement;

    public static partial class ResourceHelper
    {
        public static partial class ResourceIds
        {
            /// <summary>
            /// Every getter here keeps one rule: the returned text matches the property name
            /// character for character, including case. If a property is renamed without editing
            /// its literal, the name and the key it returns will no longer agree, and nothing in
            /// this code would detect the mismatch.
            /// </summary>
            public static string cl0AppGenLeToolbarItemHintDeviceValuesDifferentToConfigurationValues
            {
                // Because this is a string literal, each read yields the same interned instance,
                // allocates nothing and never returns null.
                get { return "cl0AppGenLeToolbarItemHintDeviceValuesDifferentToConfigurationValues"; }
            }

            public static string cl0AppGenLeToolbarItemHintDotStyle
            {
                get { return "cl0AppGenLeToolbarItemHintDotStyle"; }
            }

            public static string cl0AppGenLeToolbarItemHintEditMarker
            {
                get { return "cl0AppGenLeToolbarItemHintEditMarker"; }
            }

            public static string cl0AppGenLeToolbarItemHintForcing
            {
                get { return "cl0AppGenLeToolbarItemHintForcing"; }
            }

            /// <summary>
            /// ForcingStop here and StopForcing further down are separate keys with separate
            /// values. The getters do not treat them as aliases, so code that reads one never
            /// receives the other's text.
            /// </summary>
            public static string cl0AppGenLeToolbarItemHintForcingStop
            {
                get { return "cl0AppGenLeToolbarItemHintForcingStop"; }
            }

            public static string cl0AppGenLeToolbarItemHintLineStyle
            {
                get { return "cl0AppGenLeToolbarItemHintLineStyle"; }
            }

            public static string cl0AppGenLeToolbarItemHintPasteItems
            {
                get { return "cl0AppGenLeToolbarItemHintPasteItems"; }
            }

            public static string cl0AppGenLeToolbarItemHintPrintPage
            {
                get { return "cl0AppGenLeToolbarItemHintPrintPage"; }
            }

            /// <summary>
            /// Redo and Undo are independent entries with no shared logic, so a change to one key's
            /// name or value must be made separately for the other.
            /// </summary>
            public static string cl0AppGenLeToolbarItemHintRedo
            {
                get { return "cl0AppGenLeToolbarItemHintRedo"; }
            }

            public static string cl0AppGenLeToolbarItemHintRemovePage
            {
                get { return "cl0AppGenLeToolbarItemHintRemovePage"; }
            }

            public static string cl0AppGenLeToolbarItemHintRenamePage
            {
                get { return "cl0AppGenLeToolbarItemHintRenamePage"; }
            }

            public static string cl0AppGenLeToolbarItemHintSimulation
            {
                get { return "cl0AppGenLeToolbarItemHintSimulation"; }
            }

            public static string cl0AppGenLeToolbarItemHintStopForcing
            {
                get { return "cl0AppGenLeToolbarItemHintStopForcing"; }
            }

            public static string cl0AppGenLeToolbarItemHintStopSimulation
            {
                get { return "cl0AppGenLeToolbarItemHintStopSimulation"; }
            }

            public static string cl0AppGenLeToolbarItemHintUndo
            {
                get { return "cl0AppGenLeToolbarItemHintUndo"; }
            }

            public static string cl0AppGenLeToolbarItemSearchFb
            {
                get { return "cl0AppGenLeToolbarItemSearchFb"; }
            }

            public static string cl0AppGenLeToolbarItemShowFbParamNoteInEditorView
            {
                get { return "cl0AppGenLeToolbarItemShowFbParamNoteInEditorView"; }
            }

            public static string cl0AppGenLeToolbarItemShowGrid
            {
                get { return "cl0AppGenLeToolbarItemShowGrid"; }
            }

            /// <summary>
            /// The lowercase "of" in ShowInOutTagNamesofItems is carried verbatim into the returned
            /// key, because the value copies the name exactly.
            /// </summary>
            public static string cl0AppGenLeToolbarItemShowInOutTagNamesofItemsInEditorView
            {
                get { return "cl0AppGenLeToolbarItemShowInOutTagNamesofItemsInEditorView"; }
            }

            /// <summary>
            /// The three ChangeGfbInternalInOutView keys differ only in their suffixes Checked,
            /// Text and UnChecked. The capital C in UnChecked is part of the returned value, since
            /// each value repeats its name exactly.
            /// </summary>
            public static string cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewChecked
            {
                get { return "cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewChecked"; }
            }

            public static string cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewText
            {
                get { return "cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewText"; }
            }

            public static string cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewUnChecked
            {
                get { return "cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewUnChecked"; }
            }

            public static string cl0AppGenLeUltraTabbedMdiMenuItemCancel
            {
                get { return "cl0AppGenLeUltraTabbedMdiMenuItemCancel"; }
            }

            public static string cl0AppGenLeUltraTabbedMdiMenuItemMoveToNextGroup
            {
                get { return "cl0AppGenLeUltraTabbedMdiMenuItemMoveToNextGroup"; }
            }

            public static string cl0AppGenLeUltraTabbedMdiMenuItemMoveToPreviousGroup
            {
                get { return "cl0AppGenLeUltraTabbedMdiMenuItemMoveToPreviousGroup"; }
            }

            public static string cl0AppGenLeUltraTabbedMdiMenuItemNewHorizontalGroup
            {
                get { return "cl0AppGenLeUltraTabbedMdiMenuItemNewHorizontalGroup"; }
            }

            public static string cl0AppGenLeUltraTabbedMdiMenuItemNewVerticalGroup
            {
                get { return "cl0AppGenLeUltraTabbedMdiMenuItemNewVerticalGroup"; }
            }

            /// <summary>
            /// The seven TabManager keys share one long prefix and differ only in their tails, such
            /// as ScrollNext and ScrollNextPage. Because each getter returns a whole literal and
            /// does no concatenation, one prefix can never combine with another entry's tail.
            /// </summary>
            public static string cl0AppGenLeUltraTabbedMdiTabManagerScrollFirst
            {
                get { return "cl0AppGenLeUltraTabbedMdiTabManagerScrollFirst"; }
            }

            public static string cl0AppGenLeUltraTabbedMdiTabManagerScrollLast
            {
                get { return "cl0AppGenLeUltraTabbedMdiTabManagerScrollLast"; }
            }

            public static string cl0AppGenLeUltraTabbedMdiTabManagerScrollNext
            {
                get { return "cl0AppGenLeUltraTabbedMdiTabManagerScrollNext"; }
            }

            public static string cl0AppGenLeUltraTabbedMdiTabManagerScrollNextPage
            {
                get { return "cl0AppGenLeUltraTabbedMdiTabManagerScrollNextPage"; }
            }

            public static string cl0AppGenLeUltraTabbedMdiTabManagerScrollPrevious
            {
                get { return "cl0AppGenLeUltraTabbedMdiTabManagerScrollPrevious"; }
            }

            public static string cl0AppGenLeUltraTabbedMdiTabManagerScrollPreviousPage
            {
                get { return "cl0AppGenLeUltraTabbedMdiTabManagerScrollPreviousPage"; }
            }

            public static string cl0AppGenLeUltraTabbedMdiTabManagerTabListButton
            {
                get { return "cl0AppGenLeUltraTabbedMdiTabManagerTabListButton"; }
            }

            public static string cl0AppGenLeUltraWinDocContextMenuDockable
            {
                get { return "cl0AppGenLeUltraWinDocContextMenuDockable"; }
            }

            public static string cl0AppGenLeUltraWinDocContextMenuFloating
            {
                get { return "cl0AppGenLeUltraWinDocContextMenuFloating"; }
            }

            public static string cl0AppGenLeUltraWinDocContextMenuHide
            {
                get { return "cl0AppGenLeUltraWinDocContextMenuHide"; }
            }

            /// <summary>
            /// This UltraWinDock key sits among the UltraWinDoc keys because members are ordered
            /// case-insensitively by name. "DocC" sorts before "Dock", and "Dock" sorts before
            /// "DocP", so this entry lands between DocContextMenuHide and DocPaneButtonToolTipMenu.
            /// </summary>
            public static string cl0AppGenLeUltraWinDockContextMenuAutoHide
            {
                get { return "cl0AppGenLeUltraWinDockContextMenuAutoHide"; }
            }

            public static string cl0AppGenLeUltraWinDocPaneButtonToolTipMenu
            {
                get { return "cl0AppGenLeUltraWinDocPaneButtonToolTipMenu"; }
            }

            public static string cl0AppGenLeUltraWinDocPaneButtonToolTipPin
            {
                get { return "cl0AppGenLeUltraWinDocPaneButtonToolTipPin"; }
            }

            public static string cl0AppGenLeUltraWinDocPaneButtonToolTipUnpin
            {
                get { return "cl0AppGenLeUltraWinDocPaneButtonToolTipUnpin"; }
            }

            /// <summary>
            /// Like every other key here, this one is a fixed string. The getter takes no input and
            /// cannot fail.
            /// </summary>
            public static string cl0AppGenLeUnsupportedDataForADragDropDataObject
            {
                get { return "cl0AppGenLeUnsupportedDataForADragDropDataObject"; }
            }

            /// <summary>
            /// cl0Error is the shortest key and lacks the AppGenLe or LogicEditor segment that its
            /// neighbours share, yet its value is still exactly its own name.
            /// </summary>
            public static string cl0Error
            {
                get { return "cl0Error"; }
            }

            /// <summary>
            /// The two ProtectPage keys and ProtectedAs below use LogicEditor where earlier keys
            /// use AppGenLe. They follow the same getter form, so only the text differs.
            /// </summary>
            public static string cl0LogicEditorEditorProtectPageContextMenu
            {
                get { return "cl0LogicEditorEditorProtectPageContextMenu"; }
            }

            public static string cl0LogicEditorEditorProtectRemovePageContextMenu
            {
                get { return "cl0LogicEditorEditorProtectRemovePageContextMenu"; }
            }

            public static string cl0LogicEditorProtectedAs
            {
                get { return "cl0LogicEditorProtectedAs"; }
            }

            /// <summary>
            /// The two CRC keys differ only by the OfEncoder segment, and both keep the uppercase
            /// CRC run exactly as it appears in their names.
            /// </summary>
            public static string cl0MocCRCOfEncoderWasChanged
            {
                get { return "cl0MocCRCOfEncoderWasChanged"; }
            }

            public static string cl0MocCRCWasChanged
            {
                get { return "cl0MocCRCWasChanged"; }
            }

            /// <summary>
            /// The last two keys begin with cl1 instead of cl0. The getters treat that prefix as
            /// plain text, so it changes nothing except the returned value and the sort position
            /// after all cl0 keys.
            /// </summary>
            public static string cl1AppGenLeSequenceGeneratorIterationButtonText
            {
                get { return "cl1AppGenLeSequenceGeneratorIterationButtonText"; }
            }

            public static string cl1AppGenLeSequenceGeneratorStepButtonText
            {
                get { return "cl1AppGenLeSequenceGeneratorStepButtonText"; }
            }
        }
    }
}
