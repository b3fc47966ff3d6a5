namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    /// <summary>
    /// The argument names which UI control's mode changed, so one handler can serve both trees.
    /// </summary>
    public delegate void EditorUiParamChangedHandler(EditorUiControlEnum uiParamChanged);

    /// <summary>
    /// Defines the UI controls and how they are handled
    /// </summary>
    public enum EditorUiControlEnum
    {
        /// <summary>
        /// No explicit values, so these members are numbered by declaration order; reordering
        /// changes the stored numbers.
        /// </summary>
        InputTree,
        OutputTree,
        UseInputTree = InputTree, Test = InputTree,
        UseOutputTree = OutputTree, Service = OutputTree,
    }
}
