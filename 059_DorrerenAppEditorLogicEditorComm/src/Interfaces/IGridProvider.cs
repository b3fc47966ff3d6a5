using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void ShowGridEventHandler();

    /// <summary>
    /// Grid settings and snapping for one page view; ShowGridChanged lets views redraw when the
    /// grid is toggled.
    /// </summary>
    public interface IGridProvider : System.ICloneable
    {
        event ShowGridEventHandler ShowGridChanged;

        bool ShowGrid { get; set; }
        GridStyles GridStyle{ get; set; }
        /// <summary>
        /// Spacing between grid points in pixels; snapping uses this value.
        /// </summary>
        int GridSize { get; set; }
        
        /// <summary>
        /// Shows the preview of the grid point that is supposed to be nearest to the mouse's position if the DragOver event is fired.
        /// </summary>
        bool ShowGridPreview { get; set; }

        /// <summary>
        /// Shows the preview of the grid point with an optional border.
        /// </summary>
        bool ShowGridPreviewWithBorder { get; set; }

        /// <summary>
        /// Gets or sets the start point of the preview border
        /// </summary>        
        Point PreviewStartPoint { get; set; }

        /// <summary>
        /// Gets or sets the size of the preview border
        /// </summary>
        Rectangle PreviewRect { get; set; }

        /// <summary>
        /// Gets or sets the safety zone size of the preview border
        /// </summary>
        Size PreviewRectSafetyZoneSize { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show drop targets as unavailable or not. 
        /// </summary>
        bool ShowPreviewRectAsNotAllowedDrop { get; set; }

        /// <summary>
        /// width and height limit how far the grid is drawn.
        /// </summary>
        void DrawGrid(Graphics g, int width, int height);
        void DrawGridPreview(Graphics g);

        /// <summary>
        /// The three lookups differ: nearest snap point, grid index coordinates, and grid point for
        /// a position.
        /// </summary>
        Point GetNearestGridPoint(Point sourcePoint);
        Point GetGridCoordinates(Point sourcePoint);
        Point GetGridPoint(Point sourcePoint);
        /// <summary>
        /// Snapping needs the zoom, so this provider must be set before the grid lookups are used.
        /// </summary>
        IZoomProvider ZoomProvider { get; set; }

    }
}
