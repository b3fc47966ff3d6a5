/*
 * Models one pin on a logic-editor diagram element: a function block, function block group,
 * configured image bit, floating jump address or group in/out, with the owner kept as an untyped
 * parent object. Each pin keeps the list of connection lines attached to it, in which it may be
 * either end. GetTargetConnectedPoint turns that list into the pins at the far ends, and drawing,
 * validation, monitoring propagation, target text and the routing walks all build on it.
 * GetTargetData and GetAllConnectedPobsInExecutionOrder follow targets through groups, group
 * in/outs and jump addresses until they reach a function block or image bit. Clone reads the
 * owner's LastCloned, so the owner must be cloned first.
 */
namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
    using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
    using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
    using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
    using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
    using Dorreren.FE.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Shows both integer classifications side by side in the debugger: _connectionType is the
    /// input/output classification and _type is the signal type.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, InOutDescription = {InOutDescription}, ConnectionPointType(IO) = {_connectionType}, ConnectionPointType(signal) = {_type}, Position = {Position}, TargetText = {_targetText}, ConnectedLines = {ConnectedLines.Count}")]
    public class ConnectionPoint : DrawCommon, IConnectionPoint, IInOutParamter
    {
        /// <summary>
        /// Enable state of the pin. It selects the disabled color in PointColor, feeds the
        /// validation rules in ShouldDrawAsErroneous, and is what GetRequired returns.
        /// </summary>
        private bool _activated;
        /// <summary>
        /// Lines attached to this pin, whichever end it is. Lines are added and removed only
        /// through SetConnectionLine and RemoveConnectionLine, and ConnectedLines hands out copies.
        /// </summary>
        private readonly IList<ConnectionLine> _lineList = new List<ConnectionLine>();
        /// <summary>
        /// Owning element, held as object. Every consumer type-tests it against IFunctionBlock,
        /// IConfiguredImageBit, IFloatingJumpAddress and so on before use.
        /// </summary>
        private readonly object _parent;
        /// <summary>
        /// Most recent clone made by Clone, exposed through LastCloned.
        /// </summary>
        private IConnectionPoint _lastCloned;
        /// <summary>
        /// Compared with EditorAreaSettings.CLASSIFICATION_INPUT to decide IsInput, monitoring
        /// propagation and whether RemoveConnectionLine clears the cached target data.
        /// </summary>
        private readonly int _connectionType;

        /// <summary>
        /// Starts true for the rectangle and bool constructors. While true and unconnected, Draw
        /// paints the required-input highlight when the setting is on.
        /// </summary>
        private bool _connectionIsRequired = true;

        /// <summary>
        /// Cache that the TargetIcon getter overwrites on every read.
        /// </summary>
        private Image _targetIcon;
        /// <summary>
        /// Rebuilt from the lines on every read of TargetText, so a value stored here only lasts
        /// until the next read.
        /// </summary>
        private StringBuilder _targetText;
        /// <summary>
        /// Signal type. Values 1 and 2 pick the byte and word colors in PointColor, and the number
        /// also forms the resource key for the type icon.
        /// </summary>
        private int _type;
        /// <summary>
        /// Explicit icon. When it is null, Icon falls back to the icon registered for Type.
        /// </summary>
        private Image _icon;

        /// <summary>
        /// Uses the given rectangle as the bounds. Activated stays false and Type stays 0, so the
        /// pin draws in the disabled color until it is activated.
        /// </summary>
        public ConnectionPoint(Rectangle dimension, object parent, int connectionType)
        {
            BoundingRectangle = dimension;
            _parent = parent;
            _connectionType = connectionType;
            _targetText = new StringBuilder();
            IsInverted = false;
            AdditionalInOutParameter = null;
            IsUsable = true; // default state
        }

        /// <summary>
        /// Copies every in/out property from another parameter into a fresh unconnected pin; lines
        /// are not copied. The bounds get a square of the configured size at the origin, and Clone
        /// moves it afterwards.
        /// </summary>
        public ConnectionPoint(IInOutParamter inOutParameter, object parent, int connectionType)
        {
            BoundingRectangle = new Rectangle(0, 0, EditorAreaSettings.ConnectionPointSize, EditorAreaSettings.ConnectionPointSize);

            IsUsable = inOutParameter.IsUsable;

            _activated = inOutParameter.Activated;
            // Reads the source's Icon property. For a ConnectionPoint source with no explicit
            // icon, that already resolves to the type icon, so the copy stores that image as its
            // own explicit icon.
            Icon = inOutParameter.Icon;
            _targetIcon = inOutParameter.TargetIcon;
            UserComment = inOutParameter.UserComment;
            DefaultComment = inOutParameter.DefaultComment;
            InOutDescription = inOutParameter.InOutDescription;
            IsFaultPresent = inOutParameter.IsFaultPresent;
            IsInverted = inOutParameter.IsInverted;
            AdditionalInOutParameter = inOutParameter.AdditionalInOutParameter;
            _connectionIsRequired = inOutParameter.ConnectionIsRequired;
            _parent = parent;
            _connectionType = connectionType;
            _targetText = new StringBuilder(inOutParameter.TargetText);
            _type = inOutParameter.Type;

        }

        /// <summary>
        /// Creates a pin with the configured square size at the origin. Only the activation flag
        /// comes from the caller; Type stays 0.
        /// </summary>
        public ConnectionPoint(bool activated, object parent, int connectionType)
        {
            BoundingRectangle = new Rectangle(0, 0, EditorAreaSettings.ConnectionPointSize, EditorAreaSettings.ConnectionPointSize);
            _activated = activated;
            _parent = parent;
            _connectionType = connectionType;
            IsInverted = false;
            AdditionalInOutParameter = null;
            _targetText = new StringBuilder();
            IsUsable = true; // default state
        }

        /// <summary>
        /// Paints in layers, so each later fill covers the earlier ones. The order is base color,
        /// unconnected-required highlight, printout error, monitored high value, routable
        /// highlight, selection highlight and custom color, then the raised border and the
        /// inversion bubble.
        /// </summary>
        public void Draw(Graphics g, bool isPrintOut, bool showRestrictions)
        {
            using (var colorFillBrush = new SolidBrush(PointColor))
            {
                g.FillRectangle(colorFillBrush, BoundingRectangle);
            }

            // Counts targets through GetTargetConnectedPoint, so a pin whose only lines are
            // reroute lines still counts as unconnected.
            if (_connectionIsRequired && GetTargetConnectedPoint().Count == 0 && EditorAreaSettings.HighlightRequiredInputRouting)
            {
                using (var highlightBrush = new SolidBrush(EditorAreaSettings.ConnectionPointFaultPresentBackgroundColor))
                {
                    g.FillRectangle(highlightBrush, BoundingRectangle);
                }
            }

            // Error marking appears only on printouts that show restrictions; on screen these
            // rules are not drawn.
            if (isPrintOut && showRestrictions && ShouldDrawAsErroneous)
            {
                DrawError(g);
            }

            // Monitoring colors are skipped on printouts.
            if (IsMonitoring && !isPrintOut)
            {
                // The shown level is the value XORed with the inversion. For example,
                // MonitorValueHigh false with IsInverted true still paints the high color.
                if ((MonitorValueHigh && !IsInverted) || (!MonitorValueHigh && IsInverted))
                {
                    using (var colorFillBrush = new SolidBrush(EditorAreaSettings.MonitoringHighValueColor))
                    {
                        g.FillRectangle(colorFillBrush, BoundingRectangle);
                    }
                }
            }

            if (HighlightAsRoutablePoint)
            {
                using (var highlightBrush = new SolidBrush(EditorAreaSettings.ConnectionPointHighlightAsRoutableColor))
                {
                    g.FillRectangle(highlightBrush, BoundingRectangle);
                }
            }

            if (HighlightPoint)
            {
                using (var highlightBrush = new SolidBrush(EditorAreaSettings.ConnectionPointHighlightColor))
                {
                    g.FillRectangle(highlightBrush, BoundingRectangle);
                }
            }

            // The custom color applies only to the on-screen view without restrictions. The
            // nullable is cast only after the null check.
            if (CustomColor != null && !isPrintOut && !showRestrictions)
            {
                using (var customColorBrush = new SolidBrush((Color)CustomColor))
                {
                    g.FillRectangle(customColorBrush, BoundingRectangle);
                }
            }

            ControlPaint.DrawBorder3D(g, BoundingRectangle, Border3DStyle.Raised);

            // Draws the inversion bubble mostly to the left of the pin. With width 10 the offset
            // is 10/10 = 1, so the ellipse starts at X - (10-1)/2 = X-4 and Y+1 and is 8 by 8,
            // overlapping the pin's left part.
            if (IsInverted)
            {
                var invertedInputOffsetPixels = BoundingRectangle.Width / 10;

                Rectangle invertedBoundingRectangle = new Rectangle(
                    BoundingRectangle.X - ((BoundingRectangle.Width - invertedInputOffsetPixels) / 2),
                    BoundingRectangle.Y + invertedInputOffsetPixels,
                    BoundingRectangle.Width - (2 * invertedInputOffsetPixels),
                    BoundingRectangle.Height - (2 * invertedInputOffsetPixels));

                using (var invertedInputBrush = new SolidBrush(EditorAreaSettings.InvertedInputColor))
                {
                    g.FillEllipse(invertedInputBrush, invertedBoundingRectangle);
                }

                g.DrawEllipse(Pens.Black, invertedBoundingRectangle);
            }
        }

        /// <summary>
        /// Lists the validation rules used only for printouts. An activated, unconnected input on a
        /// function block is an error if the block validates optional inputs or the pin is
        /// required. The same holds for a required, activated, unconnected output on a jump
        /// address. Any disabled line on an activated input is an error, as is a disabled output
        /// whose targets are activated, and any disabled line when the parent asks for
        /// disabled-connection checks.
        /// </summary>
        private bool ShouldDrawAsErroneous
        {
            get
            {
                // Each of these casts may yield null, since the parent can be any element type;
                // every rule checks the one it needs.
                var parentFB = GetParent() as IFunctionBlock;
                var parentJumpAddress = GetParent() as IFloatingJumpAddress;
                var parentConfiguredImageBit = GetParent() as ConfiguredImageBit;

                if (IsInput && parentFB != null && _lineList.Count == 0 && Activated)
                {
                    if (parentFB.ShouldValidateOptionalInputs)
                    {
                        return true;
                    }

                    if (ConnectionIsRequired)
                    {
                        return true;
                    }
                }

                if (!IsInput && parentJumpAddress != null && _lineList.Count == 0 && ConnectionIsRequired && Activated)
                {
                    return true;
                }

                // A line counts as invalid when its IsEnabled is false. The same flag is reused by
                // the last rule for parents that validate disabled connections.
                var containsInvalidConnections = ConnectedLines.Any(line => !line.IsEnabled);

                // this connection point has at least one connection to a disabled connection point - VALIDATION ERROR
                if (IsInput && Activated && containsInvalidConnections)
                {
                    return true;
                }

                // source is disabled, but target is connected - VALIDATION ERROR
                if (!IsInput && !Activated)
                {
                    // Only activated targets matter: a disabled output wired only to disabled
                    // inputs passes this rule.
                    if (GetTargetConnectedPoint().Any(point => point.Activated))
                    {
                        return true;
                    }
                }

                bool parentShouldValidateDisabledConnections = (parentFB != null && parentFB.ShouldValidateDisabledConnections) ||
                                                               (parentJumpAddress != null && parentJumpAddress.ShouldValidateDisabledConnections) ||
                                                               (parentConfiguredImageBit != null && parentConfiguredImageBit.ShouldValidateDisabledConnections);
                // disabled connection points shouldn't have connections
                if (parentShouldValidateDisabledConnections && containsInvalidConnections)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Fills the pin with the fault color and circles it with an ellipse 2 pixels larger on
        /// every side, for example a 10 by 10 pin at (100,50) gets a 14 by 14 ellipse at (98,48).
        /// </summary>
        private void DrawError(Graphics g)
        {
            using (var errorBrush = new SolidBrush(EditorAreaSettings.ConnectionPointFaultPresentColor))
            {
                g.FillRectangle(errorBrush, BoundingRectangle);
            }

            g.DrawEllipse(Pens.Black, new Rectangle(BoundingRectangle.X - 2, BoundingRectangle.Y - 2, BoundingRectangle.Width + 4, BoundingRectangle.Height + 4));
        }

        /// <summary>
        /// Setting monitoring pushes the value to connected pins, but never to pins owned by
        /// function blocks. It pushes only when this pin belongs to a function block or is an
        /// input. The owning image bit, floating jump address or group in/out is updated together
        /// with the pin.
        /// </summary>
        public override bool IsMonitoring
        {
            get
            {
                return base.IsMonitoring;
            }

            set
            {
                base.IsMonitoring = value;

                foreach (var point in GetTargetConnectedPoint())
                {
                    if (point.GetParent() is IFunctionBlock)
                    {
                        continue;
                    }
                    else if (GetParent() is IFunctionBlock || _connectionType == EditorAreaSettings.CLASSIFICATION_INPUT)
                    {
                        // If the target is itself a ConnectionPoint, assigning here runs its own
                        // setter, so the value keeps spreading under the same rules from that pin.
                        point.IsMonitoring = IsMonitoring;

                        if (point.GetParent() is IConfiguredImageBit)
                        {
                            ((IConfiguredImageBit)point.GetParent()).ImageBit.IsMonitoring = IsMonitoring;
                        }
                        else if (point.GetParent() is IFloatingJumpAddress)
                        {
                            ((IFloatingJumpAddress)point.GetParent()).IsMonitoring = IsMonitoring;
                        }
                        else if (point.GetParent() is IConfiguredFunctionBlockGroupInOut)
                        {
                            ((IConfiguredFunctionBlockGroupInOut)point.GetParent()).IsMonitoring = IsMonitoring;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the IsMonitoring setter for the monitored value, with the same exclusions and
        /// the same owner updates.
        /// </summary>
        public override bool MonitorValueHigh
        {
            get
            {
                return base.MonitorValueHigh;
            }

            set
            {
                base.MonitorValueHigh = value;

                foreach (var point in GetTargetConnectedPoint())
                {
                    if (point.GetParent() is IFunctionBlock)
                    {
                        continue;
                    }
                    else if (GetParent() is IFunctionBlock || _connectionType == EditorAreaSettings.CLASSIFICATION_INPUT)
                    {
                        point.MonitorValueHigh = MonitorValueHigh;

                        if (point.GetParent() is IConfiguredImageBit)
                        {
                            ((IConfiguredImageBit)point.GetParent()).ImageBit.MonitorValueHigh = MonitorValueHigh;
                        }
                        else if (point.GetParent() is IFloatingJumpAddress)
                        {
                            ((IFloatingJumpAddress)point.GetParent()).MonitorValueHigh = MonitorValueHigh;
                        }
                        else if (point.GetParent() is IConfiguredFunctionBlockGroupInOut)
                        {
                            ((IConfiguredFunctionBlockGroupInOut)point.GetParent()).MonitorValueHigh = MonitorValueHigh;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses Position rather than the bounds' location, with integer halves. Position (100,50)
        /// with a 10 by 10 pin gives (105,55).
        /// </summary>
        public Point GetCenterPoint()
        {
            return new Point(Position.X + (BoundingRectangle.Width / 2), Position.Y + (BoundingRectangle.Height / 2));
        }

        /// <summary>
        /// For an inverted pin, returns the left edge of the inversion bubble at the pin's vertical
        /// center, so lines attach to the outside of the bubble. Width 10 with bounds X 100 gives X
        /// 96. The X comes from the bounds, while the Y comes from Position.
        /// </summary>
        public Point GetCenterPointIncludingInvertRect()
        {
            var invertedInputOffsetPixels = BoundingRectangle.Width / 10;

            if (IsInverted)
            {
                Rectangle invertedBoundingRectangle = new Rectangle(
                  BoundingRectangle.X - ((BoundingRectangle.Width - invertedInputOffsetPixels) / 2),
                  BoundingRectangle.Y + invertedInputOffsetPixels,
                  BoundingRectangle.Width - (2 * invertedInputOffsetPixels),
                  BoundingRectangle.Height - (2 * invertedInputOffsetPixels));

                return new Point(invertedBoundingRectangle.X, Position.Y + (BoundingRectangle.Height / 2));
            }
            else
            {
                return GetCenterPoint();
            }
        }

        public object GetParent()
        {
            return _parent;
        }

        /// <summary>
        /// Only function-block and image-bit owners lead to a function element; every other owner
        /// yields null.
        /// </summary>
        public IFEBase TryGetParentFE()
        {
            var parent = GetParent();

            var parentFB = parent as IFunctionBlock;
            if (parentFB != null)
            {
                return parentFB.FunctionBlockConfiguration.FunctionElementRI as IFEBase;
            }

            var parentImageBit = parent as IConfiguredImageBit;
            if (parentImageBit != null)
            {
                return parentImageBit.ImageBit.FunctionElement;
            }

            return null;
        }

        /// <summary>
        /// Maps this pin onto the function element's pin list. On a function block, the pin index
        /// from the block picks Inputs or Outputs by direction. On an image bit the direction is
        /// reversed: an input pin reads the element's Outputs at the bit offset, and an output pin
        /// reads its Inputs.
        /// </summary>
        public object TryGetFEInputOrOutput()
        {
            var parent = GetParent();

            var parentFB = parent as IFunctionBlock;
            if (parentFB != null)
            {
                var fe = parentFB.FunctionBlockConfiguration.FunctionElementRI as IFEBase;
                if (fe == null)
                {
                    return null;
                }

                // The index is used as returned, so the block must know this pin.
                var pinIndex = parentFB.GetConnectionPointPosition(this);
                if (IsInput)
                {
                    return fe.Inputs[pinIndex];
                }
                else
                {
                    return fe.Outputs[pinIndex];
                }
            }

            var parentInImageBit = parent as IConfiguredImageBit;
            if (parentInImageBit != null)
            {
                var fe = parentInImageBit.ImageBit.FunctionElement;
                if (fe == null)
                {
                    return null;
                }

                var bitOffset = parentInImageBit.ImageBit.Offset;
                if (IsInput)
                {
                    return fe.Outputs[bitOffset];
                }
                else
                {
                    return fe.Inputs[bitOffset];
                }
            }

            return null;
        }

        /// <summary>
        /// Runs lazily, yielding results as they are enumerated. A group in/out target is followed
        /// one level into the grouped block's matching pin, and that pin's targets are resolved
        /// instead. Targets that resolve to null are skipped rather than yielded.
        /// </summary>
        public IEnumerable<object> ResolveConnectedFEInputOrOutputs()
        {
            IList<IConnectionPoint> connectedTargets = GetTargetConnectedPoint();
            foreach (var connectedTarget in connectedTargets)
            {
                var target = connectedTarget.GetParent() as IConfiguredFunctionBlockGroupInOut;
                if (target != null)
                {
                    var route = target.InOutDescription.GroupedFunctionBlock.GetConnectionPoint(target.InOutDescription.Classification, target.InOutDescription.Offset);
                    if (route != null)
                    {
                        var childTargets = route.GetTargetConnectedPoint();
                        foreach (var childTarget in childTargets)
                        {
                            var targetFEInOut = childTarget.TryGetFEInputOrOutput();
                            if (targetFEInOut != null)
                            {
                                yield return targetFEInOut;
                            }
                        }
                    }
                }
                else
                {
                    var targetFEInOut = connectedTarget.TryGetFEInputOrOutput();
                    if (targetFEInOut != null)
                    {
                        yield return targetFEInOut;
                    }
                }
            }
        }

        public int ConnectionPointType
        {
            get
            {
                return _connectionType;
            }
        }

        /// <summary>
        /// Returns the activation flag, not ConnectionIsRequired.
        /// </summary>
        public bool GetRequired()
        {
            return _activated;
        }

        public bool HighlightPoint { get; set; }

        public bool DeleteFlag { get; set; }

        public bool HighlightAsRoutablePoint { get; set; }

        /// <summary>
        /// Only Draw reads this, hence the private getter; null means no custom color.
        /// </summary>
        public Color? CustomColor { private get; set; }

        /// <summary>
        /// Returns a new list each call with the far end of every attached line. Reroute lines are
        /// skipped, and a line that has this pin at neither end adds nothing. A line attached
        /// twice, or two lines to the same pin, give repeated entries.
        /// </summary>
        public IList<IConnectionPoint> GetTargetConnectedPoint()
        {
            IList<IConnectionPoint> resultConnectionPoints = new List<IConnectionPoint>();

            if (_lineList.Count > 0)
            {
                foreach (ConnectionLine line in _lineList)
                {
                    if (line.ReRouteLine)
                    {
                        // skip
                        continue;
                    }

                    var startPoint = line.GetStartPoint();
                    var endPoint = line.GetEndPoint();
                    if (startPoint == this)
                    {
                        resultConnectionPoints.Add(endPoint);
                    }
                    else if (endPoint == this)
                    {
                        resultConnectionPoints.Add(startPoint);
                    }
                }
            }

            return resultConnectionPoints;
        }

        /// <summary>
        /// Appends without checking, so the same line added twice is reported twice.
        /// </summary>
        public void SetConnectionLine(ConnectionLine line)
        {
            _lineList.Add(line);
        }

        /// <summary>
        /// Removing a line from an input also resets the stored target icon and text. Outputs keep
        /// theirs.
        /// </summary>
        public void RemoveConnectionLine(ConnectionLine line)
        {
            _lineList.Remove(line);

            if (_connectionType == EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                _targetIcon = null;
                _targetText = new StringBuilder();
            }
        }

        /// <summary>
        /// Returns a copy, so callers can add or remove lines on this pin while iterating the
        /// result.
        /// </summary>
        public IList<ConnectionLine> ConnectedLines
        {
            get
            {
                return _lineList.ToList(); 
            }
        } 

        /// <summary>
        /// Resolves routing data from the first target only; extra targets just produce a trace
        /// line for function-block owners. The result type depends on the target: routing info or a
        /// function block for plain blocks, a recursive lookup for groups, group in/outs and jump
        /// addresses, and routing info or the image bit for image bits. Unhandled combinations fall
        /// through to null.
        /// </summary>
        public object GetTargetData(LogicEditorTypes.RoutingInfoType routingType)
        {
            IList<IConnectionPoint> targetIndexes = GetTargetConnectedPoint();

            if (targetIndexes.Count > 0)
            {
                if (targetIndexes.Count > 1)
                {
                    if (_parent is IFunctionBlock)
                    {
                        Trace.WriteLine("FbName: " + ((IFunctionBlock)_parent).Number + " ; InputName: " + DefaultComment);
                    }
                }

                var target = targetIndexes[0];
                var targetParent = target.GetParent();
                if (targetParent is IFunctionBlock && !(targetParent is IFunctionBlockGroup))
                {
                    var targetFB = (IFunctionBlock)targetParent;
                    switch (routingType)
                    {
                        case LogicEditorTypes.RoutingInfoType.Internal:
                            var pinIndex = targetFB.GetConnectionPointPosition(target);
                            // A target the block cannot locate (index -1) breaks out of the switch
                            // and ends in null.
                            if (pinIndex == -1)
                                break;

                            var targetIndex = pinIndex;
                            var targetInOutParameter = target as IInOutParamter;
                            return new LogicEditorTypes.TargetRoutingInfoClass { TargetOffset = targetIndex, TargetPobNumber = targetFB.Number, IsTargetActive = targetInOutParameter != null && targetInOutParameter.Activated };

                        case LogicEditorTypes.RoutingInfoType.PageRuler:
                        case LogicEditorTypes.RoutingInfoType.ExecutionOrder:
                            return targetFB;
                    }
                }
                else if (targetParent is IFunctionBlock && targetParent is IFunctionBlockGroup)
                {
                    // For a group, the pin index selects the matching output bit inside the
                    // group's in/out manager, and the lookup continues from that bit's pin.
                    var ifbGroup = targetParent as IFunctionBlockGroup;
                    int pinIndex = (targetParent as IFunctionBlock).GetConnectionPointPosition(target);
                    return ifbGroup.InOutManager.GetInputOutputBit(EditorAreaSettings.CLASSIFICATION_OUTPUT, pinIndex).ConnectionPoint.GetTargetData(routingType);
                }
                else if (targetParent is IConfiguredImageBit)
                {
                    var targetImage = targetParent as IConfiguredImageBit;
                    switch (routingType)
                    {
                        case LogicEditorTypes.RoutingInfoType.Internal:
                            // For image bits the routing info carries the bit offset and uses the
                            // image's source type in place of a block number. PageRuler has no
                            // case here and returns null.
                            return new LogicEditorTypes.TargetRoutingInfoClass { TargetOffset = targetImage.ImageBit.Offset, TargetPobNumber = targetImage.ImageBit.SourceType, IsTargetActive = true };

                        case LogicEditorTypes.RoutingInfoType.ExecutionOrder:
                            return targetImage;
                    }
                }
                else if (targetParent is IFloatingJumpAddress)
                {
                    var targetFloatingJumpAddress = targetParent as IFloatingJumpAddress;
                    // A floating jump address is resolved through its source jump address's pin,
                    // so the lookup continues where that address leads.
                    var sourceConnectionPoint = targetFloatingJumpAddress.SourceJumpAddress.GetConnectionPoint();

                    switch (routingType)
                    {
                        case LogicEditorTypes.RoutingInfoType.Internal:
                            return sourceConnectionPoint.GetTargetData(routingType);

                        case LogicEditorTypes.RoutingInfoType.PageRuler:
                        case LogicEditorTypes.RoutingInfoType.ExecutionOrder:
                            var nextTargetFb = sourceConnectionPoint.GetTargetData(routingType) as IFunctionBlock;

                            // could be that the outputType is something not supported like word or address, so data is null
                            if (nextTargetFb == null)
                                break;
                            else if (routingType == LogicEditorTypes.RoutingInfoType.ExecutionOrder)
                            {
                                // for execution order return target function block only
                                return nextTargetFb;
                            }
                            else
                            {
                                // routingType should only be PageRuler for pagerulers at this point
                                Debug.Assert(routingType == LogicEditorTypes.RoutingInfoType.PageRuler, "PageRuler is the only RoutingInfoType left at this point. See if-statement above.");

                                // Collects every function block reachable downstream from the jump
                                // address's own pin. The next block is returned only when it is
                                // not among them; otherwise the result is null.
                                IList<IFunctionBlock> connectedList = new List<IFunctionBlock>();
                                targetFloatingJumpAddress.GetConnectionPoint().GetAllConnectedPobsInExecutionOrder(ref connectedList);

                                if (!connectedList.Contains(nextTargetFb))
                                    return nextTargetFb;

                                break;
                            }
                    }
                }
                else if (targetParent is IConfiguredFunctionBlockGroupInOut)
                {
                    var targetInOut = targetParent as IConfiguredFunctionBlockGroupInOut;
                    return targetInOut.InOutDescription.GroupedFunctionBlock.GetInputPoint(targetInOut.InOutDescription.Offset).GetTargetData(routingType);
                }
            }

            return null;
        }

        /// <summary>
        /// Depth-first walk that adds each reachable plain function block once, before the blocks
        /// downstream of it. The list doubles as the visited set, so a block already present is not
        /// expanded again, which also stops cycles through blocks. Groups, group in/outs and
        /// floating jump addresses are passed through; image bits and other owners end the branch.
        /// </summary>
        public void GetAllConnectedPobsInExecutionOrder(ref IList<IFunctionBlock> fbList)
        {
            foreach (var target in GetTargetConnectedPoint())
            {
                var targetParent = target.GetParent();
                if (targetParent is IFunctionBlock && !(targetParent is IFunctionBlockGroup))
                {
                    var targetFB = (IFunctionBlock)targetParent;

                    if (!fbList.Contains(targetFB))
                    {
                        fbList.Add(targetFB);

                        // Visits output indexes 0 to OutputNumberCount-1, then the fault output
                        // separately.
                        for (int i = 0; i < targetFB.OutputNumberCount; i++)
                        {
                            targetFB.GetOutputPoint(i).GetAllConnectedPobsInExecutionOrder(ref fbList);
                        }

                        // The fault pin is fetched by its own position and may be null for blocks
                        // that have none.
                        IConnectionPoint faultConnectionPoint = targetFB.GetOutputPoint(EditorAreaSettings.FaultPresentPosition);
                        if (faultConnectionPoint != null)
                        {
                            faultConnectionPoint.GetAllConnectedPobsInExecutionOrder(ref fbList);
                        }
                    }
                }
                else if (targetParent is IFunctionBlock && targetParent is IFunctionBlockGroup)
                {
                    var ifbGroup = targetParent as IFunctionBlockGroup;

                    int pinIndex = (targetParent as IFunctionBlock).GetConnectionPointPosition(target);
                    // Enters a group through the input bit that matches the pin's position, then
                    // continues inside the group.
                    ifbGroup.InOutManager.GetInputOutputBit(EditorAreaSettings.CLASSIFICATION_INPUT, pinIndex).ConnectionPoint.GetAllConnectedPobsInExecutionOrder(ref fbList);
                }
                else if (targetParent is IConfiguredFunctionBlockGroupInOut)
                {
                    var targetInOut = targetParent as IConfiguredFunctionBlockGroupInOut;
                    targetInOut.InOutDescription.GroupedFunctionBlock.GetOutputPoint(targetInOut.InOutDescription.Offset).GetAllConnectedPobsInExecutionOrder(ref fbList);
                }
                else if (targetParent is IFloatingJumpAddress)
                {
                    var targetFloatingJumpAddress = targetParent as IFloatingJumpAddress;
                    var destJumpAddressCollection = targetFloatingJumpAddress.DestinationJumpAddress;
                    // A floating jump address fans out to every destination address, and each
                    // destination's pin is walked in turn.
                    foreach (var destJumpAddress in destJumpAddressCollection)
                    {
                        destJumpAddress.GetConnectionPoint().GetAllConnectedPobsInExecutionOrder(ref fbList);
                    }
                }
            }
        }

        /// <summary>
        /// Derived from the classification given at construction, so it never changes for a given
        /// pin.
        /// </summary>
        public bool IsInput
        {
            get
            {
                return ConnectionPointType == EditorAreaSettings.CLASSIFICATION_INPUT;
            }
        }

        public bool ConnectionIsRequired
        {
            get
            {
                return _connectionIsRequired;
            }
            set 
            { 
                _connectionIsRequired = value; 
            }
        }

        public int? TestPatternLinkId { get; set; }

        public bool IsUsable { get; set; }

        /// <summary>
        /// Falls back to the type icon whenever no explicit icon is set; assigning null restores
        /// the fallback.
        /// </summary>
        public Image Icon
        {
            get
            {
                return _icon ?? GetTypeIcon();
            }
            set
            {
                _icon = value;
            }
        }

        /// <summary>
        /// Builds the key from Type, so Type 2 looks up "InOutType_2". Returns null when the
        /// resource package has no such entry.
        /// </summary>
        private Image GetTypeIcon()
        {
            string resourceKey = String.Format("InOutType_{0}", Type);
            if (!ResourceHelper.ResourcePackage.ContainsResourceObject(resourceKey))
            {
                return null;
            }
            return TypeIcons.GetCachedImage(resourceKey);
        }

        /// <summary>
        /// Shared by all pins, so each type icon is loaded once and then served from the cache.
        /// </summary>
        private static readonly ImageResourceHelper TypeIcons = new ImageResourceHelper();
        /// <summary>
        /// Recomputed on every read, starting from null. A pin with no lines returns null,
        /// discarding any value given to the setter. For each line, the icon is read from the owner
        /// of the first list line, at its start or end, chosen by which end of the current line is
        /// this pin. The last line that finds an owner with item information wins.
        /// </summary>
        public Image TargetIcon
        {
            get
            {
                _targetIcon = null;

                foreach (var line in _lineList)
                {
                    if (line.GetStartPoint() != this)
                    {
                        var source = _lineList[0].GetStartPoint().GetParent() as IItemInformation;
                        if (source != null)
                        {
                            _targetIcon = source.ItemIcon;
                        }
                    }
                    else if (line.GetEndPoint() != this)
                    {
                        var source = _lineList[0].GetEndPoint().GetParent() as IItemInformation;
                        if (source != null)
                        {
                            _targetIcon = source.ItemIcon;
                        }
                    }
                }
                return _targetIcon;
            }
            set
            {
                _targetIcon = value;
            }
        }

        public bool Activated
        {
            get
            {
                return _activated;
            }
            set
            {
                _activated = value;
            }
        }

        public bool IsFaultPresent
        {
            get;
            set;
        }

        public string UserComment
        {
            get;
            set;
        }

        public string DefaultComment
        {
            get;
            set;
        }

        public string InOutDescription
        {
            get;
            set;
        }

        /// <summary>
        /// Rebuilt on every read, one entry per line whose far end belongs to an owner with item
        /// information, such as "name -&gt; Enable" followed by CRLF. The pin name is the far pin's
        /// UserComment unless it equals the empty string, in which case InOutDescription is used. A
        /// value given to the setter is replaced on the next read.
        /// </summary>
        public string TargetText
        {
            get
            {
                _targetText = new StringBuilder();
                foreach (var line in _lineList)
                {
                    if (line.GetStartPoint() != this)
                    {
                        var targetName = line.GetStartPoint().GetParent() as IItemInformation;
                        var variableName = line.GetStartPoint() as IInOutParamter;
                        string castedVariableName = string.Empty;
                        if (variableName != null)
                        {
                            castedVariableName = variableName.UserComment != string.Empty ? variableName.UserComment : variableName.InOutDescription;
                        }
                        if (targetName != null)
                        {
                            _targetText.Append(targetName.ItemText);
                            _targetText.Append(" -> ");
                            _targetText.Append(castedVariableName);
                            _targetText.Append("\r\n");
                        }
                    }
                    else if (line.GetEndPoint() != this)
                    {
                        var targetName = line.GetEndPoint().GetParent() as IItemInformation;
                        var variableName = line.GetEndPoint() as IInOutParamter;
                        string castedVariableName = string.Empty;
                        if (variableName != null)
                        {
                            castedVariableName = variableName.UserComment != string.Empty ? variableName.UserComment : variableName.InOutDescription;
                        }
                        if (targetName != null)
                        {
                            _targetText.Append(targetName.ItemText);
                            _targetText.Append(" -> ");
                            _targetText.Append(castedVariableName);
                            _targetText.Append("\r\n");
                        }
                    }
                }
                return _targetText.ToString();
            }
            set 
            {
                _targetText = new StringBuilder(value); 
            }
        }

        public bool IsInverted
        {
            get;
            set;
        }

        public object AdditionalInOutParameter
        {
            get;
            set;
        }

        public int Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// A disabled pin always shows the disabled color. Otherwise Type 1 gives the byte color,
        /// Type 2 the word color, and any other type the default color.
        /// </summary>
        public Color PointColor
        {
            get
            {
                if (!Activated)
                {
                    return EditorAreaSettings.DisabledConnectionPointColor;
                }
                else
                {
                    switch (_type)
                    {
                        case 1:
                            return EditorAreaSettings.ConnectionPointColorByte;

                        case 2:
                            return EditorAreaSettings.ConnectionPointColorWord;
                    }
                }

                return EditorAreaSettings.ConnectionPointColor;
            }
        }

        /// <summary>
        /// The setter casts to IConnectionPoint, so assigning any other non-null object throws
        /// InvalidCastException.
        /// </summary>
        public object LastCloned
        {
            get
            {
                return _lastCloned;
            }
            set
            {
                _lastCloned = (IConnectionPoint)value;
            }
        }

        /// <summary>
        /// Creates a copy with no lines and attaches it to the parent's LastCloned, so the parent
        /// must be cloned and record its clone first. A parent that is not IItemCloneable makes the
        /// cast throw. Scale, bounds, position and page are copied, and the clone is recorded in
        /// _lastCloned.
        /// </summary>
        public object Clone()
        {
            IConnectionPoint pointClone = new ConnectionPoint(this, ((IItemCloneable)_parent).LastCloned, _connectionType);
            pointClone.ScaleFactor = ScaleFactor;
            pointClone.BoundingRectangle = BoundingRectangle;
            pointClone.Position = Position;
            pointClone.PageNumber = PageNumber;
            _lastCloned = pointClone;

            return pointClone;
        }

        /// <summary>
        /// Shows the center from GetCenterPoint and the signal type.
        /// </summary>
        public override string ToString()
        {
            return $"Center={GetCenterPoint()}, ConnectionPointType(signal)={Type}";
        }
    }
}
