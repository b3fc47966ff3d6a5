/*
 * Represents one process image bit placed in the logic editor area: it holds the bit's bounding
 * rectangle, safety zone and a single connection point whose data type comes from the bit. Draw
 * picks one background colour from an ordered chain of states, then draws the border, force
 * frames, direction arrow and connection-type icon. It then places the connection point on the
 * left or right edge, draws that point, and finally draws the tag name. The three hit-test methods
 * share the same enlarged area around the connection point, so they agree on what counts as a hit.
 * Clone passes the same IProcessImageBit to the copy, deep-copies the connection point and keeps
 * the identifier.
 */
namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Dorreren.AppEditor.LogicEditor.Common.Common;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
    using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
    using Dorreren.AppEditor.LogicEditor.Common.Signal;
    using Dorreren.AppEditor.LogicEditor.EditorArea.Interfaces;
    using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

    #region using directives

    #endregion

    /// <summary>
    /// This class is a container for all the information needed in the editor area to maintain configured image bit
    /// positions
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Type = {GetType().Name}, ProcessImageBit = {ImageBit}, DrawTagName = {DrawTagName}")]
    public class ConfiguredImageBit : DrawCommon, IConfiguredImageBit, IDrawable, IItemCloneable, ICloneable, IConnectable, IItemInformation, IScaling
    {
        #region Static Fields

        /// <summary>
        /// the default safety distance zone of configured image bit.
        /// </summary>
        public static Size DefaultSafetyZone = new Size(GlobalConfiguration.EditorAreaSettings.SafetyZoneHorizontalDistTags, GlobalConfiguration.EditorAreaSettings.SafetyZoneVerticalDistTags);

        /// <summary>
        /// Shared by all instances. Draw takes the jump-address-delay icon from here when an
        /// output's arrow is replaced.
        /// </summary>
        private static readonly ImageResourceHelper _images = new ImageResourceHelper();

        #endregion

        #region Fields

        /// <summary>
        /// The image bit.
        /// </summary>
        private readonly IProcessImageBit _imageBit;

        /// <summary>
        /// The connect point.
        /// </summary>
        private ConnectionPoint _connectPoint;

        /// <summary>
        /// The last cloned item
        /// </summary>
        private IConfiguredImageBit _lastCloned;
        #endregion

        /// <summary>
        /// An instance ID to distinguish instances of the same Image at the FB when the FB is cloned.
        /// </summary>
        private int _instanceID;
        /// <summary>
        /// Set to a new GUID in the constructor. Clone then overwrites the copy's value with this
        /// one, so an original and its clones carry the same identifier, while InstanceID can tell
        /// them apart.
        /// </summary>
        private string _configuredImageBitIdentifier;

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfiguredImageBit"/> class.
        /// </summary>
        /// <param name="imageBit">
        /// The image bit.
        /// </param>       
        /// <param name="shouldValidateDisabledConnections"></param>
        public ConfiguredImageBit(IProcessImageBit imageBit,bool shouldValidateDisabledConnections)
        {
            // The bit reference is kept as given. Clone hands the same reference to the copy, so
            // the copy and the original read and write one shared bit.
            _imageBit = imageBit;
            ShouldValidateDisabledConnections = shouldValidateDisabledConnections;
            // The size comes from the editor settings and the origin is (0,0). The real location
            // is set later through Position and the grid.
            BoundingRectangle = new Rectangle(0, 0, GlobalConfiguration.EditorAreaSettings.ProcessImageBitWidth, GlobalConfiguration.EditorAreaSettings.ProcessImageBitHeight);
            SafetyZone = DefaultSafetyZone;
            // imageBit must not be null here, because its Classification is read. The connection
            // point's classification matches the bit, so an input bit gets an input-style point
            // and an output bit an output-style point.
            _connectPoint = new ConnectionPoint(true, this, imageBit.Classification);
            ((IDrawCommon)_connectPoint).BoundingRectangle = new Rectangle(0, 0, GlobalConfiguration.EditorAreaSettings.InOutConnectionPointSize, GlobalConfiguration.EditorAreaSettings.InOutConnectionPointSize);
            // The point's parameter type follows the bit's TypeId, and the point is marked as not
            // requiring a connection.
            var interfaceParameter = _connectPoint as IInOutParamter;
            interfaceParameter.Type = _imageBit.TypeId;
            interfaceParameter.ConnectionIsRequired = false;
            _configuredImageBitIdentifier = Guid.NewGuid().ToString();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Only the constructor sets this value. Clone passes it on, so a copy validates disabled
        /// connections the same way as its source.
        /// </summary>
        public bool ShouldValidateDisabledConnections { get; private set; }

     

        /// <summary>
        /// Gets or sets a value indicating whether is monitoring.
        /// </summary>
        public new bool IsMonitoring
        {
            get
            {
                return base.IsMonitoring;
            }

            // The value is written both to the base and to the bit. Draw reads IsMonitoring from
            // the bit, so the bit's value is what controls the monitoring colours. Because clones
            // share the bit, setting it on one instance changes how all of them draw.
            set
            {
                base.IsMonitoring = value;
                ImageBit.IsMonitoring = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether monitor value high.
        /// </summary>
        public new bool MonitorValueHigh
        {
            get
            {
                return base.MonitorValueHigh;
            }

            // The value is mirrored into the bit, just as IsMonitoring is. Draw tests
            // ImageBit.MonitorValueHigh to choose between the high and low monitoring colours.
            set
            {
                base.MonitorValueHigh = value;
                ImageBit.MonitorValueHigh = value;
            }
        }

        /// <summary>
        /// Gets the process image bit.
        /// </summary>
        public IProcessImageBit ImageBit
        {
            get
            {
                return _imageBit;
            }
        }

        /// <summary>
        /// Gets or sets the instance id.
        /// </summary>
        public int InstanceID
        {
            get
            {
                return _instanceID;
            }

            set
            {
                _instanceID = value;
            }
        }

        public string ConfiguredImageBitIdentifier
        {
            get { return _configuredImageBitIdentifier; }
            set { _configuredImageBitIdentifier = value; }
        }

        /// <summary>
        /// Gets or sets the LastCloned item
        /// </summary>
        public object LastCloned
        {
            get
            {
                return _lastCloned;
            }

            // Null is accepted. Any non-null value that is not an IConfiguredImageBit throws
            // InvalidCastException. Clone writes this field directly.
            set
            {
                _lastCloned = (IConfiguredImageBit)value;
            }
        }

        /// <summary>
        /// Gets the image.
        /// </summary>
        public Image ItemIcon
        {
            // Returns null when no bit is held. Otherwise it returns the bit's own image, the same
            // one Draw uses as the default arrow.
            get
            {
                if (_imageBit != null)
                {
                    return _imageBit.Image;
                }

                return null;
            }
        }

        /// <summary>
        /// Gets the item.
        /// </summary>
        public string ItemText
        {
            get
            {
                if (_imageBit != null)
                {
                    return _imageBit.TagName;
                }

                return null;
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Draws the specified g.
        /// </summary>
        /// <param name="g">The g.</param>
        /// <param name="isPrintOut">Is print out mode of the parent drawable</param>
        public void Draw(Graphics g, bool isPrintOut, bool showRestrictions)
        {

            // Both casts target the same connection point. If either fails, positioning and
            // drawing of the point are skipped further down. The background fill takes the first
            // state that matches, in this order: highlight, invalid or blocked, monitored high,
            // disabled input, monitored low, and finally the signal-type colour.
            var iConnectionPoint = _connectPoint as IDrawCommon;
            var drawable = _connectPoint as IDrawable;

            // Draw shape of item
            if (Highlight)
            {
                // hihlight
                using (SolidBrush brush = new SolidBrush(GlobalConfiguration.EditorAreaSettings.HighlightItemsColor))
                {
                    g.FillRectangle(brush, BoundingRectangle);
                }

                // Highlight is cleared only once the whole item lies inside the visible clip. If
                // the item is only partly visible, the highlight stays on for a later paint that
                // shows all of it.
                if (g.VisibleClipBounds.Contains(BoundingRectangle))
                {
                    Highlight = false;
                }
            }
            else if (!ImageBit.IsValid || !ImageBit.IsReachable || ImageBit.UsedByOtherLogicEditor && ImageBit.Classification == ProcessImageBit.ClassificationOutput)
            {
                // invalid process image bit/Unreachable
                using (SolidBrush brush = new SolidBrush(GlobalConfiguration.EditorAreaSettings.ImageBitNotInProcessImageBackgroundColor))
                {
                    // Because && binds tighter than ||, any bit that is invalid or unreachable
                    // gets this colour, but "used by another logic editor" only counts when the
                    // bit is an output.
                    g.FillRectangle(brush, BoundingRectangle);
                }
            }
            else if (ImageBit.MonitorValueHigh && ImageBit.IsMonitoring && !isPrintOut)
            {
                // monitoring high value
                using (SolidBrush brush = new SolidBrush(GlobalConfiguration.EditorAreaSettings.MonitoringHighValueColor))
                {
                    g.FillRectangle(brush, BoundingRectangle);
                }
            }
            else if (_imageBit.ForceMode== DeviceOnlineStates.OperationMode.Undefined && ImageBit.IsMonitoring && !isPrintOut && !ImageBit.SupportSimulationStimulation && _imageBit.Classification == ProcessImageBit.ClassificationInput)
            {
                // This applies to a monitored input in Undefined force mode that does not support
                // simulation stimulation. It is tested after the high value, so such an input
                // shows the disabled colour in place of the low colour only.
                using (SolidBrush brush = new SolidBrush(GlobalConfiguration.EditorAreaSettings.ProcessImageDisabledBackgroundColor))
                {
                    g.FillRectangle(brush, BoundingRectangle);
                }

            }
            else if (!ImageBit.MonitorValueHigh && ImageBit.IsMonitoring && !isPrintOut)
            {
                // monitoring low value
                using (SolidBrush brush = new SolidBrush(GlobalConfiguration.EditorAreaSettings.MonitoringLowValueColor))
                {
                    g.FillRectangle(brush, BoundingRectangle);
                }
            }
            else
            {
                using (SolidBrush brushSafety = new SolidBrush(GlobalConfiguration.EditorAreaSettings.ConnectionPointColorSafety))
                {
                    using (SolidBrush brushStandard = new SolidBrush(GlobalConfiguration.EditorAreaSettings.ConnectionPointColorStandard))
                    {
                        using (SolidBrush brushDiagnosis = new SolidBrush(GlobalConfiguration.EditorAreaSettings.ConnectionPointColorDiagnosis))
                        {
                            using (SolidBrush brushInputBackground = new SolidBrush(GlobalConfiguration.EditorAreaSettings.InputImageBackgroundColor))
                            {
                                using (SolidBrush brushOutputBackground = new SolidBrush(GlobalConfiguration.EditorAreaSettings.OutputImageBackgroundColor))
                                {
                                    // When no other state matched, the colour comes from the
                                    // signal type. Standard, Safety and Diagnosis each have their
                                    // own brush.
                                    switch (_imageBit.SignalType)
                                    {
                                        case SignalPointTypes.Standard:
                                            g.FillRectangle(brushStandard, BoundingRectangle);
                                            break;
                                        case SignalPointTypes.Safety:
                                            g.FillRectangle(brushSafety, BoundingRectangle);
                                            break;
                                        case SignalPointTypes.Diagnosis:
                                            g.FillRectangle(brushDiagnosis, BoundingRectangle);
                                            break;
                                        default:
                                            // Any other signal type falls back to the input or
                                            // output background. A bit that is neither input nor
                                            // output gets no fill at all, and only the border is
                                            // drawn.
                                            if (_imageBit.Classification == ProcessImageBit.ClassificationInput)
                                            {
                                                g.FillRectangle(brushInputBackground, BoundingRectangle);
                                            }
                                            else if (_imageBit.Classification == ProcessImageBit.ClassificationOutput)
                                            {
                                                g.FillRectangle(brushOutputBackground, BoundingRectangle);
                                            }
                                            break;
                                    }

                                }
                            }
                        }
                    }
                }
            }

            // The raised border is drawn in every state, on top of whichever fill was chosen.
            ControlPaint.DrawBorder3D(g, BoundingRectangle, Border3DStyle.Raised);

            // In Offline force mode while monitoring, a 2-pixel frame marks a bit that is forced
            // either on or off. In Undefined mode, the later block frames ForcedOff only.
            if (_imageBit.ForceMode == DeviceOnlineStates.OperationMode.Offline &&
                ImageBit.IsMonitoring && !isPrintOut)
            {
                if (_imageBit.ForceState == ForceModeStates.ForceState.ForcedOff ||
                    _imageBit.ForceState == ForceModeStates.ForceState.ForcedOn)
                {
                    using (Pen pen = new Pen(
                            GlobalConfiguration.EditorAreaSettings.ProcessImageInForceStateRectanle,
                            2))
                    {
                        g.DrawRectangle(pen,
                            new Rectangle(BoundingRectangle.X, BoundingRectangle.Y,
                                BoundingRectangle.Width, BoundingRectangle.Height
                                ));
                    }
                }
            }

            // The arrow defaults to the bit's image. An output with exactly one target connection
            // gets the delay icon instead in two cases. The first is a function-block target when
            // this bit's SourceType is negative. The second is an image-bit target whose
            // SourceType is higher, for example 2 connected to 5; with 5 connected to 2 the icon
            // is kept.
            Image imgArrow = _imageBit.Image;
            if (_imageBit.Classification == ProcessImageBit.ClassificationOutput)
            {
                if (GetConnectionPoint().GetTargetConnectedPoint().Count == 1)
                {
                    IFunctionBlock fb = GetConnectionPoint().GetTargetData(
                        LogicEditorTypes.RoutingInfoType.FunctionBlock) as IFunctionBlock;
                    // The target is looked up as an image bit only when no function block was
                    // found.
                    IConfiguredImageBit imageBit = null == fb
                        ? GetConnectionPoint().GetTargetData(LogicEditorTypes.RoutingInfoType.ImageBit) as IConfiguredImageBit
                        : null;
                    if (null != fb && ImageBit.SourceType < 0 )
                    {
                        imgArrow = _images.CachedJumpAddressDelay;
                    }
                    if (null != imageBit && ImageBit.SourceType<imageBit.ImageBit.SourceType)
                    {
                        imgArrow = _images.CachedJumpAddressDelay;
                    }
                }
            }

            var arrowSize = imgArrow.Size;

            // verify correct bitmap size
            if (GlobalConfiguration.EditorAreaSettings.ProcessImageBitmapHeight != arrowSize.Height ||
                GlobalConfiguration.EditorAreaSettings.ProcessImageBitmapWidth != arrowSize.Width)
            {
                using (Image imgBitM = CommonFunctions.ResizeBitmap(imgArrow, 16, 16))
                {
                    arrowSize = imgBitM.Size;
                }
            }

            // draw bitmap
            Image conPointIcon = _connectPoint.Icon;
            // In Undefined force mode while monitoring, only ForcedOff gets the frame. ForcedOn is
            // framed only in Offline mode, above.
            if (_imageBit.ForceMode == DeviceOnlineStates.OperationMode.Undefined &&
                ImageBit.IsMonitoring && !isPrintOut)
            {
                if (_imageBit.ForceState == ForceModeStates.ForceState.ForcedOff)
                {
                    using (Pen pen = new Pen(
                            GlobalConfiguration.EditorAreaSettings.ProcessImageInForceStateRectanle,
                            2))
                    {
                        g.DrawRectangle(pen,
                            new Rectangle(BoundingRectangle.X, BoundingRectangle.Y,
                                BoundingRectangle.Width, BoundingRectangle.Height
                                ));
                    }
                }
            }

            // draw directional arrow
            if (_imageBit.Classification == ProcessImageBit.ClassificationInput)
            {
                // The input arrow sits 2·scale inside the top-left corner. Its height also uses
                // the arrow width, so it is drawn square. For example, width 16 at scale 1.5 gives
                // a 24×24 image at Position+3.
                g.DrawImage(
                    imgArrow,
                    new Rectangle(
                        Position.X + (int)(2 * ScaleFactor),
                        Position.Y + (int)(2 * ScaleFactor),
                        (int)(arrowSize.Width * ScaleFactor), (int)(arrowSize.Width * ScaleFactor)));
            }
            else if (_imageBit.Classification == ProcessImageBit.ClassificationOutput)
            {
                // The output arrow is right-aligned, with its right edge 2·scale inside the item.
                // The connection-type icon then goes top-left, where an input would have its
                // arrow.
                g.DrawImage(
                    imgArrow,
                    new Rectangle(
                        Position.X + BoundingRectangle.Width - ((int)(arrowSize.Width * ScaleFactor)) - ((int)(2 * ScaleFactor)),
                        Position.Y + (int)(2 * ScaleFactor),
                        (int)(arrowSize.Width * ScaleFactor), (int)(arrowSize.Width * ScaleFactor)));

                if (conPointIcon != null)
                {
                    g.DrawImage(
                        conPointIcon,
                        new Rectangle(
                            Position.X + (int)(2 * ScaleFactor),
                            Position.Y + (int)(2 * ScaleFactor),
                            (int)(conPointIcon.Width * ScaleFactor), (int)(conPointIcon.Width * ScaleFactor)));
                }
            }

            // This is set only for an input that has a connection-type icon. The tag-name width
            // below ends at this X, so the text does not run under the icon.
            int? iconPosX = null;
            // draw connection point
            if (_imageBit.Classification == ProcessImageBit.ClassificationInput)
            {
                if (iConnectionPoint != null && drawable != null)
                {
                    // The input point straddles the right edge: it starts two thirds of its width
                    // inside that edge. The thirds use integer division. For example, Left 100,
                    // Width 80 and point width 12 give X = 100+80−8 = 172, so the point spans
                    // 172–184 and sticks out by 4. Y centres the point vertically.
                    int posConnectPointX = BoundingRectangle.Left + BoundingRectangle.Width - ((iConnectionPoint.BoundingRectangle.Width / 3) * 2);
                    int posConnectPointY = BoundingRectangle.Top + (BoundingRectangle.Height / 2) - (iConnectionPoint.BoundingRectangle.Height / 2);
                    iConnectionPoint.Position = new Point(posConnectPointX, posConnectPointY);

                    if (conPointIcon != null)
                    {
                        // draw connection type image
                        iconPosX = Position.X + BoundingRectangle.Width - ((int)(conPointIcon.Width * ScaleFactor)) - ((int)(2 * ScaleFactor));
                        // The icon is right-aligned with a 2·scale margin, mirroring where an
                        // output draws its arrow.
                        g.DrawImage(
                            conPointIcon,
                            new Rectangle(
                                iconPosX.Value,
                                Position.Y + (int)(2 * ScaleFactor),
                                (int)(conPointIcon.Width * ScaleFactor), (int)(conPointIcon.Width * ScaleFactor)));
                    }
                }
            }
            else if (_imageBit.Classification == ProcessImageBit.ClassificationOutput)
            {
                if (iConnectionPoint != null && drawable != null)
                {
                    // The output point sits on the left edge, starting two thirds of its width
                    // outside it. For example, Left 100 and point width 12 give X = 92, so the
                    // point spans 92–104.
                    int posConnectPointX = BoundingRectangle.Left - ((iConnectionPoint.BoundingRectangle.Width / 3) * 2);
                    int posConnectPointY = BoundingRectangle.Top + (BoundingRectangle.Height / 2) - (iConnectionPoint.BoundingRectangle.Height / 2);
                    iConnectionPoint.Position = new Point(posConnectPointX, posConnectPointY);
                }
            }

            // draw connection point
            if (null != drawable)
            {
                // The point is drawn after its Position was set above, so it appears where this
                // paint placed it.
                drawable.Draw(g, isPrintOut, showRestrictions);
            }

            base.Draw(g, isPrintOut, showRestrictions);

            if (_imageBit.Classification == ProcessImageBit.ClassificationInput)
            {
                // The input text starts 7·scale plus the scaled arrow width from the left. For
                // example, X 100, scale 1 and arrow 16 give 123; with the icon at 160, the width
                // is 37. With no icon, the width is Width − 10 − the scaled arrow width.
                int dtX = BoundingRectangle.X + (int)(7 * ScaleFactor) + (int)(arrowSize.Width * ScaleFactor);
                int dtWidth = iconPosX.HasValue
                    ? iconPosX.Value - dtX
                    : BoundingRectangle.Width - 10 - (int)(arrowSize.Width * ScaleFactor);

                Rectangle drawTextRect = new Rectangle(dtX,BoundingRectangle.Y + 2,dtWidth,BoundingRectangle.Height - 4);

                // draw tag name
                this.DrawTagName(g, drawTextRect);
            }
            else if (_imageBit.Classification == ProcessImageBit.ClassificationOutput)
            {
                // The output text starts 7·scale from the left edge. Its width is reduced by 10
                // plus the scaled arrow width to keep it clear of the right-aligned arrow.
                Rectangle drawTextRect = new Rectangle(BoundingRectangle.X + (int)(7 * ScaleFactor),BoundingRectangle.Y + 2,BoundingRectangle.Width - 10 - (int)(arrowSize.Width * ScaleFactor),BoundingRectangle.Height - 4);

                // draw tag name
                this.DrawTagName(g, drawTextRect);
            }
        }

        /// <summary>
        /// The set cloned connection point.
        /// </summary>
        /// <param name="clonedConnectionPoint">
        /// The cloned connection point.
        /// </param>
        public void SetClonedConnectionPoint(IConnectionPoint clonedConnectionPoint)
        {
            // The `as` cast means any point that is not a ConnectionPoint leaves this item with a
            // null point.
            _connectPoint = clonedConnectionPoint as ConnectionPoint;
        }

        #endregion

        #region Implemented Interfaces

        #region ICloneable

        /// <summary>
        /// The clone.
        /// </summary>
        /// <returns> The <see cref="object"/>.
        /// </returns>
        public object Clone()
        {
            // The constructor builds a fresh connection point and GUID. Both are replaced below by
            // the cloned point and by this item's identifier.
            ConfiguredImageBit clonedItem = new ConfiguredImageBit(this.ImageBit,this.ShouldValidateDisabledConnections);
            // The newest copy is kept on the source and can be read through LastCloned. A later
            // Clone call overwrites it.
            _lastCloned = clonedItem;
            // The copy gets its own connection point, cloned from this one, instead of sharing the
            // point.
            IConnectionPoint cloneduObject = (IConnectionPoint)((ICloneable)_connectPoint).Clone();
            clonedItem.SetClonedConnectionPoint(cloneduObject);
            clonedItem.PageNumber = PageNumber;
            clonedItem.GridPosition = GridPosition;
            clonedItem.GridProvider = GridProvider;
            clonedItem.ScaleFactor = this.ScaleFactor;
            clonedItem.Position = this.Position;
            clonedItem.BoundingRectangle = this.BoundingRectangle;
            clonedItem.ConfiguredImageBitIdentifier = _configuredImageBitIdentifier;
            clonedItem.InstanceID = InstanceID;
            return clonedItem;
        }

        #endregion

        #region IConnectable

        /// <summary>
        /// Determines whether [is hit on connection point] [the specified point].
        /// </summary>
        /// <param name="point">
        /// The point.
        /// </param>
        /// <returns>
        /// True if [is hit on connection point] [the specified point]; otherwise, false.
        /// </returns>
        public bool IsHitOnConnectionPoint(Point point)
        {
            Rectangle expandedRectangle;
            // The hit area is two point-widths wide and three point-heights tall, centred
            // vertically on the point. For an input it extends right from the point's X, and for
            // an output it starts one width to the left. For example, an input point at (172,50)
            // of size 12 gives x 172–196 and y 38–74.
            if (_imageBit.Classification == ProcessImageBit.ClassificationInput)
            {
                expandedRectangle = new Rectangle(
                    _connectPoint.BoundingRectangle.X,
                    _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                    _connectPoint.BoundingRectangle.Width * 2,
                    _connectPoint.BoundingRectangle.Height * 3);
            }
            else
            {
                expandedRectangle = new Rectangle(
                    _connectPoint.BoundingRectangle.X - _connectPoint.BoundingRectangle.Width,
                    _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                    _connectPoint.BoundingRectangle.Width * 2,
                    _connectPoint.BoundingRectangle.Height * 3);
            }

            return expandedRectangle.Contains(point);
        }

        /// <summary>
        /// This uses the same hit area as IsHitOnConnectionPoint. A hit returns the point's centre,
        /// for example (178,56) for the point above. A miss returns (-1,-1), so the result is never
        /// null.
        /// </summary>
        public Point? GetMiddleOfConnectionPoint(Point point)
        {
            Rectangle expandedRectangle;
            if (_imageBit.Classification == ProcessImageBit.ClassificationInput)
            {
                expandedRectangle = new Rectangle(
                    _connectPoint.BoundingRectangle.X,
                    _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                    _connectPoint.BoundingRectangle.Width * 2,
                    _connectPoint.BoundingRectangle.Height * 3);
            }
            else
            {
                expandedRectangle = new Rectangle(
                    _connectPoint.BoundingRectangle.X - _connectPoint.BoundingRectangle.Width,
                    _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                    _connectPoint.BoundingRectangle.Width * 2,
                    _connectPoint.BoundingRectangle.Height * 3);
            }

            if (expandedRectangle.Contains(point))
            {
                return new Point(_connectPoint.BoundingRectangle.X+ _connectPoint.BoundingRectangle.Width/2, _connectPoint.BoundingRectangle.Y +  _connectPoint.BoundingRectangle.Height/2);
            }

            return new Point(-1,-1);
        }

        /// <summary>
        /// Get the connection point of the item that was hit by point
        /// </summary>
        /// <param name="point">
        /// The point.
        /// </param>
        /// <returns>
        /// The hit Connection Point <see cref="IConnectionPoint"/>.
        /// </returns>
        public IConnectionPoint GetConnectionPoint(Point point)
        {
            // This uses the same hit area as the other two hit tests. It returns the single
            // connection point on a hit, or null on a miss.
            Rectangle expandedRectangle;
            if (_imageBit.Classification == ProcessImageBit.ClassificationInput)
            {
                expandedRectangle = new Rectangle(
                    _connectPoint.BoundingRectangle.X,
                    _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                    _connectPoint.BoundingRectangle.Width * 2,
                    _connectPoint.BoundingRectangle.Height * 3);
            }
            else
            {
                expandedRectangle = new Rectangle(
                    _connectPoint.BoundingRectangle.X - _connectPoint.BoundingRectangle.Width,
                    _connectPoint.BoundingRectangle.Y - _connectPoint.BoundingRectangle.Height,
                    _connectPoint.BoundingRectangle.Width * 2,
                    _connectPoint.BoundingRectangle.Height * 3);
            }

            if (expandedRectangle.Contains(point))
            {
                return _connectPoint;
            }
            return null;
        }

        /// <summary>
        /// Each call builds a new list, which always holds exactly one element.
        /// </summary>
        public IList<IConnectionPoint> GetConnectionPointList()
        {
            var output = new List<IConnectionPoint>();
            output.Add(_connectPoint);
            return output;
        }

        /// <summary>
        /// Set the ScaleFactor attribute and set the BoundingRect
        /// </summary>
        /// <param name="scaleFactor">
        /// The scale Factor.
        /// </param>
        public void SetScaleFactor(float scaleFactor)
        {
            // The factor is stored first. The item's dimension and position are then recalculated,
            // and the connection point gets the same factor and is recalculated in the same order.
            this.ScaleFactor = scaleFactor;
            CalcScaledDimension();
            CalcScaledPosition();

            var iDrawCommon = _connectPoint as IDrawCommon;
            if (iDrawCommon != null)
            {
                iDrawCommon.ScaleFactor = this.ScaleFactor;
                iDrawCommon.CalcScaledDimension();
                iDrawCommon.CalcScaledPosition();
            }
        }

        /// <summary>
        /// The get connection point.
        /// </summary>
        /// <returns>
        /// The <see cref="IConnectionPoint"/>.
        /// </returns>
        public IConnectionPoint GetConnectionPoint()
        {
            return _connectPoint;
        }

        #endregion

        #region IDrawCommon

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// The text is Arial at 8·ScaleFactor points, left-aligned and vertically centred.
        /// LineLimit draws only lines that fit completely in the rectangle. ScaleFactor must be
        /// positive, because a Font of size zero or less throws.
        /// </summary>
        private void DrawTagName(Graphics g, Rectangle drawTextRect)
        {
            StringFormat stringFormat =
                new StringFormat
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Center,
                        FormatFlags = StringFormatFlags.LineLimit
                    };
            using (stringFormat)
            {
                using (var font = new Font("Arial", 8 * ScaleFactor))
                {
                    g.DrawString(_imageBit.TagName, font, Brushes.Black, drawTextRect, stringFormat);
                }
            }
        }

        #endregion
    }
}
