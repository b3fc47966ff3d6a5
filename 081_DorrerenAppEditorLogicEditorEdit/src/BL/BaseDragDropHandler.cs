// Missing from the first commit; written from its one subclass (EditorAreaDragDropHandler) and the page that
// calls it through IDragDropHandler (EditorViewPagePO): the page hands itself in with Init before each step,
// the subclass answers each step in its ...Core method, and a step it does not handle drops nothing.
using System;
using System.Drawing;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.EditorArea.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    /// <summary>
    /// Base of the drag and drop handler of the editor pages.
    /// </summary>
    internal abstract class BaseDragDropHandler : IDragDropHandler, IDisposable
    {
        /// <summary>
        /// Whether a subclass took a drag and drop step.
        /// </summary>
        public enum Result
        {
            NotHandled,
            Handled
        }

        /// <summary>
        /// The page the current step happens on (set by Init).
        /// </summary>
        protected IEditorAreaView View { get; private set; }

        public void Init(IEditorAreaView view)
        {
            View = view;
        }

        public virtual bool CanDrag(Point ptDragOrigin)
        {
            return View != null;
        }

        public void OnDrag(Point ptDragOrigin)
        {
            if (View != null)
                OnDragCore(ptDragOrigin);
        }

        public void OnDragEnter(DragEventArgs drgevent)
        {
            if (View == null || OnDragEnterCore(drgevent) == Result.NotHandled)
                drgevent.Effect = DragDropEffects.None;
        }

        public void OnDragOver(DragEventArgs drgevent)
        {
            if (View == null || OnDragOverCore(drgevent) == Result.NotHandled)
                drgevent.Effect = DragDropEffects.None;
        }

        public void OnDragDrop(DragEventArgs drgevent)
        {
            if (View == null || OnDragDropCore(drgevent) == Result.NotHandled)
                drgevent.Effect = DragDropEffects.None;
        }

        public void OnDragLeave()
        {
            if (View != null)
                OnDragLeaveCore();
        }

        public void OnGiveFeedback(GiveFeedbackEventArgs gfbevent)
        {
            if (View == null || OnGiveFeedbackCore(gfbevent) == Result.NotHandled)
                gfbevent.UseDefaultCursors = true;
        }

        protected abstract Result OnDragCore(Point ptDragOrigin);
        protected abstract Result OnDragEnterCore(DragEventArgs drgevent);
        protected abstract Result OnDragOverCore(DragEventArgs drgevent);
        protected abstract Result OnDragDropCore(DragEventArgs drgevent);
        protected abstract void OnDragLeaveCore();
        protected abstract Result OnGiveFeedbackCore(GiveFeedbackEventArgs gfbevent);

        public virtual void Dispose()
        {
            View = null;
        }
    }
}
