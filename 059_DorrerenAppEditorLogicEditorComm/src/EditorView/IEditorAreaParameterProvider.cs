/*
 * View options for the editor area: toggles for tag names, in/out descriptions, parameter notes
 * and grid visibility, plus the grid style.
 */
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.EditorView
{
    public interface IEditorAreaParameterProvider
    {
        bool ShowInternalFunctionBlockGroupInOutTagNames { get; set; }

        bool ShowItemsInOutDescriptionInView { get; set; }

        bool ShowFbParamNoteInView { get; set; }

        bool ShowGrid { get; set; }

        GridStyles GridStyle { get; set; }
    }
}
