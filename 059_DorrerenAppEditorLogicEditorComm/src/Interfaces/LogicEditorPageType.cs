namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    /// <summary>
    /// Numbered by declaration order; reordering these members changes their values.
    /// </summary>
    public enum LogicEditorPageType
    {
        NormalEditingMode,
        GroupedFunctionBlockMode,
        GroupedFunctionEditingBlockMode
    }
}
