/*
 * Models a tagged jump-address box in the logic editor that carries a signal without a drawn wire.
 * A source box owns an output connection point and keeps a list of destination boxes; each
 * destination owns an input connection point and points back to its source. Draw paints layers in
 * a fixed order: background, optional overlay from OriginalJumpAddress, fault colour, border,
 * connection point, inner border, then icon and tag name. Clone uses the shared LastCloned slot to
 * re-link copies: a source must be cloned before its destinations so that each destination clone
 * can find its source's clone. Hit testing and middle-point lookup all use the same enlarged
 * rectangle around the connection point.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Resources;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.Common;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.EditorArea.Interfaces;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    /// <summary>
    /// Box that is either a source (IsSource true, output point, DestinationJumpAddress list) or a
    /// destination (input point, SourceJumpAddress); the debugger shows its type, tag and role.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, TagName = {TagName}, IsSource = {IsSource}")]
    public class FloatingJumpAddress : DrawCommon, IFloatingJumpAddress, IConnectable
    {
        #region variables

        /// <summary>
        /// Stays null until IsSource is assigned or SetClonedConnectionPoint is called, because the
        /// constructor does not create it.
        /// </summary>
        private ConnectionPoint _connectPoint;

        /// <summary>
        /// Starts as a fresh GUID string per instance; Clone overwrites the copy's value, so a
        /// clone carries the same identifier as its original.
        /// </summary>
        private string _configuredJumpAddressIdentifier;

        /// <summary>
        /// Default spacing that the constructor assigns to SafetyZone, built from the horizontal
        /// and vertical tag distances in EditorAreaSettings.
        /// </summary>
        public static Size DefaultSafetyZone = new Size(
            EditorAreaSettings.SafetyZoneHorizontalDistTags,
            EditorAreaSettings.SafetyZoneVerticalDistTags);

        /// <summary>
        /// Holds the clone most recently made from this instance, so that clones of destinations
        /// can be attached to the clone of their source.
        /// </summary>
        private object _lastCloned;

        private string _tagName;

        private bool _isSource;

        /// <summary>
        /// Starts empty; Clone adds each destination clone to the list of its source's clone.
        /// </summary>
        private IList<IFloatingJumpAddress> _destinationJumpAddress = new List<IFloatingJumpAddress>();

        private IFloatingJumpAddress _sourceJumpAddress;

        private IFloatingJumpAddress _originalJumpAddress;

        private bool _onlineDisabled;

        private static readonly ImageResourceHelper images = new ImageResourceHelper();

        /// <summary>
        /// When set, the Icon getter returns this image and skips the delay-icon check.
        /// </summary>
        private Image _icon;

        #endregion variables

        //-------------------------------------------------------------------
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="tagName">The name of tag</param>
        //-------------------------------------------------------------------
        public FloatingJumpAddress(string tagName, bool shouldValidateDisabledConnections)
        {
            // The box starts at the origin with the process-image bit size; position and scaling
            // are set later by the caller.
            _tagName = tagName;
            ShouldValidateDisabledConnections = shouldValidateDisabledConnections;
            BoundingRectangle = new Rectangle(0, 0, EditorAreaSettings.ProcessImageBitWidth, EditorAreaSettings.ProcessImageBitHeight);
            SafetyZone = DefaultSafetyZone;
            _configuredJumpAddressIdentifier = Guid.NewGuid().ToString();
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// creates a clone of the current instance
        /// </summary>
        //-------------------------------------------------------------------
        public object Clone()
        {
            // The constructor gives newItem a new GUID, which is replaced further down by this
            // instance's identifier.
            FloatingJumpAddress newItem = new FloatingJumpAddress(_tagName, ShouldValidateDisabledConnections);
            // Recorded before the links are rebuilt so that later clones of this source's
            // destinations can find newItem through LastCloned.
            _lastCloned = newItem;
            IConnectionPoint clonedConnectionPoint = (IConnectionPoint)((ICloneable)_connectPoint).Clone();
            // IsSource must be set before SetClonedConnectionPoint, because the IsSource setter
            // replaces the connection point with a new one and would discard the cloned point.
            newItem.IsSource = IsSource;
            newItem.SetClonedConnectionPoint(clonedConnectionPoint);
            newItem.PageNumber = PageNumber;
            newItem.GridPosition = GridPosition;
            newItem.GridProvider = GridProvider;
            newItem.ScaleFactor = ScaleFactor;
            newItem.Position = Position;
            newItem.BoundingRectangle = BoundingRectangle;
            newItem.ConfiguredJumpAddressIdentifier = _configuredJumpAddressIdentifier;
            // Re-links a destination only when its source has already been cloned; otherwise the
            // copy keeps the default null source and is added to no list.
            if (!IsSource && SourceJumpAddress.LastCloned != null)
            {
                newItem.SourceJumpAddress = (IFloatingJumpAddress)SourceJumpAddress.LastCloned;
                newItem.SourceJumpAddress.DestinationJumpAddress.Add(newItem);
            }
            return newItem;
        }
        
        public string ConfiguredJumpAddressIdentifier
        {
            get { return _configuredJumpAddressIdentifier; }
            set { _configuredJumpAddressIdentifier = value; }
        }

        public string TagName
        {
            get { return _tagName; }
            set { _tagName = value; }
        }

        public bool IsSource
        {
            get { return _isSource; }
            set 
            { 
                // Each assignment builds a new connection point, even when the value is unchanged,
                // so any links held by the previous point are no longer reachable from this box.
                _isSource = value;
	            
				// A source gets an output-classified point and a destination an input-classified
				// point, which controls which side of a connection this box can take.
				if (_isSource)
					_connectPoint = new ConnectionPoint(true, this, EditorAreaSettings.CLASSIFICATION_OUTPUT);
				else
		            _connectPoint = new ConnectionPoint(true, this, EditorAreaSettings.CLASSIFICATION_INPUT);
	            
                // Gives the point a square size of InOutConnectionPointSize; Draw later uses that
                // size to place the point on the box edge.
                if (_connectPoint != null)
                    _connectPoint.BoundingRectangle = new Rectangle(0, 0, EditorAreaSettings.InOutConnectionPointSize, EditorAreaSettings.InOutConnectionPointSize);
            }
        }

        public bool OnlineDisabled
        {
            get { return _onlineDisabled; }
            set { _onlineDisabled = value; }
        }

        public bool ShouldValidateDisabledConnections { get; private set; }

        /// <summary>
        /// Get/Set the source Jump Address
        /// It is used when IsSource is false
        /// </summary>
        public IFloatingJumpAddress SourceJumpAddress
        {
            get { return _sourceJumpAddress; }
            set { _sourceJumpAddress = value; }
        }

        /// <summary>
        /// Get/Set Destination Jump Address List
        /// It used when IsSource is true
        /// </summary>
        public IList<IFloatingJumpAddress> DestinationJumpAddress
        {
            get { return _destinationJumpAddress; }
            set { _destinationJumpAddress = value; }
        }

        /// <summary>
        /// When set, Draw paints this box with the monitoring colours of that other jump address
        /// instead of its own.
        /// </summary>
        public IFloatingJumpAddress OriginalJumpAddress
        {
            get { return _originalJumpAddress; }
            set { _originalJumpAddress = value; }
        }

        public Image Icon
        {
            get
            {
                // A set icon takes priority; otherwise the icon is worked out on each read from
                // the connection layout.
                if (_icon != null)
                {
                    return _icon;
                }
                Image returnIcon = images.CachedJumpAddressIcon;
                bool iconChanged = false;
                // A destination switches to the delay icon when its source's point has exactly one
                // target connection that resolves to a function block, and a block on this
                // destination's point is numbered at or below that block. For example, source
                // block 5 feeding a destination that drives block 3 gives the delay icon, while a
                // destination driving block 7 keeps the normal icon.
                if (!_isSource)
                {
                    IConnectionPoint sourceConnectionPoint = SourceJumpAddress.GetConnectionPoint();
                    if (sourceConnectionPoint.GetTargetConnectedPoint().Count == 1)
                    {
                        IFunctionBlock sourceFunctionBlock = sourceConnectionPoint.GetTargetData(LogicEditorTypes.RoutingInfoType.CONNECTION_SIGNAL) as IFunctionBlock;
                        if (sourceFunctionBlock != null)
                        {
                            foreach (IConnectionPoint cp in GetConnectionPoint().GetTargetConnectedPoint())
                            {
                                IFunctionBlock fb = cp.GetParent() as IFunctionBlock;
                                if (fb != null)
                                {
                                    // Equal numbers also count, so a destination that feeds back
                                    // into the same block gets the delay icon.
                                    if (fb.Number <= sourceFunctionBlock.Number)
                                    {
                                        // Destination left of source
                                        iconChanged = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                if (iconChanged)
                {
                    returnIcon = images.CachedJumpAddressDelay;
                }
                return returnIcon;
            }
            set { _icon = value; }
        }
        
        public object LastCloned
        {
            get { return _lastCloned; }
            set
            {
                // The cast to FloatingJumpAddress throws InvalidCastException for any other
                // non-null object.
                _lastCloned = (FloatingJumpAddress) value;
            }
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// Get an instance of an icon which represents graph. 
        /// </summary>
        //-------------------------------------------------------------------
        public Image ItemIcon
        {
            get { return null; }
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// Get an icon text which represents the JumpAddress.
        /// </summary>
        //-------------------------------------------------------------------
        public string ItemText
        {
            get { return _tagName; }
        }
        
        public bool IsValid
        {
            get
            {
                // Only a source can be invalid: it fails when any destination has at least one
                // connection while the source's own point has none. A destination always reports
                // valid.
                if (IsSource)
                {
                    foreach (IFloatingJumpAddress f in _destinationJumpAddress)
                    {
                        if (f.GetConnectionPoint().GetTargetConnectedPoint().Count > 0 && GetConnectionPoint().GetTargetConnectedPoint().Count == 0)
                            return false;    
                    }
                }
	            
	            return true;
            }
        }

		public void SetClonedConnectionPoint(IConnectionPoint clonedConnectionPoint)
		{
            // The 'as' cast leaves _connectPoint null when the given point is not a
            // ConnectionPoint.
            _connectPoint = clonedConnectionPoint as ConnectionPoint;
		}

        public void Draw(Graphics g, bool isPrintOut, bool showRestrictions)
        {
            IDrawCommon drawCommonConnectPoint = _connectPoint;
            IDrawable drawableConnectPoint = _connectPoint;
	        
            // Background goes first so that every later fill, the border and the text are painted
            // on top of it.
            DrawBackground(g, isPrintOut);
            
            // This fill replaces the background just painted and uses the other jump address's
            // monitoring state; isPrintOut is not checked on this path.
            if (OriginalJumpAddress != null)
            {
                var backgroundColor = EditorAreaSettings.JumpAddressBackgroundColor;
                var drawableJumpAddressProvider = (IDrawCommon)OriginalJumpAddress;
                if (drawableJumpAddressProvider.MonitorValueHigh && drawableJumpAddressProvider.IsMonitoring)
                    backgroundColor = EditorAreaSettings.MonitoringHighValueColor;
                else if (!drawableJumpAddressProvider.MonitorValueHigh && drawableJumpAddressProvider.IsMonitoring)
                    backgroundColor = EditorAreaSettings.MonitoringLowValueColor;

                using (SolidBrush brush = new SolidBrush(backgroundColor))
                {
                    g.FillRectangle(brush, BoundingRectangle);
                }
            }

            // The fault colour is skipped while monitoring. On screen it shows whenever the box is
            // invalid; on a printout only when showRestrictions is also true.
            if (IsMonitoring == false)
            {
                if ((isPrintOut == false && IsValid == false) || (isPrintOut && showRestrictions && IsValid == false))
                {
                    using (SolidBrush brush = new SolidBrush(EditorAreaSettings.FunctionBlockFaultPresentBackgroundColor))
                    {
                        g.FillRectangle(brush, BoundingRectangle);
                    }
                }
            }

            // Draw Outer Border
            ControlPaint.DrawBorder3D(g, BoundingRectangle, Border3DStyle.Raised);

            // Draw Connection Point
            if (!_isSource)
            {
                // Places a destination's point straddling the right edge: with a point width of 8,
                // (8/3)*2 = 4, so the point starts 4 pixels left of the right edge and sticks out
                // by 4. It is also centred vertically.
                if (drawCommonConnectPoint != null && drawableConnectPoint != null)
                {
                    // calc Connection Point position - position will be relative to parent
                    int leftCP = this.BoundingRectangle.Left + this.BoundingRectangle.Width - ((drawCommonConnectPoint.BoundingRectangle.Width / 3) * 2);
                    int topCP = this.BoundingRectangle.Top + (this.BoundingRectangle.Height / 2) - (drawCommonConnectPoint.BoundingRectangle.Height / 2);

                    drawCommonConnectPoint.Position = new Point(leftCP, topCP);                 
                }
            }
            else if (_isSource)
            {
                // Places a source's point straddling the left edge, starting (width/3)*2 pixels
                // left of it, with the same vertical centring as a destination.
                if (drawCommonConnectPoint != null && drawableConnectPoint != null)
                {
                    // calc Connection Point position - position will be relative to parent
                    int leftCP = this.BoundingRectangle.Left - ((drawCommonConnectPoint.BoundingRectangle.Width / 3) * 2);
                    int topCP = this.BoundingRectangle.Top + (this.BoundingRectangle.Height / 2) - (drawCommonConnectPoint.BoundingRectangle.Height / 2);
                    drawCommonConnectPoint.Position = new Point(leftCP, topCP);
                }
            }

            if (drawableConnectPoint != null)
            {
                drawableConnectPoint.Draw(g, isPrintOut, showRestrictions);
            }

            // Draw Inner Border
            base.Draw(g, isPrintOut, showRestrictions);

            // Marks whether 'image' is a resized copy that this method owns; the cached icon
            // itself must not be disposed.
            bool shouldDisposeBitmap = false;
            Image image = Icon;
            try
            {
	            
                if (!_isSource)
                {
                    // An icon that does not match the process-image bitmap size is resized to 16
                    // by 16 for drawing, and the copy is disposed in the finally block.
                    if ((EditorAreaSettings.ProcessImageBitmapHeight != image.Height) ||
                        (EditorAreaSettings.ProcessImageBitmapWidth != image.Width))
                    {
                        image = CommonFunctions.ResizeBitmap(image, 16, 16);
                        shouldDisposeBitmap = true;
                    }
                    // A destination draws its icon 2 scaled pixels in from the top-left corner.
                    // The text box starts 7 scaled pixels plus the icon width to the right of the
                    // box's left edge.
                    g.DrawImage(image, new Rectangle(this.Position.X + (int)(2 * ScaleFactor), this.Position.Y + (int)(2 * ScaleFactor), (int)(image.Width * ScaleFactor), (int)(image.Width * ScaleFactor)));

                    Rectangle drawTextRect =
                        new Rectangle(
                            this.BoundingRectangle.X + (int)(7*ScaleFactor) + (int)(image.Width * ScaleFactor),
                            this.BoundingRectangle.Y + 2,
                            this.BoundingRectangle.Width - 10 - (int)(image.Width*ScaleFactor),
                            this.BoundingRectangle.Height - 4);
                    DrawTagName(g, drawTextRect);

                    // Returning here still runs the finally block, so a resized copy is disposed
                    // on this path too.
                    return;
                }
                if (_isSource)
                {
                    if ((EditorAreaSettings.ProcessImageBitmapHeight != image.Height) ||
                        (EditorAreaSettings.ProcessImageBitmapWidth != image.Width))
                    {
                        image = CommonFunctions.ResizeBitmap(image, 16, 16);
                        shouldDisposeBitmap = true;
                    }
                    // A source draws its icon against the right edge, 2 scaled pixels in. Its text
                    // starts near the left edge and its width leaves room for the icon.
                    g.DrawImage(image, new Rectangle(this.Position.X + this.BoundingRectangle.Width - (int)(image.Width * ScaleFactor) - (int)(2 * ScaleFactor), this.Position.Y + (int)(2 * ScaleFactor), (int)(image.Width * ScaleFactor), (int)(image.Width * ScaleFactor)));

                    Rectangle drawTextRect =
                        new Rectangle(
                            this.BoundingRectangle.X + (int)(7 * ScaleFactor),
                            this.BoundingRectangle.Y + 2,
                            this.BoundingRectangle.Width - 10 - (int)(image.Width * ScaleFactor),
                            this.BoundingRectangle.Height - 4);
                    DrawTagName(g, drawTextRect);
                }
            }
            finally
            {
                // Disposes only the resized copy; an icon that was not resized still points at the
                // shared cached image and is left alone.
                if (shouldDisposeBitmap && image != null)
                {
                    image.Dispose();
                }
            }

        }

        public void GetPositions(Point topleft, Point topleft2)
        {
            // The arguments are values (see IFloatingJumpAddress): nothing reaches the caller.
        }

        public IConnectionPoint GetConnectionPoint()
        {
            return _connectPoint;
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// This function returns the function block of the source jump address.
        /// If the floating jumpaddress is not connected to a function block null will be returned.
        /// </summary>
        //-------------------------------------------------------------------
        public IFunctionBlock GetSourceFunctionBlock()
        {
            // Looks through the source's connection point, so this is only meaningful on a
            // destination. Only the first target connection is checked.
            IList<IConnectionPoint> connectionPoints = _sourceJumpAddress.GetConnectionPoint().GetTargetConnectedPoint();
            if (connectionPoints.Count > 0)
            {
                IFunctionBlock fb = connectionPoints[0].GetParent() as IFunctionBlock;
                if (fb != null)
                {
                    return fb;
                }
            }
            return null;
        }

        public bool IsHitOnConnectionPoint(Point point)
        {
            Rectangle upperRectangle;
            // The hit area is 2 point-widths wide and 3 point-heights tall, spread one height
            // above and below the point. For a point at (100,50) of size 8: a destination tests
            // (100,42,16,24), extending right; a source tests (92,42,16,24), extending left.
            if (!_isSource)
            {
                upperRectangle = new Rectangle(_connectPoint.BoundingRectangle.X,
                                                _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                                                _connectPoint.BoundingRectangle.Width * 2,
                                                _connectPoint.BoundingRectangle.Height * 3);
            }
            else
            {
                upperRectangle = new Rectangle(_connectPoint.BoundingRectangle.X - _connectPoint.BoundingRectangle.Width,
                                                _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                                                _connectPoint.BoundingRectangle.Width * 2,
                                                _connectPoint.BoundingRectangle.Height * 3);
            }
            return upperRectangle.Contains(point);
        }

        public Point? GetMiddleOfConnectionPoint(Point point)
        {
            Rectangle upperRectangle;
            if (!_isSource)
            {
                upperRectangle = new Rectangle(_connectPoint.BoundingRectangle.X,
                                                _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                                                _connectPoint.BoundingRectangle.Width * 2,
                                                _connectPoint.BoundingRectangle.Height * 3);
            }
            else
            {
                upperRectangle = new Rectangle(_connectPoint.BoundingRectangle.X - _connectPoint.BoundingRectangle.Width,
                                                _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                                                _connectPoint.BoundingRectangle.Width * 2,
                                                _connectPoint.BoundingRectangle.Height * 3);
            }
			// A hit returns the centre of the point's bounding rectangle, for example (104,54) for
			// a point at (100,50) of size 8.
			if (upperRectangle.Contains(point))
				return new Point(_connectPoint.BoundingRectangle.X + (_connectPoint.BoundingRectangle.Width / 2),
								 _connectPoint.BoundingRectangle.Y + (_connectPoint.BoundingRectangle.Height / 2));

			// A miss returns (-1,-1) instead of null, so callers must test for that value rather
			// than HasValue.
			return new Point(-1, -1);
        }

        public IConnectionPoint GetConnectionPoint(Point point)
        {
            Rectangle upperRectangle;
            if (!_isSource)
            {
                upperRectangle = new Rectangle(_connectPoint.BoundingRectangle.X,
                                                _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                                                _connectPoint.BoundingRectangle.Width * 2,
                                                _connectPoint.BoundingRectangle.Height * 3);
            }
            else
            {
                upperRectangle = new Rectangle(_connectPoint.BoundingRectangle.X - _connectPoint.BoundingRectangle.Width,
                                                _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                                                _connectPoint.BoundingRectangle.Width * 2,
                                                _connectPoint.BoundingRectangle.Height * 3);
            }
            // Uses the same hit area as IsHitOnConnectionPoint and returns the single point or
            // null.
            return upperRectangle.Contains(point) ? _connectPoint : null;
        }

        public IList<IConnectionPoint> GetConnectionPointList()
        {
            // Always returns a one-element list, because the box has exactly one connection point;
            // that element is null until one is created.
            List<IConnectionPoint> list = new List<IConnectionPoint>();

            list.Add(_connectPoint);

            return list;
        }
        
        public void SetScaleFactor(float scaleFactor)
        {
            // Dimensions are recomputed before position for the box, and then the same is done for
            // the connection point, whose geometry is scaled separately.
            this.ScaleFactor = scaleFactor;
            CalcScaledDimension();
            CalcScaledPosition();

            var connectionPoint = _connectPoint;
            if (connectionPoint != null)
            {
                connectionPoint.ScaleFactor = ScaleFactor;
                connectionPoint.CalcScaledDimension();
                connectionPoint.CalcScaledPosition();
            }
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// This function draw the background of the JumpAddress.
        /// </summary>
        /// <param name="g">Instance of the Graphics class</param>
        /// <param name="isPrintOut">Is form draw to printer.</param>
        //-------------------------------------------------------------------
        private void DrawBackground(Graphics g, bool isPrintOut)
        {
            //////// BackGround Color
            Color color = EditorAreaSettings.JumpAddressBackgroundColor;

            // Highlight beats every monitoring colour. It is cleared once the whole box lies
            // inside the visible clip, so a highlighted item stays highlighted until it has been
            // drawn fully on screen once.
            if (Highlight)
            {
                color = EditorAreaSettings.HighlightItemsColor;
                if (g.VisibleClipBounds.Contains(BoundingRectangle))
                {
                    Highlight = false;
                }
            }
            else if ((MonitorValueHigh) && (IsMonitoring) && (!isPrintOut))
            {
                color = EditorAreaSettings.MonitoringHighValueColor;
            }
            else if (_onlineDisabled && IsMonitoring && !isPrintOut)
            {
                color = EditorAreaSettings.ProcessImageDisabledBackgroundColor;
            }
            else if ((!MonitorValueHigh) && (IsMonitoring) && (!isPrintOut))
            {
                color = EditorAreaSettings.MonitoringLowValueColor;
            }

            using (SolidBrush brush = new SolidBrush(color))
            {
                g.FillRectangle(brush, BoundingRectangle);
            }
        }

        private void DrawTagName(Graphics g, Rectangle drawTextRect)
        {
            // Draw Text
            var formatDrawText = new StringFormat
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Center,
                FormatFlags = StringFormatFlags.LineLimit
            };

            using (StringFormat format = formatDrawText)
            {
                // The font size follows ScaleFactor, so a scale of 1.5 draws the tag at 12 points.
                using (Font font = new Font("Arial", 8 * ScaleFactor))
                {
                    g.DrawString(_tagName, font, Brushes.Black, drawTextRect, format);
                }
            }
        }
    }
}
