namespace Dorreren.AppEditor.LogicEditor.LogicEditor.ConnectionLine
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    using JetBrains.Annotations;

    using Microsoft.Practices.CompositeUI;
    using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
    using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
    using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
    using static Dorreren.AppEditor.LogicEditor.Common.LogicEditor.LogicEditorTypes;
    using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
    using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;

    using Microsoft.Practices.ObjectBuilder;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.Utility;

    using Dorreren.FE.Helper;

    /// <summary>
    /// Singleton provider of all Connection Lines at an instance.
    /// </summary>
    public class ConnectionLineListProvider : IConnectionLineListProvider
    {
        #region attributes

        private IList<ConnectionLine> lineList;
        private LogicEditorWorkItem workItem;
        [NotNull]
        private ICanvasProvider canvasProvider;
        private readonly ILogicEditorParameterProvider _logicEditorParameterProvider;

        /// <summary>
        ///   If set to true, no Messages (e.g. 'IConnectionLineListProvider'.'ConfiguredConnectionLineListChanged') will be send
        /// </summary>
        private bool _muteMessages;

        private bool muteScidEventGenerator = false;

        private bool _isDisposing;

        #endregion attributes

        #region construction

        [InjectionConstructor]
        public ConnectionLineListProvider(
            [ServiceDependency] LogicEditorWorkItem workItem,
            [ServiceDependency] ICanvasProvider canvasProvider,
            ILogicEditorParameterProvider logicEditorParameterProvider)
        {
            this.workItem = workItem;
            this.canvasProvider = canvasProvider;
            _logicEditorParameterProvider = logicEditorParameterProvider;
            this.workItem.Disposed += this.WorkItem_Disposed;

            this.lineList = new List<ConnectionLine>();

            // The line algorithm's shared variables are set up once, when this provider is built.
            this.workItem.CreateNew<NextLineAlgProvider>().InitGlobalVariables();
        }

        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            // The flag is set first so that calls made during teardown skip the dispatcher
            // updates.
            this._isDisposing = true;

            //this workitem is the single instance on the logic editor which are permanently associdated with the publically scoped _eventTopic.
            //Beacuse we reuse this single instance again if we open the logic editor again we need to clean up here
            this.workItem.EventTopics[GlobalEvents.DeleteLinesConnectedWithPoint].RemovePublication(this, nameof(this.DeleteLinesConnectedWithPointHandler));

            this.lineList.Clear();
            this.workItem.Disposed -= this.WorkItem_Disposed;
            this.canvasProvider = null;
            this.lineList = null;
            this.workItem = null;
        }

        #endregion construction

        #region events

        /// <summary>
        /// Sender should call whatever is necessary to save the undoable steps in the undoRedo list of the given functionBlockGroup.
        /// </summary>
        public event BeforeConfiguredConnectionLineListChangedHandler BeforeConfiguredConnectionLineListChanged;

        /// <summary>
        /// Occurs when the list of configured connection lines has changed. This can happen if a new line is configured or if a complete functionBlockGroup with old lines is deserialized from the workitem
        /// </summary>
        public event ConfiguredConnectionLineListChangedHandler ConfiguredConnectionLineListChanged;

        #endregion events

        #region implementation of IConnectionLineListProvider

        /// <summary>
        /// Gets the lineList.
        /// </summary>
        /// <value>The lineList.</value>
        [NotNull]
        IList<ConnectionLine> IConnectionLineListProvider.ConnectionLineList => this.lineList;

        /// <summary>
        /// Inserts the connection line into the internally clustered lineList. A ConnectionLine is automatically deleted when a point on it was clicked again.
        /// </summary>
        /// <param name="startPoint">The start point.</param>
        /// <param name="stopPoint">The stop point.</param>
        /// <param name="performExecutionOrder">true: forces a new calculation of the connected FE's executions order.</param>
        /// <param name="saveStepInUndoRedo">if set to <c>true</c> the inserted line will be saved in the functionBlockGroup's undoRedoList</param>
        /// <returns>index of the newly created line, can be accessed vis LineListProvider.GetLine(index) - when a connectionpoint was clicked twice the line gets deleted and the return value will be -1</returns>
        public int InsertConnectionLine(IConnectionPoint startPoint, IConnectionPoint stopPoint, bool saveStepInUndoRedo, bool performExecutionOrder)
        {
            // Only the case where both points are null is turned away. The code below dereferences
            // both points.
            if (startPoint == null && stopPoint == null)
            {
                return -1;
            }

            // The undo handler is raised before anything changes, so the saved step holds the
            // state from before the insert.
            if (saveStepInUndoRedo && BeforeConfiguredConnectionLineListChanged != null)
            {
                BeforeConfiguredConnectionLineListChanged();
            }

            // neue Line wird erzeugt
            ConnectionLine newLine = this.CreateLine(startPoint, stopPoint);

            startPoint.SetConnectionLine(newLine);
            stopPoint.SetConnectionLine(newLine);

            IFunctionBlock fb;
            var isInput = false;

            // check if connection line is input of fb
            if (stopPoint == newLine.GetStartPoint())
            {
                if (startPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_INPUT)
                {
                    isInput = true;
                    fb = startPoint.GetParent() as IFunctionBlock;
                }
                else
                {
                    isInput = false;
                    fb = stopPoint.GetParent() as IFunctionBlock;
                }
            }
            else if (stopPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                fb = stopPoint.GetParent() as IFunctionBlock;
                isInput = true;
            }
            else
            {
                fb = startPoint.GetParent() as IFunctionBlock;
                isInput = false;
            }

            // If line has been inserted after loading it must not be performed
            if (this.workItem.Services.Contains<IConfiguredFunctionBlockListProvider>() & performExecutionOrder)
            {
                IExecutionOrder configuredFunctionBlockListProvider = this.workItem.Services.Get<IConfiguredFunctionBlockListProvider>() as IExecutionOrder;
                if (configuredFunctionBlockListProvider != null)
                {
                    configuredFunctionBlockListProvider.PerformExecutionOrder();
                }
            }

            // line is saved in the front of the linelist
            this.lineList.Insert(0, newLine);

            // Every line on the same side of the affected block is flagged for recalculation,
            // because the new line can change how its neighbours must be routed.
            if (fb != null)
            {
                int connectionPointCount;
                if (isInput)
                {
                    connectionPointCount = fb.InputNumberCount;
                    for (int i = 0; i < connectionPointCount; i++)
                    {
                        IConnectionPoint connectionPoint = fb.GetInputPoint(i);
                        if (connectionPoint != null)
                        {
                            foreach (ConnectionLine line in connectionPoint.ConnectedLines)
                            {
                                line.RecalcLine = true;
                            }
                        }
                    }
                }
                else
                {
                    connectionPointCount = fb.OutputNumberCount;
                    for (int i = 0; i < connectionPointCount; i++)
                    {
                        IConnectionPoint connectionPoint = fb.GetOutputPoint(i);
                        if (connectionPoint != null)
                        {
                            foreach (ConnectionLine line in connectionPoint.ConnectedLines)
                            {
                                line.RecalcLine = true;
                            }
                        }
                    }

                    {
                        // The fault-present output is fetched by its own position rather than
                        // inside the numbered output loop, so its lines are flagged as well.
                        IConnectionPoint connectionPoint = fb.GetOutputPoint(EditorAreaSettings.FaultPresentPosition);
                        if (connectionPoint != null)
                        {
                            foreach (ConnectionLine line in connectionPoint.ConnectedLines)
                            {
                                line.RecalcLine = true;
                            }
                        }
                    }
                }
            }

            // line layout has to be recalculated
            this.RecalcLines();
            // Only the start point's page is rerouted, since the new line was placed on that page.
            this.ReRouteLines(2, startPoint.PageNumber);

            if (this.ConfiguredConnectionLineListChanged != null && this._muteMessages == false)
            {
                this.ConfiguredConnectionLineListChanged();
            }

            if (this.muteScidEventGenerator == false)
            {
                // This is fired globally after every insert unless MuteScidEventGenerator is set.
                // Bulk operations can set it to avoid one event per line.
                this.workItem.EventTopics[GlobalEvents.ScidRelevantParameterChanged].Fire(this, EventArgs.Empty, this.workItem, PublicationScope.Global);
            }

            // The routing targets of all inputs are rebuilt after the list has its final content,
            // because a new line can change the targets of other inputs.
            this.CalculateAllInputsTargetInfo();

            this.UpdateProcessImageUserInfos();

            this.UpdateMessageDispatcher(startPoint, stopPoint);

            // RecalcLines may have deleted other lines, or this one if its ends sit on different
            // pages. The index is therefore looked up again rather than assumed to be 0, and it is
            // -1 when the new line itself was deleted.
            return this.lineList.IndexOf(newLine);
        }

        [NotNull]
        public ConnectionLine CreateLine([NotNull]IConnectionPoint startPoint, [NotNull]IConnectionPoint stopPoint)
        {
            var newLine = new ConnectionLine();
            newLine.SetCanvas(this.canvasProvider.LineCanvasObject);
            // A line lives on the page of the point the user started from. RecalcLines later
            // corrects it if the blocks' page differs.
            newLine._pageNumber = startPoint.PageNumber;

            // The line always starts at the source side. When stopPoint is an output of a function
            // block, or an input of an image bit, a floating jump address or a group in/out, it is
            // used as the line's start and startPoint becomes its end.
            if ((stopPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_OUTPUT && stopPoint.GetParent() is IFunctionBlock) ||
                (stopPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_INPUT && stopPoint.GetParent() is IConfiguredImageBit) ||
                (stopPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_INPUT && stopPoint.GetParent() is IFloatingJumpAddress) ||
                (stopPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_INPUT && stopPoint.GetParent() is IConfiguredFunctionBlockGroupInOut))
            {
                newLine.SetPoints(stopPoint, startPoint);
            }
            else
            {
                newLine.SetPoints(startPoint, stopPoint);
            }

            // Every newly created line is marked for printing.
            newLine._bPrinting = true;
            return newLine;
        }

        /// <summary>
        /// Gets the lineList
        /// </summary>
        /// <value>The lineList.</value>
        [NotNull] public IList<ConnectionLine> ConnectionLineList => this.lineList;

        /// <summary>
        /// Deletes a ConnectionLine from the ConnectionLineList. A ConnectionLine has to be deleted if the connectionPoints in the LogicEditor are gone (e.g. FE has moved or deleted). Dereferenzing the ConnectionLines helps the garbage collector to delete the ConnectionLine from Memory.
        /// </summary>
        /// <param name="connectionLine">The connection line.</param>
        /// <param name="saveInUndoList">if set to <c>true</c> the linewill be saved in the functionBlockGroup's undoRedoList</param>
        public void DeleteConnectionLine(ConnectionLine connectionLine, bool saveInUndoList)
        {
            if (saveInUndoList && this.BeforeConfiguredConnectionLineListChanged != null)
            {
                this.BeforeConfiguredConnectionLineListChanged();
            }

            //Remove the connectionLine from the FE's FERi
            this.RemoveConnectionLineFromFeRi(connectionLine);

            IConnectionPoint startPoint = connectionLine.GetStartPoint();
            IConnectionPoint endPoint = connectionLine.GetEndPoint();

            startPoint.RemoveConnectionLine(connectionLine);
            endPoint.RemoveConnectionLine(connectionLine);

            this.lineList.Remove(connectionLine);

            // The dispatcher is updated after the removal so that it sees the input without this
            // line.
            this.UpdateMessageDispatcher(startPoint, endPoint);

            this.UpdateProcessImageUserInfos();

            if (this.ConfiguredConnectionLineListChanged != null && this._muteMessages == false)
            {
                this.ConfiguredConnectionLineListChanged();
            }

            if (this.muteScidEventGenerator == false)
            {
                this.workItem.EventTopics[GlobalEvents.ScidRelevantParameterChanged].Fire(this, EventArgs.Empty, this.workItem, PublicationScope.Global);
            }
        }

        /// <summary>
        /// Deletes all lines that are connected with a certain connection point.
        /// </summary>
        /// <param name="connectionPoint">The connection point.</param>
        public void DeleteLinesConnectedWithPoint(IConnectionPoint connectionPoint)
        {
            if (connectionPoint == null)
            {
                return;
            }

            // The Before/AfterPiUpdate events bracket the whole batch of deletions so that
            // listeners can treat the removals as a single process image update.
            this.workItem.EventTopics[GlobalEvents.BeforePiUpdate].Fire(this, EventArgs.Empty, this.workItem, PublicationScope.Global);

            for (int i = 0; i < this.lineList.Count; i++)
            {
                ConnectionLine line = this.lineList[i];
                if (line.GetStartPoint() == connectionPoint || line.GetEndPoint() == connectionPoint)
                {
                    // The deletion is passed false, so no separate undo step is stored for each
                    // removed line.
                    this.DeleteConnectionLine(line, false);
                    // DeleteConnectionLine removes the line from lineList, so the later entries
                    // shift down by one. Stepping i back re-reads the same index. Without it, the
                    // line that follows a deleted one is skipped and stays connected to the point.
                    i--;
                }
            }

            this.workItem.EventTopics[GlobalEvents.AfterPiUpdate].Fire(this, EventArgs.Empty, this.workItem, PublicationScope.Global);
        }

        /// <summary>
        /// Checks if a point on the left mouse button in the drawing area was on any ConnectionLine.
        /// </summary>
        /// <param name="point">real coordinate point on which mouse button was pressed</param>
        /// <param name="pageNumber">number of page of the editorarea</param>
        /// <returns>
        /// returns true if point was hit on any Connection Line
        /// </returns>
        public bool IsHitOnLine(Point point, int pageNumber)
        {
            for (int i = 0; i < this.lineList.Count; i++)
            {
                if (this.lineList[i]._pageNumber == pageNumber && this.lineList[i].IsHitOnLine(point))
                {
                    return true;
                }
            }

            return false;
        }

        public bool MuteMessages
        {
            get { return this._muteMessages; }
            set
            {
                this._muteMessages = value;
                // Unmuting raises one change event at once, so listeners catch up on everything
                // that changed while messages were muted. Muting raises nothing.
                if (this._muteMessages == false && this.ConfiguredConnectionLineListChanged != null)
                {
                    this.ConfiguredConnectionLineListChanged();
                }
            }
        }

        /// <summary>
        /// Moves a selected line
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="g">The Graphics context in case of moving the line.</param>
        public void MovingLine(Point point, Graphics g)
        {
            for (int i = 0; i < this.lineList.Count; i++)
            {
                if (this.lineList[i].IsSelected())
                {
                    this.lineList[i].MovingLine(point, g);
                }
            }
        }

        /// <summary>
        /// Sets the line to the new position.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="canvas">The canvas.</param>
        public void MoveLine(Point point, Canvas canvas)
        {
            for (int i = 0; i < this.lineList.Count; i++)
            {
                if (this.lineList[i].IsSelected())
                {
                    this.lineList[i].SetMovedPosition(point, canvas);
                }
            }
        }

        /// <summary>
        /// Draws all lines which are configured in the ConnectionLineListProvider.
        /// </summary>
        /// <param name="g">The Graphics context in which the lines are drawn.</param>
        /// <param name="pageNumber">The number of the page, which is printed.</param>
        /// <param name="isPrintOut">if set to <c>true</c> these lines are printed onto a Printer or in a pdf file.</param>
        public void DrawLines(Graphics g, int pageNumber, bool isPrintOut)
        {
            var signalsToPaint = new List<ConnectionLine>();
            // draw disabled unselected signals first
            signalsToPaint.AddRange(this.ConnectionLineList.Where(line => !line.IsEnabled && !line.IsSelected()));
            // draw enabled unselected signals second
            signalsToPaint.AddRange(this.ConnectionLineList.Where(line => line.IsEnabled && !line.IsSelected()));
            // draw selected signals third
            signalsToPaint.AddRange(this.ConnectionLineList.Where(line => line.IsSelected()));

            for (int i = 0; i < signalsToPaint.Count; i++)
            {
                // The list holds the lines of every page, so only those of the requested page are
                // drawn.
                if (signalsToPaint[i].PageNumber == pageNumber)
                {
                    signalsToPaint[i].DrawLine(g, this.canvasProvider.LineCanvasObject, new Point(0, 0), isPrintOut);
                }
            }
        }

        /// <summary>
        /// Recalculates the routing of the line relatively to the connection points of the lines and marks the lines for redraw.
        /// Lines that aren't connected on both connection points will be deleted.
        /// </summary>
        public void RecalcLines()
        {
            for (int i = 0; i < this.lineList.Count; i++)
            {
                IConnectionPoint startPoint = this.lineList[i].GetStartPoint();
                IConnectionPoint stopPoint = this.lineList[i].GetEndPoint();

                IDrawCommon startPointParent = startPoint.GetParent() as IDrawCommon;
                IDrawCommon stopPointParent = stopPoint.GetParent() as IDrawCommon;

                // Endpoints whose parents are not IDrawCommon have no page to compare, so such
                // lines are left untouched.
                if (startPointParent != null && stopPointParent != null)
                {
                    // A line whose two blocks now lie on different pages cannot be drawn on one
                    // page, so it is deleted without an undo step.
                    if (startPointParent.PageNumber != stopPointParent.PageNumber)
                    {
                        this.DeleteConnectionLine(this.lineList[i], false);
                        // DeleteConnectionLine removed this entry from lineList, so i is stepped
                        // back to visit the line that moved into this index. Otherwise that line
                        // would escape the page check.
                        i--;
                    }
                    else if (startPointParent.PageNumber == stopPointParent.PageNumber && this.lineList[i]._pageNumber != stopPointParent.PageNumber)
                    {
                        // Both ends share a page but the line still carries another one, for
                        // example after its blocks were moved together. The line takes the blocks'
                        // page so that per-page drawing, hit tests and routing find it.
                        this.lineList[i]._pageNumber = stopPointParent.PageNumber;
                    }
                }
            }
        }

        /// <summary>
        /// Recalculates the routing of the line relatively to the connection points of the lines and marks the lines for redraw.
        /// </summary>
        public void RecalcAllLines()
        {
            IPageManager pageManagerProvider = this.workItem.Services.Get<IPageManager>();

            foreach (ConnectionLine line in this.ConnectionLineList)
            {
                // All lines are flagged before RecalcLines so that every line is recalculated, not
                // only those marked by inserts.
                line.RecalcLine = true;
            }

            this.RecalcLines();
            // Each workspace is rerouted by its page number, so lines on every open page are
            // routed again.
            foreach (string workSpace in pageManagerProvider.WorkSpaceList)
            {
                this.ReRouteLines(2, pageManagerProvider.GetPageNumberFromWorkspace(workSpace));
            }
        }

        /// <summary>
        /// activates or deactivates the Published GlobalEvents:
        /// a) 'IFunctionBlockGroupProvider'.'FunctionBlockGroupDataChanged',
        /// b) 'IFunctionBlockGroupProvider'.'FunctionBlockGroupChangesSaved'
        /// If set to true, the ConnectionLineListProvider will not flag the select FunctionBlockGroupProvider as changed nor save its state on undo list.
        /// </summary>
        public bool MuteScidEventGenerator
        {
            get { return this.muteScidEventGenerator; }
            set { this.muteScidEventGenerator = value; }
        }

        /// <summary>
        /// reroutes all lines.
        /// </summary>
        /// <param name="routeType">Type of the route.</param>
        /// <param name="pageNumber">The page number.</param>
        public void ReRouteLines(byte routeType, int pageNumber)
        {
            // The newer algorithm returns the lines it routed for the page. Both paths then run
            // the crossing check on the routed lines.
            if (NextLineAlgProperties.UseNewLineAlg)
            {
                var lines = this.workItem
                    .CreateNew<NextLineAlgProvider>()
                    .RerouteLines(pageNumber);

                this.CheckCrossLine(lines.ToArray());
            }
            else
            {
                // A fresh list is built because SortLines empties the list it is given.
                IList<ConnectionLine> lines = this.GetLinesUsedOnPage(pageNumber);

                lines = this.SortLines(lines);
                this.MakeRoute(routeType, lines);
                this.CheckCrossLine(lines);
            }
        }

        public void CalculateAllInputsTargetInfo()
        {
            // update FE Ris connected most inputs.
            this.workItem.Services.Get<IConfiguredFunctionBlockListProvider>().UpdateGroupedFeInOuts();

            // determine other inputs
            foreach (ConnectionLine line in this.lineList)
            {
                // Lines without an input point have no target to store and are skipped.
                IConnectionPoint inputPoint = line.GetInputPoint();

                if (inputPoint != null)
                {
                    IFunctionBlock parentFunctionBlock = inputPoint.GetParent() as IFunctionBlock;

                    if (parentFunctionBlock != null)
                    {
                        IFunctionElementRI parentFunctionElementRi = parentFunctionBlock.Description as IFunctionElementRI;

                        // An input that is not activated is an end point: its target information
                        // is set to null.
                        if (parentFunctionElementRi != null && inputPoint.Activated == false) // set endpoint
                        {
                            parentFunctionElementRi.SetInputTargetInformation(
                                parentFunctionBlock.FunctionBlockConfiguration.FunctionElementRI,
                                (byte)parentFunctionBlock.GetConnectionPointPosition(inputPoint),
                                null);
                        }
                        else
                        {
                            // transit point in group
                            var targetData = inputPoint.GetTargetData(RoutingInfoType.InputOut) as TargetRoutingInfoClass;

                            if (parentFunctionElementRi != null && targetData != null && inputPoint.Activated)
                            {
                                // The target block number is made relative by subtracting the
                                // parent block's number. For example, target 12 under block 10
                                // becomes 2. The change is made on the object returned by
                                // GetTargetData.
                                targetData.TargetPobNumber -= parentFunctionBlock.Number;

                                parentFunctionElementRi.SetInputTargetInformation(
                                    parentFunctionBlock.FunctionBlockConfiguration.FunctionElementRI,
                                    (byte)parentFunctionBlock.GetConnectionPointPosition(inputPoint),
                                    targetData);
                            }
                        }
                    }
                }
            }
        }

        #endregion implementation of IConnectionLineListProvider

        private void UpdateProcessImageUserInfos()
        {
            // workItem is null after disposal, so the update is skipped then instead of failing.
            if (this.workItem != null)
            {
                var imageBitListProvider = this.workItem.Services.Get<IConfiguredProcessImageBitListProvider>();
                if (imageBitListProvider != null)
                {
                    imageBitListProvider.UpdateProcessImageConnectionInfos();
                }
            }
        }

        private void UpdateMessageDispatcher(IConnectionPoint startPoint, IConnectionPoint stopPoint)
        {
            // During disposal the work item's services are being torn down, so no dispatcher
            // update is attempted.
            if (this._isDisposing)
            {
                return;
            }

            IFeMessageDispatcherProvider messageDispatcher = this.workItem.Services.Get<IFeMessageDispatcherProvider>();
            if (messageDispatcher == null)
            {
                return;
            }

            IConnectionPoint modifiedInput;
            IFunctionBlock destFb;
            // Only an input whose parent is a function block carries UI parameters. Lines between
            // other elements leave the dispatcher untouched.
            if (startPoint.IsInput && startPoint.GetParent() is IFunctionBlock)
            {
                modifiedInput = startPoint;
                destFb = (IFunctionBlock)startPoint.GetParent();
            }
            else if (stopPoint.IsInput && stopPoint.GetParent() is IFunctionBlock)
            {
                modifiedInput = stopPoint;
                destFb = (IFunctionBlock)stopPoint.GetParent();
            }
            else
            {
                return;
            }

            var funcBlockGroup = destFb as IFunctionBlockGroup;
            if (funcBlockGroup == null)
            {
                messageDispatcher.UpdateConnectedUiParameter(destFb, destFb.FunctionBlockConfiguration.FunctionElementRI);
            }
            else
            {
                // For a group, the change is forwarded only when the parameter allows it. It then
                // goes to every inner block wired to that group input position, not to the group
                // itself.
                if (this._logicEditorParameterProvider.LogicEditorParamter.ShouldForwardUIParametersBetweenGroupedFEBounds)
                {
                    // we have a fb within group et containing multiple fb's
                    int position = funcBlockGroup.GetConnectionPointPosition(modifiedInput);
                    funcBlockGroup.InOutManager.GetInnerFBsAt(EditorAreaSettings.CLASSIFICATION_INPUT, position).ForEach(fb => messageDispatcher.UpdateConnectedUiParameter(fb, fb.FunctionBlockConfiguration.FunctionElementRI));
                }
            }
        }

        /// <summary>
        /// call RI of connected FE (if exists) and remove ConnectionLine-Reference
        /// </summary>
        /// <param name="connectionLine">The connection line.</param>
        private void RemoveConnectionLineFromFeRi(ConnectionLine connectionLine)
        {
            // Delete the Routing Info from FE
            IConnectionPoint startPoint = connectionLine.GetInputPoint();
            // Only lines with an input point on a function block hold routing info to clear.
            if (startPoint == null)
            {
                return;
            }

            var startFb = startPoint.GetParent() as IFunctionBlock;
            if (startFb == null)
            {
                return;
            }

            var functionElementRiProvider = startFb.Description as IFunctionElementRI;
            if (functionElementRiProvider != null)
            {
                functionElementRiProvider.SetInputTargetInformation(
                    startFb.FunctionBlockConfiguration.FunctionElementRI,
                    (byte)startFb.GetConnectionPointPosition(startPoint),
                    null);
            }
        }

        /// <summary>
        /// routes United Points
        /// </summary>
        /// <param name="routeType">Type of the route.</param>
        /// <param name="lineList">The line list.</param>
        private void MakeRoute(byte routeType, IList<ConnectionLine> lineList)
        {
            for (int i = 0; i < lineList.Count; i++)
            {
                lineList[i].MakeRoute(routeType, this.canvasProvider.LineCanvasObject, new Point(0, 0), lineList);
            }
        }

        /// <summary>
        /// reroutes lines when they cross a line with greater maximum bandwidth
        /// </summary>
        /// <param name="lineList">The line list.</param>
        private void CheckCrossLine(IList<ConnectionLine> lineList)
        {
            ConnectionLine line, otherLine;
            int count = lineList.Count;
            for (int i = 0; i < count; i++)
            {
                line = lineList[i];
                for (int j = 0; j < count; j++)
                {
                    otherLine = lineList[j];
                    // Pairs are compared only on the same page. Clamp rectangles that do not
                    // intersect skip the more costly crossing test.
                    if (otherLine != null && otherLine != line && otherLine._pageNumber == line._pageNumber)
                    {
                        if (otherLine.GetClampRectangle().IntersectsWith(line.GetClampRectangle()))
                        {
                            List<CheckCrossLineResultObject> checkLine = otherLine.CheckCrossingLine(line);
                            // The line is pitched only for a single crossing with a nonzero pitch.
                            // Zero or several crossings leave the layout alone.
                            if (checkLine != null && checkLine.Count == 1 && checkLine[0].PitchX != 0)
                            {
                                Point start1 = line.GetStartPoint().GetCenterPoint();
                                Point end1 = line.GetEndPoint().GetCenterPoint();
                                Point start2 = otherLine.GetStartPoint().GetCenterPoint();
                                Point end2 = otherLine.GetEndPoint().GetCenterPoint();
                                // Only when this line lies below the other at both ends are the
                                // lines after index j with the same start and end X shifted. This
                                // keeps parallel bundles in their vertical order.
                                if (start1.Y > start2.Y && end1.Y > end2.Y)
                                {
                                    this.PitchFollowingLines(lineList, j + 1, start1.X, end1.X, checkLine[0].XPos, checkLine[0].PitchX);
                                }
                            }
                        }
                    }
                }
            }

            // Branch points are checked in a second pass, after all pitching is done, so that they
            // see the final line positions.
            for (int i = 0; i < count; i++)
            {
                line = lineList[i];
                for (int j = 0; j < count; j++)
                {
                    otherLine = lineList[j];
                    if (otherLine != null && otherLine != line && otherLine._pageNumber == line._pageNumber)
                    {
                        otherLine.CheckBranchPoint(line);
                    }
                }
            }
        }

        /// <summary>
        /// pitches following lines.
        /// </summary>
        /// <param name="lineList">The line list.</param>
        /// <param name="startPosInList">The start pos in list.</param>
        /// <param name="startPointX1">The start point X1.</param>
        /// <param name="endPointX2">The end point X2.</param>
        /// <param name="pitchPointX">The pitch point X.</param>
        /// <param name="pitchX">The pitch X.</param>
        private void PitchFollowingLines(IList<ConnectionLine> lineList, int startPosInList, int startPointX1, int endPointX2, int pitchPointX, int pitchX)
        {
            for (int i = startPosInList; i < lineList.Count; i++)
            {
                ConnectionLine otherLine = lineList[i];
                if (otherLine != null)
                {
                    // Only lines running between the same X positions belong to the same bundle
                    // and get the same pitch.
                    if (otherLine.GetStartPoint().GetCenterPoint().X == startPointX1)
                    {
                        if (otherLine.GetEndPoint().GetCenterPoint().X == endPointX2)
                        {
                            otherLine.PitchLine(pitchPointX, pitchX);
                        }
                    }
                }
            }
        }

        private IList<ConnectionLine> GetLinesUsedOnPage(int pageNumber)
        {
            IList<ConnectionLine> newList = new List<ConnectionLine>();
            for (int i = 0; i < this.ConnectionLineList.Count; i++)
            {
                if (pageNumber == this.ConnectionLineList[i]._pageNumber)
                {
                    newList.Add(this.ConnectionLineList[i]);
                }
            }

            return newList;
        }

        private IList<ConnectionLine> SortLines(IList<ConnectionLine> unsortedLineList)
        {
            IList<ConnectionLine> sortedLineList = new List<ConnectionLine>();

            // Every pass removes at least the first line, because a line always matches its own
            // start and end X. The loop therefore ends. It empties the list passed in.
            while (unsortedLineList.Count > 0)
            {
                ConnectionLine line = unsortedLineList[0];
                // Lines sharing start X and end X with the first remaining line form one group and
                // are moved together, so bundles stay next to each other in the sorted list.
                IList<ConnectionLine> lineList = this.GetLinesCorrespondingWithLine(line, unsortedLineList);

                foreach (ConnectionLine correspondingLine in lineList)
                {
                    unsortedLineList.Remove(correspondingLine);
                    sortedLineList.Add(correspondingLine);
                }
            }

            return sortedLineList;
        }

        private IList<ConnectionLine> GetLinesCorrespondingWithLine(ConnectionLine line, IList<ConnectionLine> lineList)
        {
            IList<ConnectionLine> tempResultList = new List<ConnectionLine>();
            IList<ConnectionLine> resultList = new List<ConnectionLine>();

            for (int i = 0; i < lineList.Count; i++)
            {
                ConnectionLine line2 = lineList[i];
                IConnectionPoint lineStartPoint = line.GetStartPoint();
                IConnectionPoint lineEndPoint = line.GetEndPoint();
                IConnectionPoint line2StartPoint = line2.GetStartPoint();
                IConnectionPoint line2EndPoint = line2.GetEndPoint();

                if (lineStartPoint.GetCenterPoint().X == line2StartPoint.GetCenterPoint().X)
                {
                    if (lineEndPoint.GetCenterPoint().X == line2EndPoint.GetCenterPoint().X)
                    {
                        tempResultList.Add(line2);
                    }
                }
            }

            // Each line is inserted before the first entry whose start Y is less than or equal to
            // its own, giving descending start Y. For example, start Ys 10, 30, 20 come out as 30,
            // 20, 10. On equal Y the later line goes first.
            foreach (ConnectionLine tempResultLine in tempResultList)
            {
                if (resultList.Count == 0)
                {
                    resultList.Add(tempResultLine);
                }
                else
                {
                    int j = 0;
                    for (; j < resultList.Count; j++)
                    {
                        if (tempResultLine.GetStartPoint().GetCenterPoint().Y >= resultList[j].GetStartPoint().GetCenterPoint().Y)
                        {
                            break;
                        }
                    }

                    resultList.Insert(j, tempResultLine);
                }
            }

            return resultList;
        }

        [EventSubscription(GlobalEvents.DeleteLinesConnectedWithPoint)]
        public void DeleteLinesConnectedWithPointHandler(object sender, DataEventArgs<IConnectionPoint> e)
        {
            // A null point is ignored. DeleteLinesConnectedWithPoint would return early for it
            // anyway.
            if (e.Data != null)
            {
                this.DeleteLinesConnectedWithPoint(e.Data);
            }
        }
    }
}
