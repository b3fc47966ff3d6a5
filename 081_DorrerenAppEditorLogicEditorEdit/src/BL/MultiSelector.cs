/*
 * Tracks the rubber-band rectangle used for multiple selection. Setting StartPoint anchors the
 * drag and resets the rectangle to empty. Each later LowerPoint turns the two corners into a
 * rectangle with non-negative size, whichever way the pointer moved. Draw paints the rectangle
 * only while ShowMultiSelector is true.
 */
namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    using System.Drawing;
    using System.Windows.Forms;

    using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

    internal class MultiSelector : IMultiSelector
    {
        private Point _startPoint;
        private Point _lowerPoint;
        private Rectangle _markingRect = new Rectangle(new Point(0, 0), new Size(0, 0));
        private bool _showMultiSelector;

        public MultiSelector()
        {
            _startPoint= new Point(0,0);
        }

        public Point StartPoint
        {
            get
            {
                return _startPoint;
            }
            set
            {
                // The lower point is reset to the start as well, so the rectangle is empty until
                // the next LowerPoint. StartPoint must therefore be set before LowerPoint for each
                // new drag.
                _startPoint = value;
                _lowerPoint = value;
                _markingRect.X = 0;
                _markingRect.Y = 0;
                _markingRect.Width = 0;
                _markingRect.Height = 0;
            }
        }

        public Point LowerPoint
        {
            get { return _lowerPoint; }
            set
            {

                // Each axis is normalised separately, so the width and height are never negative.
                // For example, start (50,40) and lower (20,70) give X 20, Width 30, Y 40, Height
                // 30.
                _lowerPoint = value;
                if (_lowerPoint.X < _startPoint.X)
                {
                    _markingRect.X = _lowerPoint.X;
                    _markingRect.Width = _startPoint.X - _lowerPoint.X;
                }
                else
                {
                    _markingRect.X = _startPoint.X;
                    _markingRect.Width = _lowerPoint.X - _startPoint.X;
                }

                if (_lowerPoint.Y < _startPoint.Y)
                {
                    _markingRect.Y = _lowerPoint.Y;
                    _markingRect.Height = _startPoint.Y - _lowerPoint.Y;
                }
                else
                {
                    _markingRect.Y = _startPoint.Y;
                    _markingRect.Height = _lowerPoint.Y - _startPoint.Y;
                }
            }
        }

        public Rectangle MarkingRect
        {
            get
            {
               // Rectangle is a struct, so callers get a copy and cannot change the tracked
               // rectangle.
               return _markingRect;
            }
        }

        public bool ShowMultiSelector
        {
            get
            {
                return _showMultiSelector;
            }

            set
            {
                _showMultiSelector = value;
            }
        }

        public void Draw(Graphics g)
        {
            // Nothing is drawn while the flag is false. When it is true, the fill uses the marking
            // colour and a raised border is drawn around it.
            if (ShowMultiSelector)
            {
                using (SolidBrush brush = new SolidBrush(Dorreren.AppEditor.LogicEditor.GlobalConfiguration.EditorAreaSettings.MarkingColor))
                {
                    g.FillRectangle(brush, _markingRect);
                }

                ControlPaint.DrawBorder3D(g, _markingRect, Border3DStyle.Raised);
            }
        }


    }
}
