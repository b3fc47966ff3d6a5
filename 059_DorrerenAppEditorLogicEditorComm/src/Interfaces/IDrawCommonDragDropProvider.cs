/*
 * Holds drag-and-drop state: the dragged items, the point where the drag started, and an offset.
 */
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using System.Collections.Generic;
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface IDrawCommonDragDropProvider
    {
        Point DragStartPosition { get; set; }
        Point Offset { get; set; }
        IList<IDrawCommon> DrawCommon { get; set; }
    }
}
