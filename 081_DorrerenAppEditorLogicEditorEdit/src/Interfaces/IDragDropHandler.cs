/*
 * Contract for drag and drop in the editor area: Init receives the view, CanDrag and OnDrag start
 * a drag from an origin point, and the other members receive the Windows Forms drag and feedback
 * events.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.Interfaces
{
    internal interface IDragDropHandler
    {
        void Init(Dorreren.AppEditor.LogicEditor.Common.Interfaces.IEditorAreaView view);
        void OnDragOver(DragEventArgs drgevent);
        void OnDragDrop(DragEventArgs drgevent);
        void OnGiveFeedback(GiveFeedbackEventArgs gfbevent);
        void OnDragEnter(DragEventArgs drgevent);
        void OnDragLeave();
        void OnDrag(Point ptDragOrigin);
        bool CanDrag(Point ptDragOrigin);
    }
}
