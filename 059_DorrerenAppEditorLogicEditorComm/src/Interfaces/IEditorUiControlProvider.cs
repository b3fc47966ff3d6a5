using System;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    /// <summary>
    /// Raises EditorUiParamChanged with the matching EditorUiControlEnum when a tree mode changes.
    /// </summary>
    public interface IEditorUiControlProvider
    {
        event EditorUiParamChangedHandler EditorUiParamChanged;

        /// <summary>
        /// Indicates if the input selection UI component should user the tree mode or not
        /// </summary>
        Boolean UseInputTree { get; set; }

        /// <summary>
        /// Indicates if the output selection UI component should user the tree mode or not
        /// </summary>
        Boolean UseOutputTree { get; set; }
    }
}
