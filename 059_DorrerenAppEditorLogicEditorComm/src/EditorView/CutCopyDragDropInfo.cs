using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.EditorView
{
    /// <summary>
    /// holds the sizes used when dragging cut or copied elements over the editor view
    /// </summary>
    public sealed class CutCopyDragDropInfo
    {
        private Size _dragDropSize;

        /// <summary>
        /// Size kept alongside the drag size while cut or copied elements are dragged over the
        /// view.
        /// </summary>
        private Size _safetyZoneSize;

        public Size DragDropSize
        {
            get { return this._dragDropSize; }
            set { this._dragDropSize = value; }
        }

        public Size SafetyZoneSize
        {
            get { return this._safetyZoneSize; }
            set { this._safetyZoneSize = value; }
        }
    }
}
