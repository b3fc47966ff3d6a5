/*
 * Parameters for one editor page: names, page number and order number, page mode, the undo-redo
 * flag, and a user id that may be null.
 */
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface IEditorPageParameter
    {
        bool SaveInUndoRedo { get; set; }
        string PageName { get; set; }
        string WorkspaceName { get; set; }
        int PageNumber { get; set; }
        int PageOrderNumber { get; set; }
        LogicEditorPageType PageMode { get; set; }
        int? AccessUserId { get; set; }
    }
}
