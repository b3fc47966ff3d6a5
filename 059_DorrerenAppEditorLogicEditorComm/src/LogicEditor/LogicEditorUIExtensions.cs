/*
 * Names of the logic editor's UI extensions, each a const string under the
 * Dorreren.LogicEditorUIExtensions. prefix; as consts, their text is compiled into every caller.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    /// <summary>
    /// Globally defined constants for the LogicEditor UIExtension names
    /// </summary>
    public static class LogicEditorUIExtensions
    {
        public const string UIGrid = "Dorreren.LogicEditorUIExtensions.UIGrid";
        public const string UIEditFunctions = "Dorreren.LogicEditorUIExtensions.UIEditFunctions";
        public const string UIEditPageFunctions = "Dorreren.LogicEditorUIExtensions.UIEditPageFunctions";
        public const string UIUndoRedoFunctions = "Dorreren.LogicEditorUIExtensions.UIUndoRedoFunctions";
        public const string UIEditorMarkFunctions = "Dorreren.LogicEditorUIExtensions.UIEditorMarkFunctions";
        public const string UIToolBarFunctions = "Dorreren.LogicEditorUIExtensions.UIToolBarFunctions";
        public const string UIDebugFunctions = "Dorreren.LogicEditorUIExtensions.UIDebugFunctions";
        /// <summary>
        /// Its value ends in OnlineOps, without the UI prefix that the constant's name has, so
        /// lookups must use the constant.
        /// </summary>
        public const string UIOnlineOps = "Dorreren.LogicEditorUIExtensions.OnlineOps";
    }
}
