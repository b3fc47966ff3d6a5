namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    /// <summary>
    /// Layouts are saved and loaded as strings; a string from SaveLayout can be passed back to
    /// LoadLayout.
    /// </summary>
    public interface ILogicEditorLayout
    {
        /// <summary>
        /// Loads the default UI layout for the LogicEditor.
        /// </summary>        
        void ReloadDefaultLayout();

        /// <summary>
        /// Loads the given layout for the LogicEditor.
        /// </summary>
        /// <param name="layout">The layout to load</param>
        void LoadLayout(string layout);

        /// <summary>
        /// Saves the current layout
        /// </summary>
        /// <returns>The current layout</returns>
        string SaveLayout();
    }
}
