/*
 * Turns handlers with the standard sender and EventArgs signature into the parameterless delete,
 * copy, cut and paste events that listeners subscribe to; each method only raises its matching
 * event.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    internal class EditorFunctionsProvider : IEditorFunctionsProvider
    {
        public event DeleteItemsActionPerformedHandler DeleteItemsActionPerformed;
        public event CopyItemsActionPerformedHandler CopyItemsActionPerformed;
        public event CutItemsActionPerformedHandler CutItemsActionPerformed;
        public event PasteItemsActionPerformedHandler PasteItemsActionPerformed;

        public void DeleteItems(object o, EventArgs e)
        {
            // When no listener is attached nothing is raised, so the null delegate is never
            // invoked; sender and arguments are not passed on.
            if (DeleteItemsActionPerformed != null)
            {
                DeleteItemsActionPerformed();
            }
        }
        public void CopyItems(object o, EventArgs e)
        {
            if (CopyItemsActionPerformed != null)
            {
                CopyItemsActionPerformed();
            }
        }
        public void CutItems(object o, EventArgs e)
        {
            if (CutItemsActionPerformed != null)
            {
                CutItemsActionPerformed();
            }
        }
        public void PasteItems(object o, EventArgs e)
        {
            if (PasteItemsActionPerformed != null)
            {
                PasteItemsActionPerformed();
            }
        }
    }
}
