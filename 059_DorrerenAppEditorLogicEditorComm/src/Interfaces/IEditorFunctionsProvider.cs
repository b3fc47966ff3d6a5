/*
 * Menu-level edit commands with the (object, EventArgs) signature, so each can be attached
 * directly to a UI event such as a Click. Each command has a matching parameterless event that
 * reports the action was performed.
 */
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void PasteItemsActionPerformedHandler();

    public interface IEditorFunctionsProvider
    {
        event DeleteItemsActionPerformedHandler DeleteItemsActionPerformed;
        event CopyItemsActionPerformedHandler CopyItemsActionPerformed;
        event CutItemsActionPerformedHandler CutItemsActionPerformed;
        event PasteItemsActionPerformedHandler PasteItemsActionPerformed;

        void DeleteItems(object o, System.EventArgs e);
        void CopyItems(object o, System.EventArgs e);
        void CutItems(object o, System.EventArgs e);
        void PasteItems(object o, System.EventArgs e);
    }
}
