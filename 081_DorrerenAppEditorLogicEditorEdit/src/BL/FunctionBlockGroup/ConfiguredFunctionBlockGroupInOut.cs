using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.EditorArea.Interfaces;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.ResourceManagement;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL.FunctionBlockGroup
{
    /// <summary>
    /// ConfiguredFunctionBlockGroupInOut class
    /// </summary>
    internal class ConfiguredFunctionBlockGroupInOut : DrawCommon, IConfiguredFunctionBlockGroupInOut, IDrawable, IItemCloneable, ICloneable, IConnectable, IScaling
    {
        /// <summary>
        /// Shared description of this in/output; a clone refers to the same description object
        /// instead of holding a copy.
        /// </summary>
        private IFunctionBlockGroupInOut _inOutDescription;

        /// <summary>
        /// The single connection point of this in/output; it is replaced when a clone receives its
        /// own cloned point.
        /// </summary>
        private ConnectionPoint _connectPoint;
        /// <summary>
        /// Holds the most recent clone made by Clone, so callers can relate a copy back to its
        /// source.
        /// </summary>
        private Object _lastCloned;

        private bool _showInternalTagNames;

        /// <summary>
        /// Static and shared by every instance, so changing it later affects all in/outputs created
        /// after the change.
        /// </summary>
        public static System.Drawing.Size DefaultSafetyZone = new System.Drawing.Size(EditorAreaSettings.SafetyZoneHorizontalDistTags, EditorAreaSettings.SafetyZoneVerticalDistTags);

        /// <summary>
        /// initialize ConfiguredFunctionBlockGroupInOut with a in<->output description
        /// </summary>
        /// <param name="inOutDescription">in or output description</param>
        public ConfiguredFunctionBlockGroupInOut(IFunctionBlockGroupInOut inOutDescription)
        {
            // setup dimensions of function block group
            this.BoundingRectangle = new Rectangle(0, 0, EditorAreaSettings.ProcessImageBitWidth, EditorAreaSettings.ProcessImageBitHeight);

            // setup the safety zone
            this.SafetyZone = DefaultSafetyZone;

            // The connection point takes its classification from the description, so inputs and
            // outputs get matching point types.
            _connectPoint = new ConnectionPoint(true, this, inOutDescription.Classification);
            IDrawCommon drawableConnectPoint = _connectPoint;
            if (drawableConnectPoint != null)
            {
                // The connection point starts as a square at the origin; Draw moves it next to the
                // in/output on every paint.
                drawableConnectPoint.BoundingRectangle = new Rectangle(0, 0, EditorAreaSettings.InOutConnectionPointSize, EditorAreaSettings.InOutConnectionPointSize);
            }

            // New in/outputs start in the configured view, which shows target icon and text where
            // they are defined.
            _showInternalTagNames = false;

            _inOutDescription = inOutDescription;
        }

        #region IFunctionBlockGroupInOut Members
        /// <summary>
        /// Property to get/ set the in <-> out description
        /// </summary>
        public IFunctionBlockGroupInOut InOutDescription
        {
            get
            {
                return _inOutDescription;
            }

            set
            {
                _inOutDescription = value;
            }
        }
        #endregion

        #region IConnectable Members
        /// <summary>
        /// Property to get the ConnectionPoint of the input/ouput
        /// </summary>
        public IConnectionPoint ConnectionPoint
        {
            get
            {
                return _connectPoint;
            }
        }
        #endregion

        #region IConfiguredFunctionBlockInOut Members

        /// <summary>
        /// Property to decide if in/output should show internal tag name
        /// </summary>
        public bool ShowInternalTagNames
        {
            get
            {
                return _showInternalTagNames;
            }

            set
            {
                _showInternalTagNames = value;
            }
        }

        /// <summary>
        /// Function to set the new connection point (cloned) of the input/output
        /// </summary>
        /// <param name="clonedConnectionPoint">new cloned connection point</param>
        public void SetClonedConnectionPoint(IConnectionPoint clonedConnectionPoint)
        {
            // A point that is not a ConnectionPoint becomes null here, and later calls such as the
            // hit tests would then fail.
            _connectPoint = clonedConnectionPoint as ConnectionPoint;
        }
        #endregion

        #region  IDrawable members

        /// <summary>
        /// overwritten Draw function in, output
        /// </summary>
        /// <param name="g">Graphics reference</param>
        /// <param name="isPrintOut">mode for print functionality</param>
        /// <param name="showRestrictions">false -> standard representation, true -> used for show restrictions</param>
        public void Draw(Graphics g, bool isPrintOut, bool showRestrictions)
        {
            // With internal tag names shown, the description image is used even if a target icon
            // exists.
            Image inOutImage;



            // check if the text of the input/ output is defined and if the input/ output is not configured
            if (_inOutDescription.TargetIcon != null && !_showInternalTagNames)
            {
                inOutImage = _inOutDescription.TargetIcon;
            }
            else
            {
                inOutImage = _inOutDescription.Image;
            }

            string targetText;

            // check if the text of the input/ output is defined and if the input/ output is not configured
            if (!string.IsNullOrEmpty(_inOutDescription.TargetText) && !_showInternalTagNames)
            {
                // Line breaks are removed so the target text stays a single run inside the
                // one-line label area.
                targetText = _inOutDescription.TargetText.Replace("\r\n", ""); // remove linefeed
            }
            else
            {
                // Used when no target text is set or internal names are requested, so an empty
                // target text never produces a blank label.
                targetText = _inOutDescription.TagName;
            }

            // store the cast references into local variables
            IDrawCommon connectPoint = _connectPoint;
            // Both casts must succeed before the point is moved, and the point is drawn only when
            // it is drawable.
            IDrawable connectPointDrawable = _connectPoint;

            if ((this.InOutDescription.ForceMode == DeviceOnlineStates.OperationMode.Simulated) &&
                this.IsMonitoring && !isPrintOut && !InOutDescription.SupportSimulationStimulation && _inOutDescription.Classification == ProcessImageBit.ClassificationInput)                       
            {
                // fill image rectangle
                using (SolidBrush b = new SolidBrush(EditorAreaSettings.ProcessImageDisabledBackgroundColor))
                {
                    // Checked first: a simulated input that cannot be stimulated is greyed out
                    // even when monitoring would otherwise colour it high or low.
                    g.FillRectangle(b, this.BoundingRectangle);
                }
            }
            // check if monitoring is enable and the value of the process image bit is true
            else if (MonitorValueHigh && IsMonitoring && !isPrintOut)
            {
                // fill image rectangle
                using (SolidBrush b = new SolidBrush(EditorAreaSettings.MonitoringHighValueColor))
                {
                    // Monitoring colours take priority over the configured input/output
                    // backgrounds, but never appear in a printout.
                    g.FillRectangle(b, this.BoundingRectangle);
                }
            }
            // check if monitoring is enable and the value of the process image bit is false
            else if (!MonitorValueHigh && IsMonitoring && !isPrintOut)
            {
                // fill image rectangle
                using (SolidBrush b = new SolidBrush(EditorAreaSettings.MonitoringLowValueColor))
                {
                    g.FillRectangle(b, this.BoundingRectangle);
                }
            }
            // check if the input/ output is not configured and an input
            else if (_inOutDescription.Classification == EditorAreaSettings.CLASSIFICATION_INPUT && !_showInternalTagNames)
            {
                // fill image rectangle
                using (SolidBrush b = new SolidBrush(EditorAreaSettings.InputImageBackgroundColor))
                {
                    // Configured inputs and outputs get different background colours only outside
                    // monitoring or in a printout.
                    g.FillRectangle(b, this.BoundingRectangle);
                }
            }
            // check if the input/ output is not configured and an output
            else if (_inOutDescription.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT && !_showInternalTagNames)
            {
                // fill image rectangle
                using (SolidBrush b = new SolidBrush(EditorAreaSettings.OutputImageBackgroundColor))
                {
                    g.FillRectangle(b, this.BoundingRectangle);
                }
            }
            // check if the internal tag names should be shown
            else if (_showInternalTagNames)
            {
                // fill image rectangle
                using (SolidBrush b = new SolidBrush(EditorAreaSettings.FunctionBlockInputOutputInternalViewBackgroundColor))
                {
                    // In the internal view, inputs and outputs share one background colour.
                    g.FillRectangle(b, this.BoundingRectangle);
                }
            }


            // draw border rectangle
            ControlPaint.DrawBorder3D(g, BoundingRectangle, Border3DStyle.Raised);


            // highlight inputs, outputs when forcemode is enabled
            if (InOutDescription.ForceMode == DeviceOnlineStates.OperationMode.ForceMode && IsMonitoring && !isPrintOut)
            {
                // draw forced state of the input/ output rectangle
                if (InOutDescription.ForceState == ForceModeStates.ForceState.Forced0 ||
                    InOutDescription.ForceState == ForceModeStates.ForceState.Forced1)
                {
                    // create forced rect pen
                    using (Pen p = new Pen(EditorAreaSettings.ProcessImageInForceStateRectanle, 2))
                    {
                        // Forced state is framed only while monitoring; the 2-pixel pen lies on
                        // the border and is drawn after the 3D border so it remains visible.
                        g.DrawRectangle(p, new Rectangle(BoundingRectangle.X, BoundingRectangle.Y, BoundingRectangle.Width, BoundingRectangle.Height));
                    }
                }
            }


            // highlight inputs, outputs when simulationmode is enabled
            if ((InOutDescription.ForceMode == DeviceOnlineStates.OperationMode.Simulated) && IsMonitoring && !isPrintOut)
            {
                // draw forced state of the input/ output rectangle
                if (InOutDescription.ForceState == ForceModeStates.ForceState.Forced0 )
                {
                    // create forced rect pen
                    using (Pen p = new Pen(EditorAreaSettings.ProcessImageInForceStateRectanle, 2))
                    {
                        // In simulation only the Forced0 state is framed, unlike force mode, which
                        // also frames Forced1.
                        g.DrawRectangle(p, new Rectangle(BoundingRectangle.X, BoundingRectangle.Y, BoundingRectangle.Width, BoundingRectangle.Height));
                    }
                }
            }



            // calc the size of the image icon to draw
            int imageSize = EditorAreaSettings.ProcessImageBitmapHeight;
            // Icons are never enlarged beyond their own width, but they are capped at the bitmap
            // height setting; e.g. a width of 12 against a cap of 16 gives 12.
            if (inOutImage.Width <= imageSize)
            {
                imageSize = inOutImage.Width;
            }

            // check if input
            if (_inOutDescription.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                // Inputs put the icon at the left edge with a 2-unit inset; both offset and size
                // follow the zoom factor.
                g.DrawImage(inOutImage, new Rectangle(Position.X + (int)(2 * ScaleFactor), Position.Y + (int)(2 * ScaleFactor), (int)(imageSize * ScaleFactor), (int)(imageSize * ScaleFactor)));
            }
            // check if output
            else if (_inOutDescription.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
            {
                // Outputs mirror the input layout: the icon sits at the right edge, its scaled
                // size plus a 2-unit inset in from the right.
                g.DrawImage(inOutImage, new Rectangle(Position.X + BoundingRectangle.Width - (int)(imageSize * ScaleFactor) - (int)(2 * ScaleFactor), Position.Y + (int)(2 * ScaleFactor), (int)(imageSize * ScaleFactor), (int)(imageSize * ScaleFactor)));
            }



            // update the position of the connection point (input/ output connect point)
            if (_inOutDescription.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                // make sure that the object references are not null
                if ((connectPoint != null) && (connectPointDrawable != null))
                {
                    // draw input connect pint right in the middle of the right side of the rectangle
                    int x = this.BoundingRectangle.Left + this.BoundingRectangle.Width - (connectPoint.BoundingRectangle.Width / 3 * 2);
                    // For an input, the point overlaps the right edge: two thirds of its width
                    // lies outside. For a width of 9, the point starts 6 left of the right edge.
                    int y = this.BoundingRectangle.Top + (this.BoundingRectangle.Height / 2) - (connectPoint.BoundingRectangle.Height / 2);

                    // update the position
                    connectPoint.Position = new Point(x, y);
                }
            }
            else if (_inOutDescription.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
            {
                // make sure that the object references are not null
                if (connectPoint != null && connectPointDrawable != null)
                {
                    // draw output connect point right in the middle of the left side of the rectangle
                    int x = this.BoundingRectangle.Left - (connectPoint.BoundingRectangle.Width / 3 * 2);
                    // For an output, the point sits on the left edge with two thirds of its width
                    // outside, and it is centred vertically.
                    int y = this.BoundingRectangle.Top + this.BoundingRectangle.Height / 2 - (connectPoint.BoundingRectangle.Height / 2);

                    // update the position
                    connectPoint.Position = new Point(x, y);
                }
            }


            // check if the connection point object is not null
            if (connectPointDrawable != null)
            {
                // draw connection point
                connectPointDrawable.Draw(g, isPrintOut, showRestrictions);
            }


            // draw the common parts
            base.Draw(g, isPrintOut, showRestrictions);

            // update draw rectangle when input 
            if (_inOutDescription.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                // set text draw rectangle
                Rectangle drawTextRect = new Rectangle(BoundingRectangle.X + (int)(7 * ScaleFactor) + (int)(inOutImage.Width * ScaleFactor), BoundingRectangle.Y + 2, BoundingRectangle.Width - 10 - (int)(inOutImage.Width * ScaleFactor), BoundingRectangle.Height - 4);
                // draw description text
                DrawDescriptionText(g, targetText, drawTextRect);
            }
            // update draw rectangle when output 
            else if (_inOutDescription.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
            {
                // set text draw rectangle
                Rectangle drawTextRect = new Rectangle(BoundingRectangle.X + (int)(7 * ScaleFactor), BoundingRectangle.Y + 2, BoundingRectangle.Width - 10 - (int)(inOutImage.Width * ScaleFactor), BoundingRectangle.Height - 4);
                // draw description text
                DrawDescriptionText(g, targetText, drawTextRect);
            }
        }

        /// <summary>
        /// draw a text to the input/ output
        /// </summary>
        /// <param name="g">Graphics reference</param>
        /// <param name="drawableText">text to draw</param>
        /// <param name="drawTextRect">draw text rectangle</param>
        private void DrawDescriptionText(Graphics g, string drawableText, Rectangle drawTextRect)
        {
            // draw text in the input/ output TextRect
            StringFormat drawFormat = new StringFormat();
            // The text is left-aligned and vertically centred in its rectangle.
            drawFormat.Alignment = StringAlignment.Near;
            drawFormat.LineAlignment = StringAlignment.Center;
            // LineLimit drops a last line that would be cut off, so long text loses whole lines
            // rather than showing half lines.
            drawFormat.FormatFlags = StringFormatFlags.LineLimit;

            // The using block disposes drawFormat under a second name, so drawFormat must not be
            // used after the block.
            using (StringFormat stringFormat = drawFormat)
            {
                // Font size follows the zoom factor, so the labels shrink and grow together with
                // the box.
                using (Font drawFont = new Font("Arial", 8 * ScaleFactor))
                {
                    g.DrawString(drawableText, drawFont, Brushes.Black, drawTextRect, stringFormat);
                }
            }
        }
        #endregion

        #region ICloneable Members
        public Object LastCloned
        {
            get
            {
                return _lastCloned;
            }

            set
            {
                // Any value that is not an IConfiguredFunctionBlockGroupInOut makes the cast
                // throw; null is accepted.
                _lastCloned = (IConfiguredFunctionBlockGroupInOut)value;
            }
        }

        public Object Clone()
        {
            // The constructor makes a fresh connection point, which is replaced just below by a
            // clone of this one.
            ConfiguredFunctionBlockGroupInOut cfbinout = new ConfiguredFunctionBlockGroupInOut(_inOutDescription);
            // The clone is recorded before its fields are filled in, so LastCloned already points
            // to it during the rest of the copy.
            _lastCloned = cfbinout;

            // Throws if the connection point does not support ICloneable.
            IConnectionPoint cloned = (IConnectionPoint)((ICloneable)_connectPoint).Clone();
            cfbinout.SetClonedConnectionPoint(cloned);
            cfbinout.PageNumber = this.PageNumber;
            cfbinout.GridPosition = this.GridPosition;
            cfbinout.GridProvider = this.GridProvider;

            // Scale factor, position and rectangle are copied after the constructor so the clone
            // matches this zoomed geometry exactly.
            cfbinout.ScaleFactor = this.ScaleFactor;
            cfbinout.Position = this.Position;
            cfbinout.BoundingRectangle = this.BoundingRectangle;

            return cfbinout;
        }
        #endregion

        #region IConnectable Members
        /// <summary>
        /// Function to check if point is hit on the connection point
        /// </summary>
        /// <param name="point">point to check</param>
        /// <returns>true if hit, false otherwise</returns>
        public bool IsHitOnConnectionPoint(Point point)
        {
            // create connection point hit rectangle
            Rectangle connectionPointHit;

            // create rectangle size depending on input/ output
            if (_inOutDescription.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                // The input hit area is twice the point width starting at the point, reaching
                // outward past the right edge, and three heights tall, centred on the point.
                connectionPointHit = new Rectangle(_connectPoint.BoundingRectangle.X,
                  _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                  _connectPoint.BoundingRectangle.Width * 2,
                  _connectPoint.BoundingRectangle.Height * 3);
            }
            else
            {
                // The output hit area starts one width left of the point, reaching outward to the
                // left, with the same 2 by 3 size.
                connectionPointHit = new Rectangle(_connectPoint.BoundingRectangle.X - _connectPoint.BoundingRectangle.Width,
                _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                _connectPoint.BoundingRectangle.Width * 2,
                _connectPoint.BoundingRectangle.Height * 3);
            }

            // check if point is hit on the connection point
            return connectionPointHit.Contains(point);
        }

        /// <summary>
        /// Function to retrieve the position in the middle of the hit connection point
        /// </summary>
        /// <param name="point">point to check for to check hit</param>
        /// <returns>Nullable Point if hit or Nullable Point Location -1,-1 otherwise</returns>
        public Nullable<Point> GetMiddleOfConnectionPoint(Point point)
        {
            // create connection point hit rectangle
            Rectangle connectionPointHit;

            // create rectangle size depending on input/ output
            if (_inOutDescription.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                // Must stay identical to the hit area in IsHitOnConnectionPoint, or hits and snap
                // positions would disagree.
                connectionPointHit = new Rectangle(_connectPoint.BoundingRectangle.X,
                _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                _connectPoint.BoundingRectangle.Width * 2,
                _connectPoint.BoundingRectangle.Height * 3);
            }
            else
            {
                connectionPointHit = new Rectangle(_connectPoint.BoundingRectangle.X - _connectPoint.BoundingRectangle.Width,
                _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                _connectPoint.BoundingRectangle.Width * 2,
                _connectPoint.BoundingRectangle.Height * 3);
            }

            // check if point is hit on the connection point
            if (connectionPointHit.Contains(point))
            {
                // Snaps to the centre of the point rectangle, rounded down by integer division.
                return new Point(_connectPoint.BoundingRectangle.X + (_connectPoint.BoundingRectangle.Width / 2),
                                 _connectPoint.BoundingRectangle.Y + (_connectPoint.BoundingRectangle.Height / 2));
            }
            else
            {
                // A miss returns (-1,-1), never null, so callers must test for that value rather
                // than for HasValue.
                return new Point(-1, -1);
            }
        }

        /// <summary>
        /// Function to retrieve a free connection point if available
        /// </summary>
        /// <param name="point">point to check for available</param>
        /// <returns>Connection Point object if hit or null otherwise</returns>
        public IConnectionPoint GetConnectionPoint(Point point)
        {
            // create connection point hit rectangle
            Rectangle connectionPointHit;

            // create rectangle size depending on input/ output
            if (_inOutDescription.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                // Same hit area as the other connection point queries.
                connectionPointHit = new Rectangle(_connectPoint.BoundingRectangle.X,
                _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                _connectPoint.BoundingRectangle.Width * 2,
                _connectPoint.BoundingRectangle.Height * 3);
            }
            else
            {
                connectionPointHit = new Rectangle(_connectPoint.BoundingRectangle.X - _connectPoint.BoundingRectangle.Width,
                _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                _connectPoint.BoundingRectangle.Width * 2,
                _connectPoint.BoundingRectangle.Height * 3);
            }

            // check if point is hit on the connection point
            if (connectionPointHit.Contains(point))
            {
                // Returns the point even when it is already connected; no free-slot check is done
                // here.
                return _connectPoint;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region IConnectable
        /// <summary>
        /// Always exactly one entry: this in/output's single connection point.
        /// </summary>
        public IList<IConnectionPoint> GetConnectionPointList()
        {
            List<IConnectionPoint> connectionPoints = new List<IConnectionPoint>();
            connectionPoints.Add(_connectPoint);

            return connectionPoints;
        }
        #endregion

        #region IScaling members
        /// <summary>
        /// Set the scale factor and rescale the in/output and its connection point
        /// </summary>
        /// <param name="scaleFactor">scaling factor</param>
        public void SetScaleFactor(float scaleFactor)
        {
            // Own dimension and position are rescaled first; the connection point is then rescaled
            // with the same factor.
            ScaleFactor = scaleFactor;
            CalcScaledDimension();
            CalcScaledPosition();

            IDrawCommon drawConnect = _connectPoint;
            if (drawConnect != null)
            {
                // Only dimension and position are scaled here; Draw then moves the point against
                // the rescaled rectangle.
                drawConnect.ScaleFactor = this.ScaleFactor;
                drawConnect.CalcScaledDimension();
                drawConnect.CalcScaledPosition();
            }
        }
        #endregion
    }
}
