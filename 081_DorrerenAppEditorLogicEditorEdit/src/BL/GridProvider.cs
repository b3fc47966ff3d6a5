/*
 * Paints the editor's background grid, as lines or as dots spaced GridSize pixels times the
 * current zoom, and the preview rectangle shown while placing a function block. It also converts
 * points between pixels and grid cells. The painted grid is cached in a bitmap that DrawGrid
 * rebuilds when the requested size changes. Setting ShowGrid, GridStyle or GridSize, or a zoom
 * change, drops that cache so the next DrawGrid repaints it. ZoomProvider and WorkItem are
 * injected; the provider subscribes to zoom changes and to the work item's Disposed event, where
 * it detaches from both and frees the bitmap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;

using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.EditorArea.BL;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    /// <summary>
    /// Provides a background grid.
    /// </summary>
    
    internal class GridProvider : IGridProvider, ICloneable
    {
        #region IGridProvider Members

        #region private members
        private bool	_showGrid;
        /// <summary>
        /// Spacing in pixels at zoom 1; it is -1 until set. Every scaling method multiplies it by
        /// the zoom factor and rounds it to a whole-pixel step.
        /// </summary>
        private int		_gridSize = -1;
        private bool	_showGridPreview;

        private Point	_previewStartPoint;
        private Rectangle	_previewRect;
        /// <summary>
        /// Margin around the preview rectangle, in unscaled pixels. DrawGridPreview scales it by
        /// the zoom factor and outlines it only when either dimension is non-zero.
        /// </summary>
        private Size _previewRectSafetyZoneSize = new Size(0, 0);

        private GridStyles _gridStyle;
        private bool _showPreviewRectAsNotAllowedDrop;
        /// <summary>
        /// Rendering of the grid at the last size passed to DrawGrid. It is null after anything
        /// that changes the grid's look has been set.
        /// </summary>
        private Bitmap			_bitmapFromGrid;

        private IZoomProvider _zoomProvider;
        /// <summary>
        /// When true, DrawGridPreview adds a 2-pixel highlight outline around the preview
        /// rectangle.
        /// </summary>
        private bool _showGridPreviewWithBorder;
        private LogicEditorWorkItem _workItem;
        #endregion

        #region private methods
        /// <summary>
        /// Renders the grid into a new bitmap of the given size, which the caller then owns. The
        /// step is GridSize times zoom, rounded: GridSize 10 at zoom 1.5 gives lines or dots every
        /// 15 pixels.
        /// </summary>
        private Bitmap MakeScreenshotFomGrid(int width, int height)
        {
            Bitmap bmp = new Bitmap(width, height);

            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The loops below run from 0 to the right and bottom edges of this visible clip
                // area.
                RectangleF clipBox = g.VisibleClipBounds;

                if (GridStyle == GridStyles.Grid)
                {
                    using (Pen p = new Pen(GlobalConfiguration.EditorAreaSettings.GridLineColor))
                    {
                        // Draw vertical grid lines
                        for (int x = 0; x < clipBox.Width + clipBox.Left; x += (int)Math.Round((GridSize * _zoomProvider.ZoomFactor + 0)))
                        {
                            g.DrawLine(p, x, 0, x, clipBox.Height + clipBox.Top); // draw real vertical
                        }

                        // Draw horizontal grid lines
                        for (int y = 0; y < clipBox.Height + clipBox.Top; y += (int)Math.Round((GridSize * _zoomProvider.ZoomFactor + 0)))
                        {
                            g.DrawLine(p, 0, y, clipBox.Width + clipBox.Left, y); // draw real horizontal
                        }
                    }
                }
                else if (GridStyle == GridStyles.Points)
                {
                    using (SolidBrush BrushDotColor = new SolidBrush(GlobalConfiguration.EditorAreaSettings.GridDotColor))
                    {
                        for (float x = 0; x < clipBox.Width + clipBox.Left; x += (int)Math.Round((GridSize * _zoomProvider.ZoomFactor + 0)))
                        {
                            for (float y = 0; y < clipBox.Height + clipBox.Top; y += (int)Math.Round((GridSize * _zoomProvider.ZoomFactor + 0)))
                            {
                                // Intersections on the zeroth row and column are skipped, so no
                                // dots sit on the left and top edges.
                                if (x >= 1 && y >= 1)
                                {
                                    // A 1x1 ellipse centred on the grid intersection.
                                    RectangleF dot = new RectangleF(new PointF(x - 0.5f, y - 0.5f), new SizeF(1, 1));
                                    g.FillEllipse(BrushDotColor, dot);
                                }
                            }
                        }
                    }
                }
            }

            return bmp;
        }

        #endregion


        [InjectionConstructor]
        public GridProvider()
        {
            // Dots are the default style; ShowGrid stays false and GridSize stays -1 until they
            // are set.
            _gridStyle = GridStyles.Points;
        }

        /// <summary>
        /// Raised after every set of ShowGrid or GridStyle, whether or not the value changed, with
        /// no arguments.
        /// </summary>
        public event ShowGridEventHandler ShowGridChanged;

        /// <summary>
        /// Wird asufgerufen wenn der Zoomfaktor der EditorArea sich verändert.
        /// Das aktuelle Grid-Bild muss entfernt werden.
        /// </summary>
        private void _zoomProvider_ZoomChanged()
        {
            // The cached bitmap was drawn with the old zoomed spacing; dropping it makes the next
            // DrawGrid render again at the new zoom.
            MemberDisposer.Dispose(ref _bitmapFromGrid);
        }

        #region Public properties
        /// <summary>
        /// Gets or sets the _workItem.
        /// </summary>
        /// <value>The workitem.</value>
        [ServiceDependency]
        public LogicEditorWorkItem WorkItem
        {
            get { return _workItem; }
            set
            {
                _workItem = value;
                // This subscription lets the provider release its handlers and bitmap when the
                // work item is disposed.
                _workItem.Disposed += _workItem_Disposed;
            }
        }

        void _workItem_Disposed(object sender, EventArgs e)
        {
            // Detaches from both event sources before clearing the work item, so neither source
            // keeps calling into this provider afterwards.
            _workItem.Disposed -= _workItem_Disposed;

            if (_zoomProvider != null)
            {
                _zoomProvider.ZoomChanged -= _zoomProvider_ZoomChanged;
            }
            _workItem = null;

            MemberDisposer.Dispose(ref _bitmapFromGrid);
        }
        
        /// <summary>
        /// Gets/sets the ZoomProvider being used.
        /// </summary>
        /// <value>The ZoomProvider.</value>
        [ServiceDependency]
        public IZoomProvider ZoomProvider
        {
            get { return _zoomProvider; }
            set
            {
                // Detaches from the previous provider first, so replacing it leaves no old handler
                // attached. The new value is subscribed at once and so cannot be null.
                if (_zoomProvider != null)
                {
                    _zoomProvider.ZoomChanged -= _zoomProvider_ZoomChanged;
                }

                _zoomProvider = value;
                _zoomProvider.ZoomChanged += _zoomProvider_ZoomChanged;
            }
        }
        #endregion

		#region IGridProvider Members

		/// <summary>
		/// Zeichne/lösche Grid
		/// </summary>
		public bool ShowGrid
		{
            get {
                return _showGrid;
            }
			set
			{
				_showGrid = value;
                
                // Toggling visibility invalidates the cached grid and notifies listeners.
                MemberDisposer.Dispose(ref _bitmapFromGrid);
                    
                if (ShowGridChanged != null)
				{
					ShowGridChanged();
				}
			}
		}

		/// <summary>
		/// Gets / sets the grid style.
		/// </summary>
		/// <value>The grid style.</value>
		public GridStyles GridStyle
		{
			get
			{
				return _gridStyle;
			}
			set
			{
				_gridStyle = value;

                // A new style needs a freshly rendered bitmap.
                MemberDisposer.Dispose(ref _bitmapFromGrid);

				if (ShowGridChanged != null)
				{
					ShowGridChanged();
				}
			}
		}

		/// <summary>
		/// Gets / sets the gird size in pixel.
		/// </summary>
		/// <value>The size of the grid.</value>
        public int GridSize
        {
            get
            {
                return _gridSize;
            }
            set
            {
                _gridSize = value;

                // Unlike ShowGrid and GridStyle, a new spacing raises no ShowGridChanged; it only
                // drops the cache.
                MemberDisposer.Dispose(ref _bitmapFromGrid);
            }
        }

        public bool ShowGridPreview
        {
            get
            {
                return _showGridPreview;
            }
            set
            {
                _showGridPreview = value;
            }
        }

        public bool ShowGridPreviewWithBorder
        {
            get
            {
                return _showGridPreviewWithBorder;
            }
            set
            {
                _showGridPreviewWithBorder = value;
            }
        }

        /// <summary>
        /// Raw position for the preview; DrawGridPreview snaps it to the grid when the grid is
        /// shown.
        /// </summary>
        public Point PreviewStartPoint
        {
            get
            {
                return _previewStartPoint;
            }
            set
            {
                _previewStartPoint = value;
            }
        }

        /// <summary>
        /// Width and height
        /// </summary>
        public Rectangle PreviewRect
        {
            // DrawGridPreview uses only this rectangle's Size; the position comes from
            // PreviewStartPoint.
            get
            {
                return _previewRect;
            }
            set
            {
                _previewRect = value;
            }
        }

        /// <summary>
        /// Bereich um den PreviewRect, an dem der Maus-Mittelpunkt keine neue Fb platziert
        /// </summary>
        public Size PreviewRectSafetyZoneSize
        {
            get
            {
                return _previewRectSafetyZoneSize;
            }
            set
            {
                _previewRectSafetyZoneSize = value;
            }
        }

        public bool ShowPreviewRectAsNotAllowedDrop
        {
            get
            {
                return _showPreviewRectAsNotAllowedDrop;
            }
            set
            {
                _showPreviewRectAsNotAllowedDrop = value;
            }
        }


        public void DrawGrid(Graphics g, int width, int height)
		{
            // Rebuilds only when there is no cache or the requested size differs, so repeated
            // paints at one size reuse one bitmap. The bitmap is drawn at the top-left of g.
            if(_bitmapFromGrid == null || width != _bitmapFromGrid.Width || height != _bitmapFromGrid.Height)
            {
                MemberDisposer.Dispose(ref _bitmapFromGrid);
                _bitmapFromGrid = MakeScreenshotFomGrid(width, height);
            }
                 
            g.DrawImage(_bitmapFromGrid, 0, 0);
		}


        public void DrawGridPreview(Graphics g)
        {
            // Nothing is drawn unless the preview is switched on.
            if (ShowGridPreview)
            {
                Point outPoint;

                // With the grid visible, the preview snaps to the grid point returned by
                // GetNearestGridPoint; otherwise it sits exactly at the start point.
                if (ShowGrid)
                    outPoint = GetNearestGridPoint(PreviewStartPoint);
                else
                    outPoint = PreviewStartPoint;

                Rectangle rect = new Rectangle(outPoint, PreviewRect.Size);
                
                // The safety zone is the preview rectangle grown by the zoomed margin on every
                // side. A margin of 10 at zoom 1.5 moves the corner 15 pixels up and left and
                // makes the zone 30 pixels wider and taller.
                Rectangle sz = new Rectangle(outPoint.X - (int)Math.Round((_previewRectSafetyZoneSize.Width * _zoomProvider.ZoomFactor)),
                                             outPoint.Y - (int)Math.Round((_previewRectSafetyZoneSize.Height * _zoomProvider.ZoomFactor)),
                                             PreviewRect.Size.Width + 2 * (int)Math.Round((_previewRectSafetyZoneSize.Width * _zoomProvider.ZoomFactor)),
                                             PreviewRect.Size.Height + 2 * (int)Math.Round((_previewRectSafetyZoneSize.Height * _zoomProvider.ZoomFactor)));

                if (_previewRectSafetyZoneSize.Width != 0 || _previewRectSafetyZoneSize.Height != 0)
                {
                    using (Pen blackPen = new Pen(Color.Black))
                    {
                        blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        g.DrawRectangle(blackPen, sz);
                    }
                }

                // An allowed drop gets a filled background plus an etched border. A disallowed
                // drop gets only the border, so whatever lies beneath stays visible.
                if (!_showPreviewRectAsNotAllowedDrop)
                {
                    using (SolidBrush gridPreviewColor = new SolidBrush(EditorAreaSettings.GridPreviewColor))
                        g.FillRectangle(gridPreviewColor, rect);

                    ControlPaint.DrawBorder3D(g, rect, Border3DStyle.Etched);
                }

                else
                {
                    ControlPaint.DrawBorder3D(g, rect, Border3DStyle.Etched);
                }
                // The routing highlight is drawn last, on top of the fill and border.
                if (_showGridPreviewWithBorder)
                {
                    using (Pen routingHighlightPen = new Pen(EditorAreaSettings.ConnectionPointHighlightAsRoutableColor, 2))
                        g.DrawRectangle(routingHighlightPen, rect);
                }
            }
        }

        /// <summary>
        /// Gets the nearest grid point from the specified source point.
        /// </summary>
        /// <param name="sourcePoint">The source point.</param>
        /// <returns>Nearest grid point</returns>
        public Point GetNearestGridPoint(Point sourcePoint)
        {
            // Integer division truncates, so for non-negative coordinates this rounds down rather
            // than to the closest point. With a step of 20, x = 39 gives 20, not 40.
            if (ShowGrid)
            {
                return new Point()
                         {
                             X = ((sourcePoint.X/(int) Math.Round((GridSize*_zoomProvider.ZoomFactor)))*(int) Math.Round((GridSize*_zoomProvider.ZoomFactor))),
                             Y = ((sourcePoint.Y/(int) Math.Round((GridSize*_zoomProvider.ZoomFactor)))*(int) Math.Round((GridSize*_zoomProvider.ZoomFactor)))
                         };
                
            }
            return sourcePoint;
        }

        /// <summary>
        /// Gets the grid coordinates.
        /// </summary>
        /// <param name="sourcePoint">The source point.</param>
        /// <returns>Grid coordinates of a point</returns>
        public Point GetGridCoordinates(Point sourcePoint)
        {
            // Returns cell indices rather than pixels and does not check ShowGrid. With a step of
            // 20, (45, 61) maps to (2, 3).
            return new Point()
                       {
                           X = (sourcePoint.X / (int)Math.Round((GridSize * _zoomProvider.ZoomFactor))),
                           Y = (sourcePoint.Y / (int)Math.Round((GridSize * _zoomProvider.ZoomFactor)))
                       };
        }

        /// <summary>
        /// Gets the grid point.
        /// </summary>
        /// <param name="sourcePoint">The source point.</param>
        /// <returns>Grid point</returns>
        public Point GetGridPoint(Point sourcePoint)
        {
            // The inverse of GetGridCoordinates: multiplies cell indices by the zoomed step, so
            // (2, 3) with a step of 20 gives (40, 60).
            return new Point()
                       {
                           X = ((int) Math.Round((GridSize * _zoomProvider.ZoomFactor))*sourcePoint.X),
                           Y = ((int) Math.Round((GridSize * _zoomProvider.ZoomFactor))*sourcePoint.Y)
                       };
        }
		#endregion

		#region ICloneable Members

		public object Clone()
		{
			// Copies the grid settings and preview values through the public setters. The zoom
			// provider, work item, safety zone, border flag and cached bitmap are not copied, so
			// the clone needs a ZoomProvider before any scaling method runs.
			GridProvider clone = new GridProvider();
			clone.GridSize = this._gridSize;
			clone.GridStyle = this._gridStyle;
			clone.PreviewRect = this._previewRect;
			clone.PreviewStartPoint = this._previewStartPoint;
			clone.ShowGrid = this._showGrid;
			clone.ShowGridPreview = this._showGridPreview;
			clone.ShowPreviewRectAsNotAllowedDrop = this._showPreviewRectAsNotAllowedDrop;

			return clone;
		}

		#endregion

		#endregion
    }
}
