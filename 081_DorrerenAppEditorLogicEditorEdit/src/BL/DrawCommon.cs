/*
 * Holds the position, size, selection and scaling state of a drawable editor item, and paints its
 * selection marker. Setting Position moves the bounding and shadow rectangles together and, when
 * the grid provider shows its grid, records the grid cell. Setting ScaleFactor keeps the previous
 * factor so that CalcScaledDimension and CalcScaledPosition can convert size and the unrounded
 * position from the old scale to the new one. ScaleFactor should be set once before calling those
 * methods, because a second assignment overwrites the remembered previous factor. HitTest and
 * BoundingRectangleWithSafetyZone both work from the bounding rectangle.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    [DebuggerDisplay("Type = {GetType().Name}, Position = {Position}, PageNumber = {PageNumber}, ToString = {ToString()}")]
    public class DrawCommon : IDrawCommon, IDrawable
    {
        #region variables
        /// <summary>
        /// Starts at -1 until a page number is assigned.
        /// </summary>
        private int _PageNumber = -1;
        /// <summary>
        /// Readonly and initialised to -1, so ZIndex always returns -1.
        /// </summary>
        private readonly int _zIndex = -1;
        bool _selected;
        Point _position;
        Rectangle _boundingRectangle;
        Rectangle _shadowRectangle;
        bool _previewDraw;
        bool _isDragging;
        bool _isMonitoring;
        bool _monitorValueHigh;
        float _scaleFactor = 1f;
        float _oldScaleFactor = 1f;
        /// <summary>
        /// Unrounded position at the current scale; CalcScaledPosition scales these instead of the
        /// integer Position so rounding errors do not build up over repeated zooms.
        /// </summary>
        float _exaktXPos = -1f;
        float _exaktYPos = -1f;
        /// <summary>
        /// Margin added on every side by BoundingRectangleWithSafetyZone; zero by default.
        /// </summary>
        Size _safetyZone = new Size(0,0);
        private Point _gridPosition;
        private IGridProvider _gridProvider;
        private bool _drawMarkedItem;
        private Rectangle _iconRectangle;
        private bool _highlight = false;
        private Image _icon;

        #endregion

        #region Properties
        public Point Position
        {
            get { return _position; }
            set
            {
                // (-1, -1) marks the item as not tied to a grid cell; CalcScaledPosition only
                // snaps again when X is 0 or more.
                _gridPosition = new Point(-1, -1);
                if (_gridProvider != null && _gridProvider.ShowGrid)
                {
                    _gridPosition = _gridProvider.GetGridCoordinates(value);
                }

                _position = value;
                _boundingRectangle.X = value.X;
                _boundingRectangle.Y = value.Y;
                // The shadow sits 3 pixels right of and below the item.
                _shadowRectangle.X = value.X + 3;
                _shadowRectangle.Y = value.Y + 3;

                // Resets the unrounded position to the new whole-pixel value, dropping any
                // fraction kept from earlier scaling.
                _exaktXPos = value.X;
                _exaktYPos = value.Y;
            }
        }

        public Rectangle IconRectangle
        {
            get { return _iconRectangle; }
            set
            {
                _iconRectangle = value;
            }
        }

        public Size SafetyZone
        {
            get { return this._safetyZone; }
            set { this._safetyZone = value; }
        }


        public Image Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
            }
        }

        public IGridProvider GridProvider
        {
            get { return _gridProvider; }
            set
            {
                _gridProvider = value;
            }
        }
        public Point GridPosition
        {
            get { return _gridPosition; }
            set
            {
                _gridPosition = value;
            }
        }
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
            }
        }

        public virtual bool IsMonitoring
        {
            get { return _isMonitoring; }
            set
            {
                _isMonitoring = value;
            }
        }

        public virtual bool MonitorValueHigh
        {
            get { return _monitorValueHigh; }
            set
            {
                _monitorValueHigh = value;
            }
        }

        public bool IsDragging
        {
            get { return _isDragging; }
            set
            {
                _isDragging = value;
            }
        }

        #endregion

        #region IDraw Implementierung
        /// <summary>
        /// Prüft ob in einem Formularbereich geklickt wurde
        /// </summary>
        /// <param name="pt">Point</param>
        /// <returns>bool</returns>
        public bool HitTest(Point pt)
        {
            if (_boundingRectangle.Contains(pt)) 
                return true;
            return false;
        }

        public Rectangle BoundingRectangle
        {
            get { return _boundingRectangle; }
            set
            {
                _boundingRectangle = value;

                // Only width and height are copied to the shadow; its X and Y follow Position.
                _shadowRectangle.Width = value.Width;
                _shadowRectangle.Height = value.Height;
            }
        }

        public Rectangle BoundingRectangleWithSafetyZone
        {
            get
            {
                // Grows the rectangle by the safety zone on all sides; e.g. zone 5x5 and bounds
                // (100,100,40,20) give (95,95,50,30).
                return new Rectangle(_boundingRectangle.X - SafetyZone.Width,
                                     _boundingRectangle.Y - SafetyZone.Height,
                                     _boundingRectangle.Width + (SafetyZone.Width * 2),
                                     _boundingRectangle.Height + (SafetyZone.Height * 2));
                    
            }
        }

        public Rectangle ShadowRectangle
        {
            get { return _shadowRectangle; }
        }

       public int PageNumber
       {
           get
           {
               return _PageNumber;
           }
           set
           {
               _PageNumber = value;
           }
       }

        /// <summary>
        /// Faktor für das Positionieren/Zeichnen im Grafikbereich
        /// </summary>
        public float ScaleFactor
        {
            get { return _scaleFactor; }
            set
            {                
                // The old factor is kept so the Calc methods and IsItemOnValidPlace can divide it
                // out before applying the new one.
                _oldScaleFactor = _scaleFactor;
                _scaleFactor = value;
            }
        }

        public bool IsItemOnValidPlace
        {
            get
            {
                // Scales the default editor view size by new factor over old factor; e.g. old 1
                // and new 2 double the allowed area. Only the top-left Position is tested, so an
                // item counts as placed validly even when it reaches past the right or bottom
                // edge.
                int newWidth = (int)(Math.Round((EditorAreaSettings.DefaultEditorViewWidth / _oldScaleFactor) * _scaleFactor, 0));
                int newHeight = (int)(Math.Round((EditorAreaSettings.DefaultEditorViewHeight / _oldScaleFactor) * _scaleFactor, 0));
                Rectangle rect = new Rectangle(0, 0, newWidth, newHeight);

                    if (rect.Contains(_position))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// Berechnet die Skalierte Bounding Rectangle
        /// </summary>
        public void CalcScaledDimension()
        {
            // E.g. width 100 and height 40 with old factor 1 and new 1.5 become 150 and 60;
            // assigning through BoundingRectangle keeps the shadow size in step.
            int newWidth = (int)(Math.Round((BoundingRectangle.Width / _oldScaleFactor) * _scaleFactor, 0));
            int newHeight = (int)(Math.Round((BoundingRectangle.Height / _oldScaleFactor) * _scaleFactor, 0));

            BoundingRectangle = new Rectangle(Position.X, Position.Y, newWidth, newHeight);
        }

        /// <summary>
        /// Berechnet die Skalierte Position
        /// </summary>
        public void CalcScaledPosition()
        {
            // E.g. unrounded X 10.4 with old factor 1 and new 2 gives 20.8, rounded to 21 for
            // Position while 20.8 is stored below.
            int newXPos = (int)(Math.Round((_exaktXPos / _oldScaleFactor) * _scaleFactor));
            int newYPos = (int)(Math.Round((_exaktYPos / _oldScaleFactor) * _scaleFactor));

            float exaktXScalePos = ((_exaktXPos / _oldScaleFactor) * _scaleFactor);
            float exaktYScalePos = ((_exaktYPos / _oldScaleFactor) * _scaleFactor);

            // With a recorded grid cell and a visible grid, the item snaps to that cell's point
            // through the Position setter, which also recomputes the grid cell and resets the
            // unrounded position.
            if (_gridProvider != null && _gridPosition.X >= 0 && _gridProvider.ShowGrid)
            {
                this.Position = _gridProvider.GetGridPoint(_gridPosition);
            }
            else
            {
                Point pos = new Point(newXPos, newYPos);
                // Fields are written directly rather than through Position so the grid cell is
                // kept and the unrounded position is not replaced by the rounded one.
                _position = pos;
                _boundingRectangle.X = pos.X;
                _boundingRectangle.Y = pos.Y;
                _shadowRectangle.X = pos.X + 3;
                _shadowRectangle.Y = pos.Y + 3;
            }

            // Runs after either branch, so in the grid case the scaled unrounded values overwrite
            // those the Position setter wrote.
            _exaktXPos = exaktXScalePos;
            _exaktYPos = exaktYScalePos;
        }

        public bool Highlight
        {
            get { return _highlight; }
            set { _highlight = value; }
        }

        public int ZIndex
        {
            get { return _zIndex; }
        }

        public bool DrawMarkedItem
        {
            get{return _drawMarkedItem;}
            set{_drawMarkedItem = value;}
        }

        public void Draw(Graphics g, bool isPrintOut, bool showRestrictions)
        {
            // The marker is drawn only for selected items, only when DrawMarkedItem is on, and
            // never on print-outs.
            if (Selected && !isPrintOut && DrawMarkedItem)
            {
                using (SolidBrush markerBrush = new SolidBrush(EditorAreaSettings.MarkingColor))
                {
                    g.FillRectangle(markerBrush, BoundingRectangle);
                }

                // The etched border is inset 3 pixels on each side, hence width and height shrink
                // by 6.
                ControlPaint.DrawBorder3D(g, 
                    BoundingRectangle.X + 3,
                    BoundingRectangle.Y + 3,
                    BoundingRectangle.Width - 6,
                    BoundingRectangle.Height - 6,
                    Border3DStyle.Etched);
            }
        }

        public void DrawBackground(Graphics g, Brush viewBackgroundBrush)
        {
            throw new NotImplementedException();
        }

        public bool PreviewDraw
        {
            get { return _previewDraw; }
            set { _previewDraw = value; }
        }

        #endregion
    }
}
