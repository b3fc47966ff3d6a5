/*
 * Models one function block on the logic editor canvas: it owns the ordered input and output
 * connection points, lays them out along the block edges, judges their validity, clones itself and
 * draws itself in several styles. Points are built from the description's default in/out list, and
 * InOutParameterChanged later copies per-point settings from an edited parameter set.
 * CalcPointPositions then stacks the points that are usable and either activated or wired, and may
 * grow the bounding rectangle. Hit testing, screen drawing and the off-screen info bitmaps all
 * read that layout, so CalcPointPositions must run before point positions are trusted. Validity
 * combines wiring rules with plausibility services fetched from the shared work item, and edits
 * wait in temp fields until SaveTempConfiguration commits them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using log4net;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.Common;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FastShuttOff;
using Dorreren.AppEditor.LogicEditor.Common.EditorView;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces.Provider;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.EditorArea.Interfaces;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Norvatec.Nessy.Misc.Utils;
using FSInterfaces.V1.PlausibilityCheck;
using Dorreren.FE.Interfaces;
using System.Collections.Specialized;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    /// <summary>
    /// The debugger display reads the name and SFB_ID through _fbDescription, so it only resolves
    /// once the constructor has stored a description whose FunctionBlockInfo is set.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, Name = {_fbDescription.FunctionBlockInfo.Name}, SFB_ID = {_fbDescription.FunctionBlockInfo.SFB_ID}")]
    internal class FunctionBlock : DrawCommon, IFunctionBlock, IConfiguredFunctionBlockInfo, IDrawable, IFunctionBlockDraw, IItemCloneable, ICloneable, IConnectable, IItemInformation, IScaling, IFunctionblockRestrictions
    {
        #region Mandatory state information on static function block properties necessary for plausibility checks

        /// <summary>
        /// Walks the inputs, then the outputs, and returns false at the first broken rule, so true
        /// means every point passed. Only wiring and activation are judged here; parameter content
        /// is judged separately by ParameterValid, and Draw combines both to choose the fault tint.
        /// </summary>
        public bool InOutValid
        {
            get
            {
                for (var i = 0; i < InputPoints.Count; i++)
                {
                    // Every input is cast to IInOutParamter, so each point in InputPoints must
                    // implement it or this getter throws InvalidCastException.
                    var input = (IInOutParamter)InputPoints[i];

                    // if input is activated and has connection not established, return invalid
                    if (input.Activated && InputPoints[i].GetTargetConnectedPoint().Count == 0)
                    {
                        // When the work item asks for optional inputs to be validated, any
                        // activated input without a target connection is invalid, even one whose
                        // ConnectionIsRequired flag is false.
                        if (ShouldValidateOptionalInputs)
                        {
                            return false;
                        }

                        // Without that setting, an open activated input only fails when it is
                        // marked ConnectionIsRequired; an open optional input passes and the loop
                        // moves on to the source check.
                        if (input.ConnectionIsRequired)
                        {
                            return false;
                        }
                    }

                    // check the input connected to source output points.
                    // if source output point is not activated, return input is invalid.
                    if (input.Activated)
                    {
                        // GetAllConnectedFePoints returns the points wired to this input; one
                        // deactivated point among them is enough to fail, which catches a wire
                        // still attached to an output that was switched off.
                        if (FeConnectedHelper.GetAllConnectedFePoints(InputPoints[i]).Any(point => !((IInOutParamter)point).Activated))
                        {
                            return false;
                        }
                    }
                }

                for (var o = 0; o < OutputPoints.Count; o++)
                {
                    // The rule for outputs mirrors the one for inputs: a deactivated output that
                    // still feeds any activated point makes the block invalid. An activated output
                    // is not checked for missing connections at all.
                    if (((IInOutParamter)OutputPoints[o]).Activated == false
                        && FeConnectedHelper.GetAllConnectedFePoints(OutputPoints[o]).Any(point => ((IInOutParamter)point).Activated))
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Returns the first failing state in a fixed order: UI parameter errors, then an invalid
        /// actual CRC, then invalid plausibility results, then incompatible ones. Invalid therefore
        /// always takes precedence over Incompatible. With no restriction provider or no checker,
        /// only the first two checks can fail the block.
        /// </summary>
        public virtual PlausibilityState ParameterValid
        {
            get
            {
                // Descriptions that carry UI parameters validate a fresh FunctionBlockInOutputs
                // snapshot against the current FunctionElementRI and the last received UI message;
                // any returned entry makes the block Invalid.
                var parameterFunctionElement = _fbDescription as IFunctionElementRiUiParameter;
                if (parameterFunctionElement != null && parameterFunctionElement.CheckUiParameterValid(FunctionBlockInOutputs, _functionBlockParameter.FunctionElementRI as IFEBase, _functionBlockParameter.UIParamsReceiveMessage).Count > 0)
                {
                    return PlausibilityState.Invalid;
                }

                // The as-cast leaves feBase null for an element that is not IFEBase, and in that
                // case the CRC check is skipped rather than failing.
                var feBase = FunctionBlockConfiguration.FunctionElementRI as IFEBase;
                if (feBase != null && !feBase.IsActualCrcValid)
                {
                    return PlausibilityState.Invalid;
                }
                // The plausibility service is fetched on every read and is only used when it also
                // implements ILogicEditorRestrictionProvider; any other service type skips the
                // plausibility checks.
                var provider = _workItem.Services.Get<IPlausibilityCheck>() as ILogicEditorRestrictionProvider;
                if (provider?.PlausibilityChecker != null)
                {
                    // The check object wraps this block together with the execution time computed
                    // right now by CalculateExecutionTime, which may be null when no execution
                    // time provider is registered.
                    var plausibilityCheckObject = new FunctionBlockPlausibilityObject(this, false, CalculateExecutionTime());
                    var options = new PlausibilityOptions(false, plausibilityCheckObject);
                    // The same options object is checked once per result kind; the invalid test
                    // runs first, so a block with both invalid and incompatible results reports
                    // Invalid.
                    if (provider.PlausibilityChecker.CheckPlausibility(options).ContainsInvalidResults)
                    {
                        return PlausibilityState.Invalid;
                    }

                    if (provider.PlausibilityChecker.CheckPlausibility(options).ContainsIncompatibleResults)
                    {
                        return PlausibilityState.Incompatible;
                    }
                }

                // Reached when no check failed, including the case where no plausibility provider
                // is registered at all.
                return PlausibilityState.Valid;
            }
        }
       
        #endregion

        /// <summary>
        /// The static definition the block was built from: default points, default parameter and
        /// info such as name, icon, SFB_ID and execution time. It is set once in the constructor
        /// and read by validation, layout labels and drawing.
        /// </summary>
        private readonly IFunctionBlockDescription _fbDescription;
        /// <summary>
        /// The current configuration. The constructor first creates an empty
        /// FunctionBlockParameter, InitializeFunctionBlock may replace it with the description's
        /// default, and only afterwards is UiParamterChanged subscribed, so the handler is attached
        /// to the object that is finally kept.
        /// </summary>
        private IFunctionBlockParameter _functionBlockParameter;
        /// <summary>
        /// The most recent clone made by Clone; the LastCloned setter casts its value to
        /// FunctionBlock, so assigning any other type throws.
        /// </summary>
        private IFunctionBlock _lastCloned;
        /// <summary>
        /// Shared container used for service lookups (plausibility, page manager, parameter
        /// provider, execution time, connection lines) and for firing global events; it is also
        /// copied to every clone.
        /// </summary>
        private readonly LogicEditorWorkItem _workItem;
        private int _tempOrder;

        private bool _executionOrderFlag;

        /// <summary>
        /// Scratch fields only: InputNumberCount and OutputNumberCount reset and rewrite them on
        /// every read, so their stored values carry no meaning between reads.
        /// </summary>
        private int _inputNumberCount;
        private int _outputNumberCount;
        /// <summary>
        /// Starts at the editor default; Draw and DrawFbInfo overwrite it for locked or unlocked
        /// block groups, and nothing shown here resets it, so the group colour stays for later
        /// draws.
        /// </summary>
        private Color _functionBlockBackgroundColor = EditorAreaSettings.FunctionBlockBackgroundColor;

        /// <summary>
        /// Null until SetMonitorProvider is called; while null the block never enters monitoring
        /// mode in Draw and the tooltip always shows the configuration text.
        /// </summary>
        private IOnlineMonitorProvider _monitorProvider;

        /// <summary>
        /// Kept in the order of the description's default inputs: list indices here are also used
        /// to index Description.DefaultInputOutput.Inputs and the Inputs of incoming parameter
        /// sets, so those lists must be at least as long.
        /// </summary>
        public IList<IConnectionPoint> InputPoints = new List<IConnectionPoint>();
        /// <summary>
        /// Kept in the order of the description's default outputs and indexed the same way against
        /// Description.DefaultInputOutput.Outputs and incoming parameter sets.
        /// </summary>
        public IList<IConnectionPoint> OutputPoints = new List<IConnectionPoint>();

        /// <summary>
        /// Vertical pitch table indexed by the number of laid-out points minus one, while entry 0
        /// also serves as the top offset of the first slot. Counts beyond its nine entries use the
        /// last entry. Example: three laid-out outputs pick index 2, a pitch of 40 before scaling.
        /// </summary>
        public static int[] GridSpaceBigPOB = { 10, 50, 40, 30, 20, 20, 16, 14, 12 };
        /// <summary>
        /// Used instead of the big table when the block is shorter than the scaled default height,
        /// as after InitializeFunctionBlock shrinks a block with fewer than five inputs and five
        /// outputs. It has five entries and is indexed the same way.
        /// </summary>
        public static int[] GridSpaceSmallPOB = { 10, 50, 30, 20, 16 };

#pragma warning disable 0612
        public static Size DefaultSafetyZone = new Size(EditorAreaSettings.SafetyZoneHorizontalDistFunctionBlocks, EditorAreaSettings.SafetyZoneVerticalDistFunctionBlocks);
#pragma warning restore 0612

        /// <summary>
        /// FunctionBlockIdentifier
        /// </summary>
        private string _functionBlockIdentifier;

        /// <summary>
        /// -1 means no number is assigned; Draw and DrawFbInfo print the number only when it is
        /// zero or more, while ToString and ItemText format it as it stands.
        /// </summary>
        private int _number = -1;

        private int _faultPresentState;
        /// <summary>
        /// Handed, together with the state monitor data, to the description when Draw builds the
        /// monitor text.
        /// </summary>
        private int _pobOnlineState;

        /// <summary>
        /// Creates a block at the origin with the default size and a new identifier. With
        /// useDefaultParameter false no points are created, so the caller must fill InputPoints and
        /// OutputPoints itself, as Clone does; with true, points and parameter come from the
        /// description.
        /// </summary>
        public FunctionBlock(LogicEditorWorkItem workItem, IFunctionBlockDescription fbDescription, bool useDefaultParameter)
        {
            this._stateMonitorData = null;
            this._fbDescription = fbDescription;

            // The configured IDs start as the description's SFB_ID and ExSFB_ID;
            // SaveTempConfiguration may replace them with staged values, and
            // FunctionBlockDescriptionFile builds its file name from them.
            this.ConfiguredFunctionBlockID = this._fbDescription.FunctionBlockInfo.SFB_ID;
            this.ConfiguredFunctionBlockSubID = this._fbDescription.FunctionBlockInfo.ExSFB_ID;

            // Change DrawCommon Initialized values
            BoundingRectangle = new Rectangle(0, 0, EditorAreaSettings.FunctionBlockWidth, EditorAreaSettings.FunctionBlockHeight);
            // These DrawCommon values must be set before InitializeFunctionBlock, which shrinks
            // the height from them and then grows it to fit the points.
            SafetyZone = DefaultSafetyZone;

            this._functionBlockParameter = new FunctionBlockParameter();

            // Each constructed block gets a new GUID string; Clone later overwrites the clone's
            // value with the source's, so a clone shares its source's identifier.
            this._functionBlockIdentifier = Guid.NewGuid().ToString();
            this._workItem = workItem;

            // Both validation switches are read once from the work item here and only have private
            // setters, so an existing block keeps the values it was created with.
            this.ShouldValidateOptionalInputs = WorkItemHelper.ShouldValidateOptionalInputs(workItem);
            this.ShouldValidateDisabledConnections = WorkItemHelper.ShouldValidateDisabledConnections(workItem);

            if (useDefaultParameter)
            {
                this.InitializeFunctionBlock();
            }
            // Subscribed last, after the parameter object may have been replaced, so UI parameter
            // changes reach the object this block actually keeps.
            this._functionBlockParameter.UiParamterChanged += FunctionBlockParamterUiParamterChanged;
        }

        /// <summary>
        /// Function gets called when Ui parameter are changed by a service.
        /// </summary>
        public virtual void FunctionBlockParamterUiParamterChanged()
        {
            // The description applies the received UI parameters to the FunctionElementRI before
            // the UIParamsReceived event is fired globally, so subscribers see the updated
            // element.
            var parameterFunctionElement = _fbDescription as IFunctionElementRiUiParameter;
            if (parameterFunctionElement != null)
            {
                parameterFunctionElement.PerformNewUiParameter(_functionBlockParameter.FunctionElementRI as IFEBase, _functionBlockParameter.UIParamsReceiveMessage);
            }

            // notify the user interface that unit parameters has changed.
            _workItem.EventTopics[GlobalEvents.UIParamsReceived].Fire(this, new DataEventArgs<IFunctionBlock>(this), _workItem, PublicationScope.Global);
        }
        /// <summary>
        /// Copies per-point settings from an edited parameter set onto the live points by index,
        /// then relays out and may grow the block. The parameter's Inputs and Outputs must have at
        /// least as many entries as the point lists. A null parameter skips both copy loops but
        /// still runs the layout and growth steps.
        /// </summary>
        public void InOutParameterChanged(IFunctionBlockInOutParamter iInOutParameter)
        {
            if (InputPoints != null && iInOutParameter != null)
            {
                for (var i = 0; i < InputPoints.Count; i++)
                {
                    var connectionPoint = (IInOutParamter)InputPoints[i];
                    // Compares the live point's current IsUsable with the incoming value; only a
                    // change from usable to unusable fires DeleteLinesConnectedWithPoint, and it
                    // fires before the flag is overwritten so the lines are removed while the
                    // point is still usable.
                    if (!((IInOutParamter)iInOutParameter.Inputs[i]).IsUsable && connectionPoint.IsUsable)
                    {
                        DataEventArgs<IConnectionPoint> eventArgs = new DataEventArgs<IConnectionPoint>(InputPoints[i]);
                        _workItem.EventTopics[GlobalEvents.DeleteLinesConnectedWithPoint].Fire(this, eventArgs, _workItem, PublicationScope.Global);
                    }
                    // Each flag is copied one by one onto the live point, so the points keep their
                    // identity and their connected lines; only Activated, IsUsable, UserComment,
                    // Icon and IsInverted change for inputs.
                    connectionPoint.Activated = iInOutParameter.Inputs[i].Activated;
                    connectionPoint.IsUsable = iInOutParameter.Inputs[i].IsUsable;
                    connectionPoint.UserComment = iInOutParameter.Inputs[i].UserComment;
                    connectionPoint.Icon = iInOutParameter.Inputs[i].Icon;
                    connectionPoint.IsInverted = iInOutParameter.Inputs[i].IsInverted;
                }
            }
            if (this.OutputPoints != null && iInOutParameter != null)
            {
                for (var i = 0; i < this.OutputPoints.Count; i++)
                {
                    var connectionPoint = (IInOutParamter)this.OutputPoints[i];
                    if (!((IInOutParamter)iInOutParameter.Outputs[i]).IsUsable && connectionPoint.IsUsable)
                    {
                        DataEventArgs<IConnectionPoint> eventArgs = new DataEventArgs<IConnectionPoint>(this.OutputPoints[i]);
                        this._workItem.EventTopics[GlobalEvents.DeleteLinesConnectedWithPoint].Fire(this, eventArgs, this._workItem, PublicationScope.Global);
                    }
                    connectionPoint.Activated = iInOutParameter.Outputs[i].Activated;
                    connectionPoint.IsUsable = iInOutParameter.Outputs[i].IsUsable;
                    connectionPoint.UserComment = iInOutParameter.Outputs[i].UserComment;
                    connectionPoint.Icon = iInOutParameter.Outputs[i].Icon;
                    connectionPoint.IsInverted = iInOutParameter.Outputs[i].IsInverted;
                    // Only outputs take TestPatternLinkId from the parameter set; DrawOutputs and
                    // DrawInputs use that id to pick the simulation colour while monitoring.
                    connectionPoint.TestPatternLinkId = iInOutParameter.Outputs[i].TestPatternLinkId;
                }
            }
            // The layout must be recomputed before the bottoms below are read, since a change in
            // activation changes which points are stacked and where.
            CalcPointPositions();

            // Growth step: the lower of the two columns' last point bottoms, plus a 5 pixel
            // margin, becomes the new height when it reaches below the block. The block only grows
            // here and is never shrunk.
            var resultBottomLeft = 0;
            var resultBottomRight = 0;

            if (InputNumberCount > 0)
            {
                // InputNumberCount ends at the last usable input, so this reads the bottom of that
                // point rather than of the last input in the list; with no usable input the left
                // bottom stays 0.
                resultBottomLeft = InputPoints[InputNumberCount - 1].BoundingRectangle.Bottom;
                var result = InputPoints[0].BoundingRectangle.Top;
            }
            if (OutputPoints.Count > 0)
            {
                resultBottomRight = OutputPoints[OutputPoints.Count - 1].BoundingRectangle.Bottom;
                var result = OutputPoints[0].BoundingRectangle.Top;
            }
            var resultBottom = Math.Max(resultBottomLeft, resultBottomRight);
            if (resultBottom > BoundingRectangle.Bottom)
            {
                BoundingRectangle = new Rectangle(BoundingRectangle.X, BoundingRectangle.Y,
                    BoundingRectangle.Width,
                    resultBottom - BoundingRectangle.Y + 5);
            }
        }

        /// <summary>
        /// Counts the inputs that take a slot in the layout: usable and either activated or wired.
        /// CalcPointPositions, the hit tests and the drawing passes use the same filter, so this
        /// equals the number of stacked input points.
        /// </summary>
        private int GetActiveInputCount()
        {
            var count = 0;
            for (var i = 0; i < this.InputPoints.Count; i++)
            {
                var inOut = (IInOutParamter)this.InputPoints[i];
                if (inOut.IsUsable)
                {
                    if (inOut.Activated || this.InputPoints[i].ConnectedLines.Count > 0)
                    {
                        count++;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Same slot count for outputs; it selects the pitch table entry for the output column,
        /// which is counted independently of the input column.
        /// </summary>
        private int GetActiveOutputCount()
        {
            var count = 0;
            for (var i = 0; i < this.OutputPoints.Count; i++)
            {
                var inOut = (IInOutParamter)this.OutputPoints[i];
                if (inOut.IsUsable)
                {
                    if (inOut.Activated || this.OutputPoints[i].ConnectedLines.Count > 0)
                    {
                        count++;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Display number of the block; Clone copies it, and -1 keeps it from being painted.
        /// </summary>
        public int Number
        {
            get
            {
                return this._number;
            }

            set
            {
                this._number = value;
            }
        }
        public ushort ConfiguredFunctionBlockID { get; set; }

        public byte ConfiguredFunctionBlockSubID { get; set; }

        // This Function Block is currently selected to set its position in a specific order when executing the logic.
        public int TempOrder
        {
            get
            {
                return this._tempOrder;
            }
            set
            {
                this._tempOrder = value;
            }
        }

        // This Function Block has an order number.
        public bool ExecutionOrderFlag
        {
            get
            {
                return this._executionOrderFlag;
            }
            set
            {
                this._executionOrderFlag = value;
            }
        }

        public IFunctionBlockDescription Description
        {
            get
            {
                return this._fbDescription;
            }
        }

        /// <summary>
        /// Rebuilds both point lists from the description's defaults, adopts its default parameter
        /// if one exists, and sizes the block. A block with fewer than five inputs and fewer than
        /// five outputs is shrunk to three quarters of its height, which also makes the layout use
        /// the small pitch table.
        /// </summary>
        private void InitializeFunctionBlock()
        {
            // Clearing first means the lists hold exactly the description's default points
            // afterwards, each created with this block as owner and its classification.
            InputPoints.Clear();
            OutputPoints.Clear();

            for (var i = 0; i < this._fbDescription.DefaultInputOutput.Inputs.Count; i++)
            {
                InputPoints.Add(new ConnectionPoint(this._fbDescription.DefaultInputOutput.Inputs[i], this, EditorAreaSettings.CLASSIFICATION_INPUT));
            }
            for (var i = 0; i < this._fbDescription.DefaultInputOutput.Outputs.Count; i++)
            {
                OutputPoints.Add(new ConnectionPoint(this._fbDescription.DefaultInputOutput.Outputs[i], this, EditorAreaSettings.CLASSIFICATION_OUTPUT));
            }

            // apply the default parameter given by the description.
            var parameter = this._fbDescription.DefaultParameter;
            // A null default parameter keeps the empty FunctionBlockParameter created in the
            // constructor.
            if (parameter != null)
            {
                this._functionBlockParameter = parameter;
            }

            if (_fbDescription.DefaultInputOutput.Inputs.Count < 5 && _fbDescription.DefaultInputOutput.Outputs.Count < 5)
            {
                // Integer division happens before the multiplication: a height of 100 becomes 100
                // / 4 * 3 = 75, and a height of 90 becomes 22 * 3 = 66.
                this.BoundingRectangle = new Rectangle(this.BoundingRectangle.X, this.BoundingRectangle.Y, this.BoundingRectangle.Width, this.BoundingRectangle.Height / 4 * 3);
            }

            // Runs after the shrink, so the height test inside picks the small table for shrunk
            // blocks.
            CalcPointPositions();

            var inputBottom = 0;
            var outputBottom = 0;
            var inputTop = 0;
            if (InputPoints.Count > 0)
            {
                inputBottom = InputPoints[InputPoints.Count - 1].BoundingRectangle.Bottom;
                inputTop = InputPoints[0].BoundingRectangle.Top;
            }
            if (OutputPoints.Count > 0)
            {
                outputBottom = OutputPoints[OutputPoints.Count - 1].BoundingRectangle.Bottom;
                inputTop = OutputPoints[0].BoundingRectangle.Top;
            }
            // Takes the lower of the two columns' last bottoms; with no points both stay 0 and the
            // block keeps its height.
            var inOutHeight = Math.Max(inputBottom, outputBottom);
            if (inOutHeight > BoundingRectangle.Bottom)
            {
                BoundingRectangle = new Rectangle(BoundingRectangle.X, BoundingRectangle.Y, BoundingRectangle.Width, inOutHeight + inputTop);
            }
        }


        /// <summary>
        /// Returns the live parameter object itself, so changes made through it affect this block
        /// directly.
        /// </summary>
        public IFunctionBlockParameter FunctionBlockConfiguration
        {
            get
            {
                return this._functionBlockParameter;
            }
        }

        /// <summary>
        /// Only stores the provider; Draw and ToolTip query it each time for IsMonitoring and
        /// IsMonitoringAvailable.
        /// </summary>
        public void SetMonitorProvider(IOnlineMonitorProvider monitorProvider)
        {
            this._monitorProvider = monitorProvider;
        }

        // return the inputDescription, inputs and outputs.
        public IFunctionBlockInOutParamter FunctionBlockInOutputs
        {
            // Builds a new snapshot on every read. For each point two copies are made: the one
            // added to Inputs or Outputs gets the description's InOutDescription, the one added to
            // the buffered list is left as constructed. Editing the snapshot does not touch the
            // live points until InOutParameterChanged copies it back.
            get
            {
                var functionBlockInOutParameter = new FunctionBlockInOutParamter();
                for (var i = 0; i < InputPoints.Count; i++)
                {
                    var tempInputParam = new InOutParamter((IInOutParamter)InputPoints[i]);
                    var tempBuffInputParam = new InOutParamter((IInOutParamter)InputPoints[i]);
                    tempInputParam.InOutDescription = Description.DefaultInputOutput.Inputs[i].InOutDescription;
                    functionBlockInOutParameter.Inputs.Add(tempInputParam);
                    functionBlockInOutParameter.BufferedInputs.Add(tempBuffInputParam);

                }
                for (var i = 0; i < OutputPoints.Count; i++)
                {
                    var tempOutputParam = new InOutParamter((IInOutParamter)OutputPoints[i]);
                    var tempBuffOutputParam = new InOutParamter((IInOutParamter)OutputPoints[i]);
                    tempOutputParam.InOutDescription = Description.DefaultInputOutput.Outputs[i].InOutDescription;
                    functionBlockInOutParameter.Outputs.Add(tempOutputParam);
                    functionBlockInOutParameter.BufferedOutputs.Add(tempBuffOutputParam);

                }

                return functionBlockInOutParameter;
            }
        }

        /// <summary>
        /// Function copy temp configuration to default configuration.
        /// </summary>
        /// <param name="functionBlockInOutParamter"></param>
        public void SaveTempConfiguration(IFunctionBlockInOutParamter functionBlockInOutParamter)
        {
            // Commits staged edits in a fixed order: the comment, the FunctionElementRI copy, the
            // configured IDs, the per-point settings through InOutParameterChanged, and finally
            // the target info of all connection lines.
            _userComment = _userCommentTemp;
            // The temp element is copied into the live element and then set to null, so a second
            // save without new edits leaves the element alone.
            if (_functionBlockParameter.TempFunctionElementRI != null)
            {
                // A description that is not IFunctionElementRI skips the copy, but the temp
                // element is still cleared below and its edits are dropped.
                var description = Description as IFunctionElementRI;
                if (description != null)
                {
                    description.CopyFunctionElementRi(_functionBlockParameter.TempFunctionElementRI, _functionBlockParameter.FunctionElementRI);
                }
                _functionBlockParameter.TempFunctionElementRI = null;
            }

            // Zero means no new ID was staged; the sub ID is only taken together with a non-zero
            // ID, so a staged sub ID alone is ignored.
            if (_functionBlockParameter.TempFunctionBlockID != 0)
            {
                ConfiguredFunctionBlockID = _functionBlockParameter.TempFunctionBlockID;
                ConfiguredFunctionBlockSubID = _functionBlockParameter.TempFunctionBlockSubID;
            }

            // Passing null here, as Clone does, skips the point copies but still relays out and
            // checks the block height.
            InOutParameterChanged(functionBlockInOutParamter);

            // Runs last so the recalculation sees the point flags just applied; the connection
            // line list provider must be registered in the work item.
            _workItem.Services.Get<IConnectionLineListProvider>().CalculateAllInputsTargetInfo();
        }

        /// <summary>
        /// Function returns temp configuration is different to block default configuration with a relevancy for CRC modifications.
        /// </summary>
        /// <param name="functionBlockInOutParamter"></param>
        /// <returns></returns>
        public bool IsTempConfigurationDifferentToSCIDRelevantConfiguration(IFunctionBlockInOutParamter functionBlockInOutParamter)
        {
            return true;
        }

        /// <summary>
        /// Function returns temp configuration is different to block default configuration with no relevancy for CRC modifications.
        /// </summary>
        /// <param name="functionBlockInOutParamter"></param>
        /// <returns></returns>
        public bool IsTempConfigurationDifferentToNonSCIDRelevantConfiguration(IFunctionBlockInOutParamter functionBlockInOutParamter)
        {
            // Only comments are compared: the staged block comment against the committed one, then
            // each point's comment against the parameter set's entry at the same index. The first
            // difference returns true; the parameter set needs an entry for every point.
            if (_userComment != _userCommentTemp)
            {
                return true;
            }

            for (int i = 0; i < InputPoints.Count; i++)
            {
                if (functionBlockInOutParamter.Inputs[i].UserComment != ((IInOutParamter)InputPoints[i]).UserComment)
                {
                    return true;
                }
            }

            for (int i = 0; i < OutputPoints.Count; i++)
            {
                if (functionBlockInOutParamter.Outputs[i].UserComment != ((IInOutParamter)OutputPoints[i]).UserComment)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reads and writes are not symmetric: set only stages text in _userCommentTemp, which
        /// becomes visible after SaveTempConfiguration. For descriptions that implement
        /// IFunctionElementRIParameter the getter returns the element's UI name instead of any
        /// committed comment.
        /// </summary>
        public string UserComment
        {
            get
            {
                var element = Description as IFunctionElementRIParameter;
                if (element == null)
                {
                    return _userComment;
                }
                else
                {
                    return element.GetUiName(FunctionBlockConfiguration.FunctionElementRI);
                }
            }

            set
            {
                _userCommentTemp = value;
            }
        }

        /// <summary>
        /// Returns the position after the last usable input, counting unusable gaps only when a
        /// usable input follows them. Example: usable, unusable, usable, unusable gives 1, then a
        /// pending gap of 1, then 2 + 1 = 3, and the trailing gap is dropped. All unusable gives 0.
        /// </summary>
        public int InputNumberCount
        {
            get
            {
                _inputNumberCount = 0;
                var inputHasNoNumberCount = 0;
                for (var i = 0; i < InputPoints.Count; i++)
                {
                    if (((IInOutParamter)InputPoints[i]).IsUsable)
                    {
                        _inputNumberCount++;
                        _inputNumberCount += inputHasNoNumberCount;
                        inputHasNoNumberCount = 0;
                    }
                    else
                    {
                        inputHasNoNumberCount++;
                    }
                }

                return _inputNumberCount;
            }
        }


        public int InputListNumberCount
        {
            get
            {
                return this.InputPoints.Count;
            }
        }

        /// <summary>
        /// Asks the source point for its TargetInfo routing data; the as-cast yields null when that
        /// data is missing or of another type.
        /// </summary>
        public LogicEditorTypes.TargetRoutingInfoClass GetTargetRoutingInfo(IConnectionPoint sourcePoint)
        {
            return sourcePoint.GetTargetData(LogicEditorTypes.RoutingInfoType.TargetInfo)
                as LogicEditorTypes.TargetRoutingInfoClass;
        }

        /// <summary>
        /// The bound is InputNumberCount, not the list length, so an index past the last usable
        /// input returns an empty string.
        /// </summary>
        public string GetInputAddressUserComment(int inputNumber)
        {
            return inputNumber < InputNumberCount ? ((IInOutParamter)InputPoints[inputNumber]).UserComment : "";
        }

        /// <summary>
        /// classification picks the list and inputNumber is used as the index for outputs too; any
        /// classification other than input or output returns null.
        /// </summary>
        public IConnectionPoint GetConnectionPoint(int classification, int inputNumber)
        {
            if (classification == EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                return GetInputPoint(inputNumber);
            }
            else if (classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
            {
                return GetOutputPoint(inputNumber);
            }
            else
            {
                return null;
            }
        }

        public IConnectionPoint GetInputPoint(int inputNumber)
        {
            return (inputNumber < InputPoints.Count) ? InputPoints[inputNumber] : null;
        }

        /// <summary>
        /// Like InputNumberCount, but fault-present outputs are skipped entirely: they neither
        /// count nor close a pending gap. Example: usable, fault-present, unusable, usable gives 1,
        /// then nothing, then a gap of 1, then 2 + 1 = 3.
        /// </summary>
        public int OutputNumberCount
        {
            get
            {
                _outputNumberCount = 0;
                var outputHasNoNumberCount = 0;
                for (var i = 0; i < OutputPoints.Count; i++)
                {
                    if (((IInOutParamter)OutputPoints[i]).IsUsable && ((IInOutParamter)OutputPoints[i]).IsFaultPresent == false)
                    {
                        _outputNumberCount++;
                        _outputNumberCount += outputHasNoNumberCount;
                        outputHasNoNumberCount = 0;
                    }
                    else
                    {
                        if (((IInOutParamter)OutputPoints[i]).IsFaultPresent == false)
                        {
                            outputHasNoNumberCount++;
                        }
                    }
                }

                return _outputNumberCount;
            }
        }
        public int OutputListNumberCount
        {
            get
            {
                return this.OutputPoints.Count;
            }
        }

        public IEnumerable<IConnectionPoint> Inputs
        {
            get
            {
                return this.InputPoints;
            }
        }

        /// <summary>
        /// Filtered lazily on each enumeration, so it reflects the Activated flags at that moment;
        /// unlike the layout, a wired but deactivated point is not included.
        /// </summary>
        public IEnumerable<IConnectionPoint> ActiveInputs
        {
            get
            {
                return this.Inputs.Where(input => ((IInOutParamter)input).Activated);
            }
        }


        public IEnumerable<IConnectionPoint> Outputs
        {
            get
            {
                return this.OutputPoints;
            }
        }

        /// <summary>
        /// Same lazy filter on the outputs; it ignores IsUsable and wiring.
        /// </summary>
        public IEnumerable<IConnectionPoint> ActiveOutputs
        {
            get
            {
                return this.Outputs.Where(input => ((IInOutParamter)input).Activated);
            }
        }

        /// <summary>
        /// The bound is OutputNumberCount, which can be smaller than the list when fault-present
        /// outputs or trailing unusable outputs exist.
        /// </summary>
        public string GetOutputAddressUserComment(int outputNumber)
        {
            return outputNumber < this.OutputNumberCount ? ((IInOutParamter)this.OutputPoints[outputNumber]).UserComment : "";
        }

        /// <summary>
        /// Plain indices are tried first. Only a number past the end that equals
        /// FaultPresentPosition searches for the first output flagged IsFaultPresent; anything
        /// else, or no flagged output, returns null.
        /// </summary>
        public IConnectionPoint GetOutputPoint(int outputNumber)
        {
            if (outputNumber < OutputPoints.Count)
            {
                return OutputPoints[outputNumber];
            }

            if (outputNumber == EditorAreaSettings.FaultPresentPosition)
            {
                for (var i = 0; i < OutputPoints.Count; i++)
                {
                    if (((IInOutParamter)OutputPoints[i]).IsFaultPresent)
                    {
                        return OutputPoints[i];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Outputs are searched first and a fault-present output reports FaultPresentOffset instead
        /// of its index, matching the sentinel handling in GetOutputPoint. Points are matched by
        /// reference, and an unknown point returns -1.
        /// </summary>
        public int GetConnectionPointPosition(IConnectionPoint iConnectPoint)
        {
            for (var i = 0; i < OutputPoints.Count; i++)
            {
                if (OutputPoints[i] == iConnectPoint)
                {
                    if (((IInOutParamter)iConnectPoint).IsFaultPresent)
                        return EditorAreaSettings.FaultPresentOffset;
                    else
                        return i;
                }
            }

            for (var i = 0; i < InputPoints.Count; i++)
            {
                if (InputPoints[i] == iConnectPoint)
                {
                    return i;
                }
            }

            return -1;
        }



        /// <summary>
        /// gets or sets the functionBlockIdentifier
        /// </summary>
        public string FunctionBlockIdentifier
        {
            get
            {
                return this._functionBlockIdentifier;
            }

            set
            {
                this._functionBlockIdentifier = value;
            }
        }

        public int FaultPresentState
        {
            get
            {
                return this._faultPresentState;
            }

            set
            {
                this._faultPresentState = value;
            }
        }

        public int PobOnlineState
        {
            get
            {
                return this._pobOnlineState;
            }

            set
            {
                this._pobOnlineState = value;
            }
        }

        /// <summary>
        /// Builds the hover text from the description's report of configured parameters, preceded
        /// by IDs, revision and execution time in debug mode. When a monitor provider is set and
        /// reports monitoring available, that text is discarded, and while monitoring only the
        /// online status line is shown.
        /// </summary>
        public virtual string ToolTip
        {
            get
            {
                // The report may be null, in which case a no-parameter hint from the resources is
                // shown instead of key and value lines.
                System.Collections.Specialized.NameValueCollection configParameter = _fbDescription.GetConfiguredParameterForReport(this);

                StringBuilder stringBuilder = new StringBuilder();

                if (EditorAreaSettings.UseDebugMode)
                {
                    stringBuilder.AppendLine("FunctionBlock ID: " + ConfiguredFunctionBlockID.ToString());
                    stringBuilder.AppendLine("Extended FunctionBlock ID: " + ConfiguredFunctionBlockSubID.ToString());
                    stringBuilder.AppendLine("Revision: " + Description.FunctionBlockInfo.Revision?.ToString());
                    stringBuilder.AppendLine("Execution Time: " + Description.FunctionBlockInfo.MaxExetime.ToString());
                    stringBuilder.AppendLine("");
                }

                if (configParameter != null)
                {
                    for (int i = 0; i < configParameter.Count; i++)
                    {
                        // Keys and values are paired by index and each line ends with CR LF,
                        // giving one "key: value" line per configured parameter.
                        stringBuilder.Append(configParameter.Keys[i]);
                        stringBuilder.Append(": ");
                        stringBuilder.Append(configParameter[i]);
                        stringBuilder.Append("\r\n");
                    }
                }
                else
                {
                    stringBuilder.Append(ResourceHelper.cl0AppGenLeEditorAreaFunctionBlockHintNoParamter);
                }

                if (_monitorProvider != null)
                {
                    if (_monitorProvider.IsMonitoringAvailable)
                    {
                        // Replacing the builder drops everything written so far; when monitoring
                        // is available but not running, the tooltip ends up empty.
                        stringBuilder = new StringBuilder();
                    }
                    if (_monitorProvider.IsMonitoring)
                    {
                        // IsFeOnlineError is only read here to choose between two literal texts
                        // appended after the localized status label.
                        var monitoringText = IsFeOnlineError ? "Error" : "No Error";
                        stringBuilder.Append(ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatus);
                        stringBuilder.Append(" = ");
                        stringBuilder.Append(monitoringText);
                    }
                }

                return stringBuilder.ToString();
            }
        }

        /// <summary>
        /// Each read asks the work item to create a new converter, so two reads return two separate
        /// instances.
        /// </summary>
        public FastShutOffConfigurationConverter FastShutOffConverter
        {
            get { return _workItem.CreateNew<FastShutOffConfigurationConverter>(); }
        }

        public WorkItem WorkItem
        {
            get { return this._workItem; }
        }

        /// <summary>
        /// Example: ID 12 and sub ID 3 give a file named 12_3.xml inside the configured description
        /// directory.
        /// </summary>
        public string FunctionBlockDescriptionFile
        {
            get
            {
                return Path.Combine(GlobalSettings.Default.FunctionBlockDescriptionFileDirectory, this.ConfiguredFunctionBlockID.ToString() + "_" + this.ConfiguredFunctionBlockSubID.ToString() + ".xml");
            }
        }

        public bool IsFeOnlineError { get; set; }

        public bool ShouldValidateOptionalInputs { get; private set; }
        public bool ShouldValidateDisabledConnections { get; private set; }

        public NameValueCollection TooltipParamValues
        {
            get { return _tooltipParamValues; }
            set { _tooltipParamValues = value; }
        }

        public int? FixedNumber { get; set; }

        /// <summary>
        /// Update the inputs and outputs of the Function Block.
        /// </summary>
        public void UpdateFunctionBlockVisualStyle()
        {
            // Only extended descriptions can change point images: they write into a fresh
            // snapshot, which InOutParameterChanged then pushes back, reapplying the other point
            // settings unchanged and recomputing the layout.
            if (Description is IFunctionBlockDescriptionEx)
            {
                IFunctionBlockInOutParamter ioParameter = FunctionBlockInOutputs;
                ((IFunctionBlockDescriptionEx)Description).UpdateInputsOutputsImages(FunctionBlockConfiguration, ioParameter);

                // update the function block views.
                InOutParameterChanged(ioParameter);
            }
        }

        /// <summary>
        /// Returns null when there is no work item or no IExecutionTimeProvider; ParameterValid
        /// passes that null on to the plausibility object.
        /// </summary>
        private ExecutionTimeInfo CalculateExecutionTime()
        {
            if (_workItem != null)
            {
                var executionTimeProvider = _workItem.Services.Get<IExecutionTimeProvider>();
                if (executionTimeProvider != null)
                {
                    return executionTimeProvider.Calculate();
                }
            }
            return null;

        }

        private byte[] _stateMonitorData = null;
        public byte[] StateMonitorData
        {
            get
            {
                return _stateMonitorData;
            }
            set
            {
                _stateMonitorData = value;
            }
        }

        /// <summary>
        /// Typed as object for the interface, but only a FunctionBlock can be stored; the getter
        /// returns the block from the most recent Clone call.
        /// </summary>
        public object LastCloned
        {
            get
            {
                return _lastCloned;
            }
            set
            {
                _lastCloned = (FunctionBlock)value;
            }
        }

        public Color FunctionBlockBackgroundColor
        {
            get
            {
                return _functionBlockBackgroundColor;
            }

            set
            {
                _functionBlockBackgroundColor = value;
            }
        }

        private NameValueCollection _tooltipParamValues;
        /// <summary>
        /// _userComment holds the committed comment and _userCommentTemp the staged one; both start
        /// empty, so a new block reports no comment change.
        /// </summary>
        private string _userComment = "";
        private string _userCommentTemp = "";
        #region IScaling Members

        /// <summary>
        /// Get the current icon for the function block.
        /// </summary>
        public Image ItemIcon
        {
            get { return this.Description.FunctionBlockInfo.Icon; }
        }

        /// <summary>
        /// Get the current text for the function block.
        /// </summary>
        public string ItemText
        {
            // Formats the description name and the current Number with a resource template; -1 is
            // formatted as it stands.
            get { return StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeFunctionBlockTargetTextDescription, Description.FunctionBlockInfo.Name, Number); }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Function clone the function block into a new one and returns this as a generic object.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The layout is refreshed first so the point clones and the copied BoundingRectangle
            // reflect current positions.
            CalcPointPositions();

            // Built without defaults, so the clone starts with empty point lists and its own
            // freshly created parameter object.
            var clonedFunctionBlock = new FunctionBlock(_workItem, _fbDescription, false);
            // Recorded before the clone is filled, so LastCloned already refers to this new block
            // while it is being set up.
            _lastCloned = clonedFunctionBlock;

            // Setting UserComment only stages the text; SaveTempConfiguration(null) commits it,
            // applies no point settings and recalculates connection target info through the work
            // item.
            clonedFunctionBlock.UserComment = this._userComment;
            clonedFunctionBlock.SaveTempConfiguration(null);

            clonedFunctionBlock.Number = Number;
            clonedFunctionBlock.PageNumber = PageNumber;
            // The clone's FunctionElementRI is replaced by the result of the source element's
            // Clone; the element must implement ICloneable or the cast throws.
            clonedFunctionBlock.FunctionBlockConfiguration.FunctionElementRI = ((ICloneable)FunctionBlockConfiguration.FunctionElementRI).Clone();

            // Points are cloned one by one in list order, so the clone keeps the index alignment
            // with the description that labels and parameter copies rely on.
            clonedFunctionBlock.OutputPoints.Clear();
            for (var i = 0; i < this.OutputPoints.Count; i++)
            {
                var cloned = (IConnectionPoint)this.OutputPoints[i].Clone();
                clonedFunctionBlock.OutputPoints.Add(cloned);
            }
            clonedFunctionBlock.InputPoints.Clear();
            for (var i = 0; i < this.InputPoints.Count; i++)
            {
                var cloned = (IConnectionPoint)this.InputPoints[i].Clone();
                clonedFunctionBlock.InputPoints.Add(cloned);
            }
            // The identifier is copied, so source and clone share one FunctionBlockIdentifier.
            clonedFunctionBlock.FunctionBlockIdentifier = _functionBlockIdentifier;
            clonedFunctionBlock.GridPosition = this.GridPosition;
            clonedFunctionBlock.GridProvider = this.GridProvider;
            clonedFunctionBlock.ScaleFactor = this.ScaleFactor;
            clonedFunctionBlock.Position = this.Position;
            clonedFunctionBlock.BoundingRectangle = this.BoundingRectangle;
            clonedFunctionBlock.ConfiguredFunctionBlockID = this.ConfiguredFunctionBlockID;
            clonedFunctionBlock.ConfiguredFunctionBlockSubID = this.ConfiguredFunctionBlockSubID;
            clonedFunctionBlock.FixedNumber = this.FixedNumber;
           
            return clonedFunctionBlock;
        }

        #endregion

        /// <summary>
        /// True when the point lies in the hit zone of any laid-out output or input, with outputs
        /// tested first. A zone is the point rectangle at twice its width and extended by half the
        /// stacking pitch above and below, the pitch capped at three point widths. Output zones
        /// extend to the right of the point, input zones to the left.
        /// </summary>
        public bool IsHitOnConnectionPoint(Point point)
        {
            // The count is at least 1 whenever a zone below is computed, because the point being
            // tested is itself counted, so the table index activeOutput - 1 is never negative
            // there.
            int activeOutput = GetActiveOutputCount();
            for (var i = 0; i < this.OutputPoints.Count; i++)
            {
                if (((IInOutParamter)this.OutputPoints[i]).IsUsable)
                {
                    if (((IInOutParamter)this.OutputPoints[i]).Activated || this.OutputPoints[i].ConnectedLines.Count != 0)
                    {
                        var hitPoint = (ConnectionPoint)this.OutputPoints[i];

                        // The pitch comes from the same tables as in CalcPointPositions, scaled by
                        // ScaleFactor. Example at scale 1 with two laid-out outputs: index 1 gives
                        // 50.
                        int gridSpace = (int)((int)GridSpaceBigPOB.GetValue(GridSpaceBigPOB.Length - 1) * ScaleFactor);
                        if (activeOutput <= GridSpaceBigPOB.Length)
                            gridSpace = (int)((int)GridSpaceBigPOB.GetValue(activeOutput - 1) * ScaleFactor);

                        // For blocks shorter than the scaled default height the small table
                        // replaces the big one, as in the layout.
                        if (BoundingRectangle.Height < (int)(EditorAreaSettings.FunctionBlockHeight * ScaleFactor))
                            gridSpace = (int)GridSpaceSmallPOB.GetValue(activeOutput - 1);

                        // Cap example: a point 10 pixels wide limits the pitch to 30, so a pitch
                        // of 50 becomes 30 and the zone reaches 15 pixels above and below the
                        // point.
                        if (gridSpace > ((ConnectionPoint)this.OutputPoints[i]).BoundingRectangle.Width * 3)
                            gridSpace = ((ConnectionPoint)this.OutputPoints[i]).BoundingRectangle.Width * 3;

                        var hitZone = new Rectangle(hitPoint.BoundingRectangle.X,
                            hitPoint.BoundingRectangle.Y - gridSpace / 2,
                            hitPoint.BoundingRectangle.Width * 2,
                            hitPoint.BoundingRectangle.Height + gridSpace);
                        if (hitZone.Contains(point))
                        {
                            return true;
                        }
                    }
                }
            }

            // The input column is tested the same way with its own slot count, the zone shifted
            // one point width to the left.
            int activeInput = GetActiveInputCount();
            for (var i = 0; i < this.InputPoints.Count; i++)
            {
                if (((IInOutParamter)this.InputPoints[i]).IsUsable)
                {
                    if (((IInOutParamter)this.InputPoints[i]).Activated || this.InputPoints[i].ConnectedLines.Count != 0)
                    {
                        int gridSpace = (int)((int)GridSpaceBigPOB.GetValue(GridSpaceBigPOB.Length - 1) * ScaleFactor);
                        if (activeInput <= GridSpaceBigPOB.Length)
                            gridSpace = (int)((int)GridSpaceBigPOB.GetValue(activeInput - 1) * ScaleFactor);

                        if (BoundingRectangle.Height < (int)(EditorAreaSettings.FunctionBlockHeight * ScaleFactor))
                            gridSpace = (int)((int)GridSpaceSmallPOB.GetValue(activeInput - 1) * ScaleFactor);

                        if (gridSpace > ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Width * 3)
                            gridSpace = ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Width * 3;

                        var hitZone = new Rectangle(((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.X - ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Width,
                            ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Y - gridSpace / 2,
                            ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Width * 2,
                            ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Height + gridSpace);
                        if (hitZone.Contains(point))
                        {
                            return true;
                        }

                    }
                }
            }
            return false;
        }
            
        /// <summary>
        /// Uses the same zones and test order as IsHitOnConnectionPoint, returning the center of
        /// the first hit point.
        /// </summary>
        public Point? GetMiddleOfConnectionPoint(Point point)
        {
            int activeOutput = GetActiveOutputCount();
            for (var i = 0; i < this.OutputPoints.Count; i++)
            {
                if (((IInOutParamter)this.OutputPoints[i]).IsUsable)
                {
                    if (((IInOutParamter)this.OutputPoints[i]).Activated || this.OutputPoints[i].ConnectedLines.Count != 0)
                    {
                        int gridSpace = (int)((int)GridSpaceBigPOB.GetValue(GridSpaceBigPOB.Length - 1) * ScaleFactor);
                        if (activeOutput <= GridSpaceBigPOB.Length)
                            gridSpace = (int)((int)GridSpaceBigPOB.GetValue(activeOutput - 1) * ScaleFactor);

                        if (BoundingRectangle.Height < (int)(EditorAreaSettings.FunctionBlockHeight * ScaleFactor))
                            gridSpace = (int)GridSpaceSmallPOB.GetValue(activeOutput - 1);

                        if (gridSpace > ((ConnectionPoint)this.OutputPoints[i]).BoundingRectangle.Width * 3)
                            gridSpace = ((ConnectionPoint)this.OutputPoints[i]).BoundingRectangle.Width * 3;

                        var hitZone = new Rectangle(((ConnectionPoint)this.OutputPoints[i]).BoundingRectangle.X,
                            ((ConnectionPoint)this.OutputPoints[i]).BoundingRectangle.Y - gridSpace / 2,
                            ((ConnectionPoint)this.OutputPoints[i]).BoundingRectangle.Width * 2,
                            ((ConnectionPoint)this.OutputPoints[i]).BoundingRectangle.Height + gridSpace);
                        if (hitZone.Contains(point))
                        {
                            return this.OutputPoints[i].GetCenterPoint();
                        }
                    }
                }
            }

            int activeInput = GetActiveInputCount();
            for (var i = 0; i < this.InputPoints.Count; i++)
            {
                if (((IInOutParamter)this.InputPoints[i]).IsUsable)
                {
                    if (((IInOutParamter)this.InputPoints[i]).Activated || this.InputPoints[i].ConnectedLines.Count != 0)
                    {
                        int gridSpace = (int)((int)GridSpaceBigPOB.GetValue(GridSpaceBigPOB.Length - 1) * ScaleFactor);
                        if (activeInput <= GridSpaceBigPOB.Length)
                            gridSpace = (int)((int)GridSpaceBigPOB.GetValue(activeInput - 1) * ScaleFactor);

                        if (BoundingRectangle.Height < (int)(EditorAreaSettings.FunctionBlockHeight * ScaleFactor))
                            gridSpace = (int)((int)GridSpaceSmallPOB.GetValue(activeInput - 1) * ScaleFactor);

                        if (gridSpace > ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Width * 3)
                            gridSpace = ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Width * 3;

                        var hitZone = new Rectangle(((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.X - ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Width,
                            ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Y - gridSpace / 2,
                            ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Width * 2,
                            ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Height + gridSpace);
                        if (hitZone.Contains(point))
                        {
                            return this.InputPoints[i].GetCenterPoint();
                        }

                    }
                }
            }
            // With no hit this returns (-1, -1) rather than null, so callers must compare against
            // that value to detect a miss.
            return new Point(-1, -1);
        }

        /// <summary>
        /// Uses the same zones and test order again, returning the hit point itself or null. The
        /// three hit methods each compute the zones on their own, so a zone change has to be made
        /// in all three to keep them agreeing.
        /// </summary>
        public IConnectionPoint GetConnectionPoint(Point point)
        {
            int activeOutput = GetActiveOutputCount();
            for (var i = 0; i < this.OutputPoints.Count; i++)
            {
                if (((IInOutParamter)this.OutputPoints[i]).IsUsable)
                {
                    if (((IInOutParamter)this.OutputPoints[i]).Activated || this.OutputPoints[i].ConnectedLines.Count != 0)
                    {
                        int gridSpace = (int)((int)GridSpaceBigPOB.GetValue(GridSpaceBigPOB.Length - 1) * ScaleFactor);
                        if (activeOutput <= GridSpaceBigPOB.Length)
                            gridSpace = (int)((int)GridSpaceBigPOB.GetValue(activeOutput - 1) * ScaleFactor);

                        if (BoundingRectangle.Height < (int)(EditorAreaSettings.FunctionBlockHeight * ScaleFactor))
                            gridSpace = (int)GridSpaceSmallPOB.GetValue(activeOutput - 1);

                        if (gridSpace > ((ConnectionPoint)this.OutputPoints[i]).BoundingRectangle.Width * 3)
                            gridSpace = ((ConnectionPoint)this.OutputPoints[i]).BoundingRectangle.Width * 3;

                        var hitZone = new Rectangle(((ConnectionPoint)this.OutputPoints[i]).BoundingRectangle.X,
                            ((ConnectionPoint)this.OutputPoints[i]).BoundingRectangle.Y - gridSpace / 2,
                            ((ConnectionPoint)this.OutputPoints[i]).BoundingRectangle.Width * 2,
                            ((ConnectionPoint)this.OutputPoints[i]).BoundingRectangle.Height + gridSpace);
                        if (hitZone.Contains(point))
                        {
                            return this.OutputPoints[i];
                        }
                    }
                }
            }

            int activeInput = GetActiveInputCount();
            for (var i = 0; i < this.InputPoints.Count; i++)
            {
                if (((IInOutParamter)this.InputPoints[i]).IsUsable)
                {
                    if (((IInOutParamter)this.InputPoints[i]).Activated || this.InputPoints[i].ConnectedLines.Count != 0)
                    {
                        int gridSpace = (int)((int)GridSpaceBigPOB.GetValue(GridSpaceBigPOB.Length - 1) * ScaleFactor);
                        if (activeInput <= GridSpaceBigPOB.Length)
                            gridSpace = (int)((int)GridSpaceBigPOB.GetValue(activeInput - 1) * ScaleFactor);

                        if (BoundingRectangle.Height < (int)(EditorAreaSettings.FunctionBlockHeight * ScaleFactor))
                            gridSpace = (int)((int)GridSpaceSmallPOB.GetValue(activeInput - 1) * ScaleFactor);

                        if (gridSpace > ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Width * 3)
                        {
                            gridSpace = ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Width * 3;
                        }

                        var hitZone = new Rectangle(((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.X - ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Width,
                            ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Y - gridSpace / 2,
                            ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Width * 2,
                            ((ConnectionPoint)this.InputPoints[i]).BoundingRectangle.Height + gridSpace);
                        if (hitZone.Contains(point))
                        {
                            return this.InputPoints[i];
                        }

                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Outputs first, then inputs, copied into a new list; adding to or removing from the
        /// result leaves the block's own lists untouched.
        /// </summary>
        public IList<IConnectionPoint> GetConnectionPointList()
        {
            IList<IConnectionPoint> result = new List<IConnectionPoint>();
            for (var i = 0; i < this.OutputPoints.Count; i++)
            {
                result.Add(this.OutputPoints[i]);
            }

            for (var i = 0; i < this.InputPoints.Count; i++)
            {
                result.Add(this.InputPoints[i]);
            }
            return result;
        }

        /// <summary>
        /// Rescales the block's size and position, then each point's size; point positions are not
        /// recomputed here and follow from the next CalcPointPositions.
        /// </summary>
        public void SetScaleFactor(float scaleFactor)
        {
            this.ScaleFactor = scaleFactor;

            this.CalcScaledDimension();
            this.CalcScaledPosition();

            for (var i = 0; i < this.InputPoints.Count; i++)
            {
                this.InputPoints[i].ScaleFactor = scaleFactor;
                this.InputPoints[i].CalcScaledDimension();
            }

            for (var i = 0; i < this.OutputPoints.Count; i++)
            {
                this.OutputPoints[i].ScaleFactor = scaleFactor;
                this.OutputPoints[i].CalcScaledDimension();
            }
        }

        /// <summary>
        /// Example: a description named AND with Number 4 gives AND[4].
        /// </summary>
        public override string ToString()
        {
            return StringHelper.SafeFormat(Description.FunctionBlockInfo.Name + "[{0}]", this.Number);
        }

        /// <summary>
        /// Paints one block in layers: shadow, background, fault tint, raised border, group lock
        /// icon, outputs and inputs, base decorations, number, icon, monitor text and comment.
        /// Monitoring applies only on screen, never on printouts. The layout is recomputed partway
        /// through, so the drawn points and later hit tests use the same positions.
        /// </summary>
        public void Draw(Graphics g, bool isPrintOut, bool showRestrictions)
        {
            // IsMonitoring is reset on every draw and becomes true only when a provider is set,
            // this is not a printout and the provider is monitoring.
            IsMonitoring = false;
            var showInOutDescription = false;
            // Input and output labels are shown only when the parameter provider is registered and
            // asks for them; otherwise labels are skipped.
            var editorAreaPageParameterProvider = this._workItem.Services.Get<IEditorAreaParameterProvider>();
            if (editorAreaPageParameterProvider != null)
            {
                showInOutDescription = editorAreaPageParameterProvider.ShowItemsInOutDescriptionInView;
            }
            if (this._monitorProvider != null)
            {
                if (!isPrintOut)
                {
                    if (_monitorProvider.IsMonitoring)
                    {
                        IsMonitoring = true;
                    }
                }
            }
            // Non-null only for blocks that are also function block groups, with a registered page
            // manager and an editor page parameter for the group's GUID.
            LogicEditorPageType? pageType = GetPageTypeForFBBlockGroup();

            // The group colour is stored in FunctionBlockBackgroundColor rather than used only for
            // this draw, so it persists into later draws.
            if (pageType == LogicEditorPageType.Locked)
            {
                FunctionBlockBackgroundColor = EditorAreaSettings.EditorViewBackgroundColorGroupedFunctionBlock;
            }
            else if (pageType == LogicEditorPageType.Unlocked)
            {
                FunctionBlockBackgroundColor = EditorAreaSettings.EditorViewBackgroundColorGroupedFunctionBlockEditingMode;
            }
            // The shadow is filled before the body so the body covers it and only its offset part
            // stays visible.
            using (var shadowBrush = new SolidBrush(EditorAreaSettings.ShadowColor))
            {
                g.FillRectangle(shadowBrush, ShadowRectangle);
            }
            using (var boundingBrush = new SolidBrush(FunctionBlockBackgroundColor))
            {
                g.FillRectangle(boundingBrush, BoundingRectangle);
            }

            if (!IsMonitoring)
            {
                // Offline, a printout with restrictions shown gets the fault tint on bad wiring or
                // any non-Valid parameter state, Incompatible included; on screen only bad wiring
                // or Invalid tint the block. Each ParameterValid read runs the UI, CRC and
                // plausibility checks again.
                if ((isPrintOut && showRestrictions && (!InOutValid || ParameterValid != PlausibilityState.Valid))
                    || (!isPrintOut && (!InOutValid || ParameterValid == PlausibilityState.Invalid)))
                {
                    using (var faultBrush = new SolidBrush(EditorAreaSettings.FunctionBlockFaultPresentBackgroundColor))
                    {
                        g.FillRectangle(faultBrush, BoundingRectangle);
                    }
                }
            }

            // While monitoring, the tint follows the online error flag instead of the offline
            // checks.
            if (IsMonitoring && IsFeOnlineError)
            {
                using (var faultBrush = new SolidBrush(EditorAreaSettings.FunctionBlockFaultPresentBackgroundColor))
                {
                    g.FillRectangle(faultBrush, BoundingRectangle);
                }
            }

            // The border is drawn after the fill and tint so they do not cover it.
            ControlPaint.DrawBorder3D(g, BoundingRectangle, Border3DStyle.Raised, Border3DSide.All);

            DrawFBGroupLockSymbol(g, pageType);

            // Must run before the points are drawn; any change in activation or wiring since the
            // last layout takes effect here.
            CalcPointPositions();

            // Function drawing with its values.
            var drawnInHeight = DrawOutputs(g, isPrintOut, showRestrictions, showInOutDescription);
            // drawnInHeight is an x position from the output pass and drawnOutHeight one from the
            // input pass; the monitor text below fills the horizontal span between them.
            var drawnOutHeight = DrawInputs(g, isPrintOut, showRestrictions, showInOutDescription);

            base.Draw(g, isPrintOut, showRestrictions);

            // By default the icon starts a tenth of the height below the top; a drawn number moves
            // it to 5 scaled pixels below the number.
            var imageYPos = Position.Y + BoundingRectangle.Height / 10;
            if (this.Number >= 0)
            {
                using (var stringFormat = new StringFormat { Alignment = StringAlignment.Center })
                {
                    using (var funcFont = new Font("Arial", 7 * ScaleFactor))
                    {
                        var sizef = g.MeasureString(this.Number.ToString(), funcFont);

                        var fbNumberPoint = new Rectangle(
                            BoundingRectangle.X + (BoundingRectangle.Width - (int)sizef.Width) / 2,
                            BoundingRectangle.Y + 2, (int)sizef.Width + 1, (int)sizef.Height);
                        g.DrawString(
                            this.Number.ToString(), funcFont, Brushes.Black, fbNumberPoint,
                            stringFormat);
                        imageYPos = fbNumberPoint.Bottom + (int)(5 * ScaleFactor);
                    }
                }
            }

            if (_fbDescription.FunctionBlockInfo.Icon != null)
            {
                // The icon is drawn square, its width used for both sides, scaled and centered on
                // the block's width.
                IconRectangle = new Rectangle(
                    Position.X + BoundingRectangle.Width / 2 - (int)(_fbDescription.FunctionBlockInfo.Icon.Width * ScaleFactor / 2),
                    imageYPos, (int)(_fbDescription.FunctionBlockInfo.Icon.Width * ScaleFactor),
                    (int)(_fbDescription.FunctionBlockInfo.Icon.Width * ScaleFactor));
                g.DrawImage(_fbDescription.FunctionBlockInfo.Icon, IconRectangle);
            }

            // Monitor text appears only while monitoring and only for descriptions that can turn
            // the raw state data and POB state into text.
            if (IsMonitoring && this.Description is IFunctionBlockStateMonitoring)
            {
                var monitorText = ((IFunctionBlockStateMonitoring)this.Description).GetMonitorDataAsString(_stateMonitorData, PobOnlineState);
                // The text box runs from 2 pixels below the icon to 8 pixels above the block
                // bottom, which is why the icon must be drawn first to set IconRectangle.
                var monitorTextArea = new Rectangle(drawnOutHeight, IconRectangle.Bottom + 2, drawnInHeight - drawnOutHeight, BoundingRectangle.Bottom - IconRectangle.Bottom - 8);
                using (var stringFormat = new StringFormat { Alignment = StringAlignment.Center })
                {
                    using (var surroundFont = new Font("Arial", 7 * ScaleFactor))
                    {
                        g.DrawString(monitorText, surroundFont, Brushes.Black, monitorTextArea, stringFormat);
                    }
                }
            }

            // The comment is drawn last, below the shadow, so nothing else covers it.
            DrawComment(g);
        }

        /// <summary>
        /// Each lookup step that fails returns null, which callers treat as no group styling.
        /// </summary>
        private LogicEditorPageType? GetPageTypeForFBBlockGroup()
        {
            var functionBlockGroup = this as IFunctionBlockGroup;
            if (functionBlockGroup == null)
            {
                return null;
            }

            var pageManager = this._workItem.Services.Get<IPageManager>();
            if (pageManager == null)
            {
                return null;
            }

            var groupPageParameter = pageManager.GetEditorAreaView(functionBlockGroup.FunctionBlockGroupGUID) as IEditorPageParameter;
            if (groupPageParameter == null)
            {
                return null;
            }

            return groupPageParameter.PageMode;
        }

        /// <summary>
        /// Draws the lock or unlock icon near the top right corner, except during preview drawing
        /// or when the page type is neither mode.
        /// </summary>
        private void DrawFBGroupLockSymbol(Graphics g, LogicEditorPageType? pageType)
        {
            if (PreviewDraw)
            {
                return;
            }

            Image icon;
            if (pageType == LogicEditorPageType.Locked)
            {
                icon = ImageResourceHelper.FunctionBlockGroup_Locked;
            }
            else if (pageType == LogicEditorPageType.Unlocked)
            {
                icon = ImageResourceHelper.FunctionBlockGroup_Unlocked;
            }
            else
            {
                return;
            }

            // The finally block disposes the icon even if drawing throws, so each image read from
            // the resource helper is used for one draw only.
            try
            {
                g.DrawImage(icon,
                    Position.X + BoundingRectangle.Width - 5 - icon.Width,
                    Position.Y + 5,
                    (int)(icon.Width * ScaleFactor),
                    (int)(icon.Width * ScaleFactor));
            }
            finally
            {
                icon.Dispose();
            }
        }

        /// <summary>
        /// Draws each laid-out output with its state icon and label to the right of the block.
        /// Returns the x just left of the last drawn icon, or the right edge minus 5 when no icon
        /// was drawn. Labels appear only when tag names are shown and are cut to 32 characters.
        /// </summary>
        private int DrawOutputs(Graphics g, bool isPrintOut, bool showRestrictions, bool showInOutTagnames)
        {
            var drawnHeight = BoundingRectangle.Left + BoundingRectangle.Width - 5;

            if (this.OutputPoints.Count == 0)
            {
                return drawnHeight;
            }

            // Preview drawing uses an 8 point font instead of 7, both multiplied by ScaleFactor.
            var fontSize = PreviewDraw ? (8f * ScaleFactor) : (7 * ScaleFactor);
            using (var surroundFont = new Font("Arial", fontSize))
            {
                using (var surroundFormat = new StringFormat { Alignment = StringAlignment.Near })
                {
                    for (var i = 0; i < this.OutputPoints.Count; i++)
                    {
                        var point = this.OutputPoints[i];
                        if (((IInOutParamter)point).IsUsable)
                        {
                            if (((IInOutParamter)point).Activated || point.ConnectedLines.Count > 0)
                            {
                                // While monitoring, points linked to a test pattern get the
                                // simulation colour; in every other case any custom colour is
                                // cleared.
                                point.CustomColor = IsMonitoring && ((IInOutParamter)point).TestPatternLinkId.HasValue ? EditorAreaSettings.ConnectionPointFromSimulationTemplateColor : null;

                                point.Draw(g, isPrintOut, showRestrictions);

                                // Signalstati
                                bool drawNegationOnly;
                                // When the helper reports drawNegationOnly the icon is disposed
                                // right after drawing, so that icon is owned by this call; other
                                // icons are left alone.
                                var icon = FunctionBlockInOutIconHelper.GetConnectionPointIcon(point, out drawNegationOnly);

                                if(icon != null)
                                {
                                    var inOutIcon = new RectangleF(
                                        point.BoundingRectangle.X - icon.Width * ScaleFactor - (1) * ScaleFactor, point.BoundingRectangle.Y,
                                        (int)(icon.Width * ScaleFactor), (int)(icon.Height * ScaleFactor));
                                    g.DrawImage(icon, inOutIcon);

                                    // Each drawn icon overwrites the result, so the returned value
                                    // comes from the last output that has an icon.
                                    drawnHeight = (int)(inOutIcon.Left - 1);
                                    if (drawNegationOnly)
                                        icon.Dispose();
                                }

                                // Surround
                                var inOutSurround = string.Empty;
                                // Without tag names the label stays empty but is still measured
                                // and drawn, which leaves no visible text.
                                if (showInOutTagnames)
                                {
                                    if (!string.IsNullOrEmpty(((IInOutParamter)point).UserComment))
                                    {
                                        inOutSurround = ((IInOutParamter)point).UserComment;
                                    }
                                    else
                                    {
                                        inOutSurround = Description.DefaultInputOutput.Outputs[i].InOutDescription;
                                    }

                                    inOutSurround = LimitToMaxLength(inOutSurround);
                                }

                                //Preview
                                if (PreviewDraw)
                                {
                                    // In preview the label box is unscaled and placed so its
                                    // bottom lies ConnectionPointSize below the point's top;
                                    // otherwise the box is scaled and starts half a point height
                                    // above the point.
                                    var size = g.MeasureString(inOutSurround, surroundFont);
                                    var fbOutSurroundRect = new Rectangle(Position.X + BoundingRectangle.Width + point.BoundingRectangle.Width, point.Position.Y - (((int)size.Height) - EditorAreaSettings.ConnectionPointSize), ((int)(size.Width + 1)), ((int)size.Height));
                                    g.DrawString(inOutSurround, surroundFont, Brushes.Black, fbOutSurroundRect, surroundFormat);
                                }
                                else //Lib Items
                                {
                                    var size = g.MeasureString(inOutSurround, surroundFont);
                                    var fbOutSurroundRect = new Rectangle(Position.X + BoundingRectangle.Width + point.BoundingRectangle.Width, point.Position.Y - point.BoundingRectangle.Height / 2, (int)((size.Width + 1) * ScaleFactor), (int)(size.Height * ScaleFactor));
                                    g.DrawString(inOutSurround, surroundFont, Brushes.Black, fbOutSurroundRect, surroundFormat);
                                }
                            }
                        }
                    }
                }
            }
            return drawnHeight;
        }

        /// <summary>
        /// Mirror of DrawOutputs on the left side with right-aligned labels; it returns the x just
        /// right of the last drawn input icon, or the left edge plus 5 when none was drawn.
        /// </summary>
        private int DrawInputs(Graphics g, bool isPrintOut, bool showRestrictions, bool showInOutTagnames)
        {
            var drawnHeight = BoundingRectangle.Left + 5;

            if (this.InputPoints.Count == 0)
            {
                return drawnHeight;
            }

            var fontSize = PreviewDraw ? (8f * ScaleFactor) : (7 * ScaleFactor);
            using (var surroundFont = new Font("Arial", fontSize))
            {
                using (var surroundFormat = new StringFormat { Alignment = StringAlignment.Far })
                {
                    for (var i = 0; i < this.InputPoints.Count; i++)
                    {
                        var point = this.InputPoints[i];
                        if (((IInOutParamter)point).IsUsable)
                        {
                            if (((IInOutParamter)point).Activated || point.ConnectedLines.Count > 0)
                            {
                                point.CustomColor = IsMonitoring && ((IInOutParamter)point).TestPatternLinkId.HasValue ? EditorAreaSettings.ConnectionPointFromSimulationTemplateColor : null;

                                point.Draw(g, isPrintOut, showRestrictions);

                                // Signalstati
                                bool drawNegationOnly;
                                var icon = FunctionBlockInOutIconHelper.GetConnectionPointIcon(point, out drawNegationOnly);

                                if (icon != null)
                                {
                                    var inOutIcon = new RectangleF(
                                        point.BoundingRectangle.X + point.BoundingRectangle.Width + 1 * ScaleFactor, point.BoundingRectangle.Y,
                                        (int)(icon.Width * ScaleFactor), (int)(icon.Height * ScaleFactor));
                                    g.DrawImage(icon, inOutIcon);

                                    drawnHeight = (int)(inOutIcon.Right + 1);
                                    if (drawNegationOnly)
                                        icon.Dispose();
                                }

                                // Surround
                                var inputSurround = string.Empty;
                                if (showInOutTagnames)
                                {
                                    if (((IInOutParamter)point).UserComment != string.Empty)
                                    {
                                        inputSurround = ((IInOutParamter)point).UserComment;
                                    }
                                    else
                                    {
                                        inputSurround = Description.DefaultInputOutput.Inputs[i].InOutDescription;
                                    }

                                    inputSurround = LimitToMaxLength(inputSurround);
                                }

                                //Preview
                                if (PreviewDraw)
                                {
                                    var size = g.MeasureString(inputSurround, surroundFont);
                                    // The label box ends 4 pixels left of the point, and right
                                    // alignment keeps the text against that edge.
                                    var fbOutSurroundRect = new Rectangle(point.BoundingRectangle.X - (int)(size.Width + 1) - 4, point.Position.Y - (((int)size.Height) - EditorAreaSettings.ConnectionPointSize), (int)(size.Width + 1), (int)size.Height);
                                    g.DrawString(inputSurround, surroundFont, Brushes.Black, fbOutSurroundRect, surroundFormat);
                                }
                                else //Lib Items
                                {
                                    var size = g.MeasureString(inputSurround, surroundFont);
                                    var inputSurroundRect = new Rectangle(point.BoundingRectangle.X - (int)((size.Width + 1) * ScaleFactor) - 4, point.Position.Y - point.BoundingRectangle.Height / 2, (int)((size.Width + 1) * ScaleFactor), (int)(size.Height * ScaleFactor));
                                    g.DrawString(inputSurround, surroundFont, Brushes.Black, inputSurroundRect, surroundFormat);
                                }
                            }
                        }
                    }
                }
            }

            return drawnHeight;
        }

        /// <summary>
        /// Texts up to maxLength are returned unchanged; longer ones keep maxLength - 3 characters
        /// plus three dots, so the result is exactly maxLength long.
        /// </summary>
        private string LimitToMaxLength(string text, int maxLength = 32)
        {
            if (text.Length <= maxLength)
            {
                return text;
            }

            // Example with the default of 32: a 40 character text keeps its first 29 characters
            // and gains "...", 32 in all.
            return text.Substring(0, maxLength - 3) + "...";
        }

        /// <summary>
        /// Centers the UserComment one pixel below the shadow; the box width is the measured width
        /// scaled, so a comment wider than the block overhangs both sides equally.
        /// </summary>
        private void DrawComment(Graphics g)
        {
            //Function  comment
            using (var stringFormat = new StringFormat { Alignment = StringAlignment.Center })
            {
                using (var funcFont = new Font("Arial", 7 * ScaleFactor))
                {
                    var fbComment = UserComment;
                    var fbCommentSize = g.MeasureString(fbComment, funcFont);

                    var fbCommentRect = new Rectangle(
                        BoundingRectangle.X - (int)(((fbCommentSize.Width + 1) * ScaleFactor - BoundingRectangle.Width) / 2),
                        this.ShadowRectangle.Y + this.ShadowRectangle.Height + 1, (int)((fbCommentSize.Width + 1) * ScaleFactor),
                        (int)(fbCommentSize.Height * ScaleFactor));
                    g.DrawString(fbComment, funcFont, Brushes.Black, fbCommentRect, stringFormat);
                }
            }
        }

        /// <summary>
        /// Returns the area a drawing of this block covers: the union of the bounding rectangle,
        /// the comment box as DrawComment places it, and the label extents from
        /// GetFeDrawDimensions.
        /// </summary>
        public Rectangle MeasureDrawingRectIncludingTheFBComment()
        {
            Rectangle shadowBoundingAndCommentRect;
            // A graphics for a zero window handle gives screen metrics for measuring; nothing is
            // drawn with it.
            using (var g = Graphics.FromHwnd(IntPtr.Zero))
            {
                using (var stringFormat = new StringFormat { Alignment = StringAlignment.Center })
                {
                    using (var funcFont = new Font("Arial", 7 * ScaleFactor))
                    {
                        var fbCommentSize = g.MeasureString(UserComment, funcFont, PointF.Empty, stringFormat);
                        var fbCommentRect = new Rectangle(
                            BoundingRectangle.X - (int)(((fbCommentSize.Width + 1) * ScaleFactor - BoundingRectangle.Width) / 2),
                            ShadowRectangle.Y + ShadowRectangle.Height + 1, (int)((fbCommentSize.Width + 1) * ScaleFactor),
                            (int)(fbCommentSize.Height * ScaleFactor));

                        // Unioned last so the label extents widen the result on both sides while
                        // the comment can extend it downward.
                        var feRect = GetFeDrawDimensions();
                        var drawRect = Rectangle.Union(fbCommentRect, BoundingRectangle);
                        shadowBoundingAndCommentRect = Rectangle.Union(drawRect, feRect);
                    }
                }
            }

            return shadowBoundingAndCommentRect;
        }

        /// <summary>
        /// Widens the bounding rectangle horizontally by the label extents of activated points,
        /// measured on a scratch bitmap, while the vertical extent stays the block's. Points are
        /// chosen by Activated alone, and labels are measured at full length.
        /// </summary>
        private Rectangle GetFeDrawDimensions()
        {
            var xMin = this.BoundingRectangle.Left;
            var xMax = this.BoundingRectangle.Right;
            var yMin = this.BoundingRectangle.Top;
            var yMax = this.BoundingRectangle.Bottom;

            using (var funcFont = new Font("Arial", 7 * ScaleFactor))
            {
                // A small bitmap is enough because its graphics are only used for MeasureString.
                using (var b = new Bitmap(100, 100))
                {
                    using (var g = Graphics.FromImage(b))
                    {
                        for (int i = 0; i < this.OutputPoints.Count; i++)
                        {
                            var point = this.OutputPoints[i];
                            if (((IInOutParamter)point).Activated)
                            {
                                var inOutDescription = string.IsNullOrEmpty(((IInOutParamter)point).UserComment) ?
                                    Description.DefaultInputOutput.Outputs[i].InOutDescription : ((IInOutParamter)point).UserComment;
                                var size = g.MeasureString(inOutDescription, funcFont);

                                // The right edge of an output label is the block's right edge plus
                                // the point width plus the scaled text width, matching where
                                // DrawOutputs places the label.
                                var xPos = Position.X + BoundingRectangle.Width +
                                    point.BoundingRectangle.Width + (int)((size.Width + 1) * ScaleFactor);

                                xMax = Math.Max(xMax, xPos);
                            }
                        }

                        for (int i = 0; i < this.InputPoints.Count; i++)
                        {
                            var point = this.InputPoints[i];
                            if (((IInOutParamter)point).Activated)
                            {
                                var inOutDescription = string.IsNullOrEmpty(((IInOutParamter)point).UserComment) ?
                                    Description.DefaultInputOutput.Inputs[i].InOutDescription : ((IInOutParamter)point).UserComment;
                                var size = g.MeasureString(inOutDescription, funcFont);
                                // The left edge of an input label is 4 pixels plus the scaled text
                                // width left of the point, matching DrawInputs.
                                var xPos = point.BoundingRectangle.X - (int)((size.Width + 1) * ScaleFactor) - 4;

                                xMin = Math.Min(xMin, xPos);
                            }
                        }
                    }
                }
            }

            return new Rectangle(xMin, yMin, xMax - xMin, yMax - yMin);
        }

        /// <summary>
        /// Draws an enlarged info view with a 30 pixel point pitch and labels always shown,
        /// returning a rectangle from the leftmost input label to the rightmost output label over
        /// the shadow's height. A block too short for its points is drawn taller without changing
        /// BoundingRectangle.
        /// </summary>
        public Rectangle DrawFbInfo(Graphics g)
        {
            // gridSpace is entry 0 of the big table, 10. Example: four laid-out inputs need 4 * 30
            // + 10 = 130, so a block 100 high is drawn 130 high.
            var gridSpace = (int)GridSpaceBigPOB.GetValue(0);
            var drawingRect = BoundingRectangle;
            if (BoundingRectangle.Height < GetActiveInputCount() * 30 + gridSpace || BoundingRectangle.Height < GetActiveOutputCount() * 30 + gridSpace)
            {
                drawingRect = new Rectangle(BoundingRectangle.Location.X, BoundingRectangle.Location.Y, BoundingRectangle.Width, Math.Max(GetActiveInputCount(),
                                                                                   GetActiveOutputCount()) * 30 + gridSpace);
            }

            var shadowDrawingRect = new Rectangle(ShadowRectangle.Location.X, ShadowRectangle.Location.Y, drawingRect.Width, drawingRect.Height);

            // Repeats the group colour choice made in Draw, storing the colour in the same
            // property.
            if (this is IFunctionBlockGroup)
            {
                var pageManager = this._workItem.Services.Get<IPageManager>();
                if (pageManager != null)
                {
                    var groupPageParameter =
                        pageManager.GetEditorAreaView(((IFunctionBlockGroup)this).FunctionBlockGroupGUID) as IEditorPageParameter;
                    if (groupPageParameter != null)
                    {
                        if (groupPageParameter.PageMode == LogicEditorPageType.Locked)
                        {
                            FunctionBlockBackgroundColor = EditorAreaSettings.EditorViewBackgroundColorGroupedFunctionBlock;
                        }
                        else if (groupPageParameter.PageMode == LogicEditorPageType.Unlocked)
                        {
                            FunctionBlockBackgroundColor = EditorAreaSettings.EditorViewBackgroundColorGroupedFunctionBlockEditingMode;
                        }
                    }
                }
            }
            DrawBackground(g, shadowDrawingRect, drawingRect);

            // A stretched view uses offset 10 and pitch 30; an unchanged rectangle falls back to
            // the table-driven layout. Either way point positions are overwritten, and the next
            // Draw recomputes them.
            if (!BoundingRectangle.Equals(drawingRect))
            {
                CalcPointPositions(drawingRect, gridSpace, 30);
            }
            else
            {
                CalcPointPositions();
            }

            // Function drawing with its values.
            var drawnInHeight = DrawOutputs(g, drawingRect);
            // The output pass returns the right end of the output labels and the input pass the
            // left end of the input labels; these two values bound the returned rectangle.
            var drawnOutHeight = DrawInputs(g);
            base.Draw(g, false, false);

            var imageYPos = Position.Y + drawingRect.Height / 10;
            if (this.Number >= 0)
            {
                using (var stringFormat = new StringFormat { Alignment = StringAlignment.Center })
                {
                    using (var funcFont = new Font("Arial", 7 * ScaleFactor))
                    {
                        var sizef = g.MeasureString(this.Number.ToString(), funcFont);

                        var fbNumberPoint = new Rectangle(
                            drawingRect.X + (drawingRect.Width - (int)sizef.Width) / 2,
                            drawingRect.Y + 2, (int)sizef.Width + 1, (int)sizef.Height);
                        g.DrawString(
                            this.Number.ToString(), funcFont, Brushes.Black, fbNumberPoint,
                            stringFormat);
                        imageYPos = fbNumberPoint.Bottom + (int)(5 * ScaleFactor);
                    }
                }
            }

            DrawImage(g, drawingRect, imageYPos);
            DrawComment(g, drawingRect, shadowDrawingRect);
            // Width is the right bound minus the left bound, so the rectangle spans both label
            // columns.
            return new Rectangle(drawnOutHeight, shadowDrawingRect.Top, drawnInHeight - drawnOutHeight, shadowDrawingRect.Height); ;
        }

        /// <summary>
        /// Fills the shadow first, then the block body and its raised border, so the shadow shows
        /// only where it sticks out.
        /// </summary>
        private void DrawBackground(Graphics g, Rectangle fbInfoRectangleShadow, Rectangle fbInfoRectangle)
        {
            using (var shadowBrush = new SolidBrush(EditorAreaSettings.ShadowColor))
            {
                g.FillRectangle(shadowBrush, fbInfoRectangleShadow);
            }

            using (var boundingBrush = new SolidBrush(FunctionBlockBackgroundColor))
            {
                g.FillRectangle(boundingBrush, fbInfoRectangle);
            }

            ControlPaint.DrawBorder3D(g, fbInfoRectangle, Border3DStyle.Raised, Border3DSide.All);
        }

        /// <summary>
        /// Same square, scaled, centered icon placement as Draw, centered on the info rectangle's
        /// width.
        /// </summary>
        private void DrawImage(Graphics g, Rectangle fbInfoRectangle, int imageYPos)
        {
            if (_fbDescription.FunctionBlockInfo.Icon != null)
            {
                IconRectangle = new Rectangle(
                    Position.X + fbInfoRectangle.Width / 2 - (int)(_fbDescription.FunctionBlockInfo.Icon.Width * ScaleFactor / 2),
                    imageYPos, (int)(_fbDescription.FunctionBlockInfo.Icon.Width * ScaleFactor),
                    (int)(_fbDescription.FunctionBlockInfo.Icon.Width * ScaleFactor));
                g.DrawImage(_fbDescription.FunctionBlockInfo.Icon, IconRectangle);
            }
        }

        /// <summary>
        /// Like the other DrawComment but anchored to the supplied rectangles, so the comment
        /// follows a stretched info view.
        /// </summary>
        private void DrawComment(Graphics g, Rectangle fbInfoRectangle, Rectangle fbInfoRectangleShadow)
        {
            using (var funcFont = new Font("Arial", 7 * ScaleFactor))
            {
                using (var stringFormat = new StringFormat { Alignment = StringAlignment.Center })
                {
                    var fbComment = UserComment;
                    var fbCommentSize = g.MeasureString(fbComment, funcFont);
                    var fbCommentRect = new Rectangle(
                        fbInfoRectangle.X - (int)(((fbCommentSize.Width + 1) * ScaleFactor - fbInfoRectangle.Width) / 2),
                        fbInfoRectangleShadow.Y + fbInfoRectangleShadow.Height + 1, (int)((fbCommentSize.Width + 1) * ScaleFactor),
                        (int)(fbCommentSize.Height * ScaleFactor));
                    g.DrawString(fbComment, funcFont, Brushes.Black, fbCommentRect, stringFormat);
                }
            }
        }

        /// <summary>
        /// Info variant: 8 point font, labels always shown, icons taken directly from
        /// IInOutParamter.Icon instead of the icon helper. Labels are centered vertically on the
        /// point, and the result is the furthest right label edge, starting at the info rectangle's
        /// right edge.
        /// </summary>
        private int DrawOutputs(Graphics g, Rectangle fbInfoRectangle)
        {
            var drawnHeight = fbInfoRectangle.Right;
            if (this.OutputPoints.Count == 0)
            {
                return drawnHeight;
            }

            using (var surroundFont = new Font("Arial", 8 * ScaleFactor))
            {
                using (var surroundFormat = new StringFormat { Alignment = StringAlignment.Near })
                {
                    for (var i = 0; i < this.OutputPoints.Count; i++)
                    {
                        var point = this.OutputPoints[i];
                        if (((IInOutParamter)point).IsUsable)
                        {
                            if (((IInOutParamter)point).Activated || point.ConnectedLines.Count > 0)
                            {
                                point.Draw(g, false, false);

                                // Signalstati
                                if (((IInOutParamter)point).Icon != null)
                                {
                                    g.DrawImage(((IInOutParamter)point).Icon, point.BoundingRectangle.X - ((IInOutParamter)point).Icon.Width * ScaleFactor - (1) * ScaleFactor, point.BoundingRectangle.Y, (int)(((IInOutParamter)point).Icon.Width * ScaleFactor), (int)(((IInOutParamter)point).Icon.Height * ScaleFactor));
                                }
                                var inOutSurround = string.Empty;
                                if (((IInOutParamter)point).UserComment != string.Empty)
                                {
                                    inOutSurround = ((IInOutParamter)point).UserComment;
                                }
                                else
                                {
                                    inOutSurround = Description.DefaultInputOutput.Outputs[i].InOutDescription;
                                }

                                inOutSurround = LimitToMaxLength(inOutSurround);

                                var size = g.MeasureString(inOutSurround.ToString(), surroundFont);
                                // Subtracting half the label height and adding half the point size
                                // puts the label's center level with the point's center.
                                var labelRect = new Rectangle(Position.X + fbInfoRectangle.Width + point.BoundingRectangle.Width, point.Position.Y - ((int)size.Height / 2 - EditorAreaSettings.ConnectionPointSize / 2), (int)(size.Width + 1), (int)size.Height);
                                g.DrawString(inOutSurround.ToString(), surroundFont, Brushes.Black, labelRect, surroundFormat);
                                // Keeps the maximum so the result is the rightmost label edge
                                // regardless of label order.
                                drawnHeight = Math.Max(drawnHeight, labelRect.Left + labelRect.Width);
                            }
                        }
                    }

                    return drawnHeight;
                }
            }
        }

        /// <summary>
        /// Info variant for inputs: right-aligned labels ending 4 pixels left of each point,
        /// returning the smallest label left edge found.
        /// </summary>
        private int DrawInputs(Graphics g)
        {
            // This starts at the block's left edge, so with no drawn input the caller receives that edge.
            var drawnHeight = BoundingRectangle.Left;
            if (this.InputPoints.Count == 0)
            {
                return drawnHeight;
            }

            using (var surroundFont = new Font("Arial", 8 * ScaleFactor))
            {
                using (var surroundFormat = new StringFormat { Alignment = StringAlignment.Far })
                {
                    for (var i = 0; i < this.InputPoints.Count; i++)
                    {
                        var point = this.InputPoints[i];
                        if (((IInOutParamter)point).IsUsable)
                        {
                            if (((IInOutParamter)point).Activated || point.ConnectedLines.Count > 0)
                            {
                                point.Draw(g, false, false);

                                // Signalstati
                                if (((IInOutParamter)point).Icon != null)
                                {
                                    g.DrawImage(((IInOutParamter)point).Icon, point.BoundingRectangle.X + point.BoundingRectangle.Width + 1 * ScaleFactor, point.BoundingRectangle.Y, (int)(((IInOutParamter)point).Icon.Width * ScaleFactor), (int)(((IInOutParamter)point).Icon.Height * ScaleFactor));
                                }

                                var inOutSurround = string.Empty;
                                if (((IInOutParamter)point).UserComment != string.Empty)
                                {
                                    inOutSurround = ((IInOutParamter)point).UserComment;
                                }
                                else
                                {
                                    inOutSurround = Description.DefaultInputOutput.Inputs[i].InOutDescription;
                                }

                                inOutSurround = LimitToMaxLength(inOutSurround);

                                var size = g.MeasureString(inOutSurround.ToString(), surroundFont);
                                // Same vertical centering as the output labels, mirrored to the
                                // left of the point.
                                var labelRect = new Rectangle(point.BoundingRectangle.X - (int)(size.Width + 1) - 4, point.Position.Y - ((int)size.Height / 2 - EditorAreaSettings.ConnectionPointSize / 2), (int)(size.Width + 1), (int)size.Height);
                                g.DrawString(inOutSurround.ToString(), surroundFont, Brushes.Black, labelRect, surroundFormat);
                                drawnHeight = Math.Min(drawnHeight, labelRect.Left);
                            }
                        }
                    }

                    return drawnHeight;
                }
            }
        }

        /// <summary>
        /// Stacks laid-out outputs on the right edge and inputs on the left edge, each column
        /// numbering its slots 0, 1, 2 and skipping points that are unusable or both deactivated
        /// and unwired. The pitch comes from the tables by the column's count, entry 0 offsets the
        /// first slot, and points overlap the block edge by a third of their width. Only Position
        /// is set.
        /// </summary>
        public void CalcPointPositions()
        {
            var count = GetActiveOutputCount();
            if (count > 0)
            {
                var position = 0;
                for (var i = 0; i < this.OutputPoints.Count; i++)
                {
                    var point = this.OutputPoints[i];
                    if (((IInOutParamter)point).IsUsable)
                    {
                        if (((IInOutParamter)point).Activated || point.ConnectedLines.Count > 0)
                        {
                            // Example at scale 1 on a full-height block with three laid-out
                            // outputs and a ConnectionPointSize of 8: pitch 40, offset 10, half
                            // size 4, so the slots sit at Y + 6, Y + 46 and Y + 86.
                            var gridSpace = (int)GridSpaceBigPOB.GetValue(GridSpaceBigPOB.Length - 1);
                            if (count <= GridSpaceBigPOB.Length)
                                gridSpace = (int)GridSpaceBigPOB.GetValue(count - 1);
                            var gridSpaceZeroPosition = (int)GridSpaceBigPOB.GetValue(0);
                            // The short-block test compares against the scaled default height, so
                            // a block shrunk by InitializeFunctionBlock uses the small table for
                            // both pitch and offset.
                            if (BoundingRectangle.Height < (int)(EditorAreaSettings.FunctionBlockHeight * ScaleFactor))
                            {
                                gridSpace = (int)GridSpaceSmallPOB.GetValue(count - 1);
                                gridSpaceZeroPosition = (int)GridSpaceSmallPOB.GetValue(0);
                            }

                            // nach rechts anhaengen
                            var xPos = Position.X + BoundingRectangle.Width - point.BoundingRectangle.Width / 3;
                            // Subtracting half the scaled point size, floored, places the point so
                            // its center lies on the slot line.
                            var yPos = (int)(Position.Y + position * gridSpace * ScaleFactor -
                                      Math.Floor(EditorAreaSettings.ConnectionPointSize * ScaleFactor / 2) +
                                      gridSpaceZeroPosition * ScaleFactor);
                            point.Position = new Point(xPos, yPos);
                            position++;
                        }
                    }
                }
            }

            count = GetActiveInputCount();
            if (count > 0)
            {
                var position = 0;
                for (var i = 0; i < this.InputPoints.Count; i++)
                {
                    var point = this.InputPoints[i];
                    if (((IInOutParamter)point).IsUsable)
                    {
                        if (((IInOutParamter)point).Activated || point.ConnectedLines.Count > 0)
                        {
                            var gridSpace = (int)GridSpaceBigPOB.GetValue(GridSpaceBigPOB.Length - 1);
                            if (count <= GridSpaceBigPOB.Length)
                                gridSpace = (int)GridSpaceBigPOB.GetValue(count - 1);

                            var gridSpaceZeroPosition = (int)GridSpaceBigPOB.GetValue(0);

                            if (BoundingRectangle.Height < (int)(EditorAreaSettings.FunctionBlockHeight * ScaleFactor))
                            {
                                gridSpace = (int)GridSpaceSmallPOB.GetValue(count - 1);
                                gridSpaceZeroPosition = (int)GridSpaceSmallPOB.GetValue(0);
                            }

                            // nach links anhaengen
                            var xPos = Position.X - point.BoundingRectangle.Width + point.BoundingRectangle.Width / 3;
                            var yPos = (int) (Position.Y + position*gridSpace*ScaleFactor -
                                              Math.Floor(EditorAreaSettings.ConnectionPointSize*ScaleFactor/2) +
                                              gridSpaceZeroPosition*ScaleFactor);
                            point.Position = new Point(xPos, yPos);
                            position++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same stacking with a fixed start offset and pitch instead of the tables, the output
        /// column placed at drawingRect's width. DrawFbInfo and CalcPointPositionsForDrawingBigPOB
        /// pass 10 as start offset and 30 as pitch.
        /// </summary>
        public void CalcPointPositions(Rectangle drawingRect, int startPos, int gridSpace)
        {
            if (GetActiveOutputCount() > 0)
            {
                var position = 0;
                for (var i = 0; i < this.OutputPoints.Count; i++)
                {
                    var point = this.OutputPoints[i];
                    if (((IInOutParamter)point).IsUsable)
                    {
                        if (((IInOutParamter)point).Activated || point.ConnectedLines.Count > 0)
                        {
                            // nach rechts anhaengen
                            var xPos = Position.X + drawingRect.Width - point.BoundingRectangle.Width / 3;
                            var yPos = (int) (Position.Y + position*gridSpace*ScaleFactor -
                                              Math.Floor(EditorAreaSettings.ConnectionPointSize*ScaleFactor/2) + startPos*ScaleFactor);
                            point.Position = new Point(xPos, yPos);
                            position++;
                        }
                    }
                }
            }

            if (GetActiveInputCount() > 0)
            {
                var position = 0;
                for (var i = 0; i < this.InputPoints.Count; i++)
                {
                    var point = this.InputPoints[i];
                    if (((IInOutParamter)point).IsUsable)
                    {
                        if (((IInOutParamter)point).Activated || point.ConnectedLines.Count > 0)
                        {
                            // nach links anhaengen
                            var xPos = Position.X - point.BoundingRectangle.Width + point.BoundingRectangle.Width / 3;
                            var yPos = (int) (Position.Y + position*gridSpace*ScaleFactor -
                                              Math.Floor(EditorAreaSettings.ConnectionPointSize*ScaleFactor/2) + startPos*ScaleFactor);
                            point.Position = new Point(xPos, yPos);
                            position++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renders the block centered on a 1000 by 1000 scratch bitmap, then crops to the span
        /// between the outermost label boxes and 5 pixels above and below the block. Only usable
        /// and activated points are drawn, labels in optional boxes that can be highlighted. As a
        /// side effect the block's Position is moved to the scratch center and stays there.
        /// </summary>
        public Bitmap DrawFbInOutInfo(Color backColor, IEnumerable<int> highlightInputs, IEnumerable<int> highlightOutputs, bool drawInOutRectangle, bool showCustomInOutTagnames, int? maxInOutWidth = null)
        {
            //Measure minimum bounding box
            using (var calcBMP = new Bitmap(1000, 1000))
            {
                // Centering leaves room for labels on both sides within the scratch bitmap before
                // the crop.
                var x = (calcBMP.Width - BoundingRectangle.Width) / 2;
                var y = (calcBMP.Height - BoundingRectangle.Height) / 2;
                Position = new Point(x, y);

                var xMin = 0;
                var xMax = 0;

                // The crop's vertical bounds are taken from BoundingRectangle after Position was
                // set, with a 5 pixel margin.
                var yMinView = BoundingRectangle.Top - 5;
                var yMaxView = BoundingRectangle.Bottom + 5;

                Bitmap viewFB;
                using (var g = Graphics.FromImage(calcBMP))
                {
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                    g.CompositingQuality = CompositingQuality.HighQuality;

                    // The background colour fills the whole scratch bitmap, so the cropped area
                    // keeps that colour wherever nothing is drawn.
                    g.Clear(backColor);

                    DrawBackground(g, ShadowRectangle, BoundingRectangle);
                    CalcPointPositions();
                    // xMax and xMin become the crop edges; each pass starts 20 pixels beyond the
                    // block so an empty side still keeps a margin.
                    xMax = DrawOutputs(g, highlightOutputs, drawInOutRectangle, showCustomInOutTagnames, maxInOutWidth);
                    xMin = DrawInputs(g, highlightInputs, drawInOutRectangle, showCustomInOutTagnames, maxInOutWidth);
                    // base.Draw is called as a printout with restrictions shown, independent of
                    // the arguments given here.
                    base.Draw(g, true, true);

                    var imageYPos = Position.Y + BoundingRectangle.Height / 10;
                    if (_fbDescription.FunctionBlockInfo.Icon != null)
                    {
                        IconRectangle = new Rectangle(
                            Position.X + BoundingRectangle.Width / 2 - (int)(_fbDescription.FunctionBlockInfo.Icon.Width * ScaleFactor / 2),
                            imageYPos, (int)(_fbDescription.FunctionBlockInfo.Icon.Width * ScaleFactor),
                            (int)(_fbDescription.FunctionBlockInfo.Icon.Width * ScaleFactor));
                        g.DrawImage(_fbDescription.FunctionBlockInfo.Icon, IconRectangle);
                    }
                }

                // The returned bitmap belongs to the caller; the scratch bitmap is disposed by the
                // enclosing using block once the crop is copied.
                viewFB = new Bitmap(xMax - xMin, yMaxView - yMinView);
                using (var toolTipGraphics = Graphics.FromImage(viewFB))
                {
                    toolTipGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    toolTipGraphics.DrawImage(calcBMP, 0, 0, new Rectangle(xMin, yMinView, xMax - xMin, yMaxView - yMinView), GraphicsUnit.Pixel);
                }

                return viewFB;
            }
        }

        /// <summary>
        /// Applies exactly the layout DrawFbInfo would choose, with the same height test, without
        /// drawing anything.
        /// </summary>
        public void CalcPointPositionsForDrawingBigPOB()
        {
            var gridSpace = (int)GridSpaceBigPOB.GetValue(0);
            var drawingRect = BoundingRectangle;
            if (BoundingRectangle.Height < GetActiveInputCount() * 30 + gridSpace || BoundingRectangle.Height < GetActiveOutputCount() * 30 + gridSpace)
            {
                drawingRect = new Rectangle(BoundingRectangle.Location.X, BoundingRectangle.Location.Y, BoundingRectangle.Width, Math.Max(GetActiveInputCount(),
                                                                                   GetActiveOutputCount()) * 30 + gridSpace);
            }
            if (!BoundingRectangle.Equals(drawingRect))
            {
                CalcPointPositions(drawingRect, gridSpace, 30);
            }
            else
            {
                CalcPointPositions();
            }
        }

        /// <summary>
        /// Overload for a transparent background.
        /// </summary>
        public Bitmap DrawFbInOutInfo(IEnumerable<int> highlightInputs, IEnumerable<int> highlightOutputs, bool drawInOutRectangle, bool showCustomInOutTagnames, int? maxInOutWidth = null)
        {
            return DrawFbInOutInfo(Color.Transparent, highlightInputs, highlightOutputs, drawInOutRectangle, showCustomInOutTagnames, maxInOutWidth);
        }

        /// <summary>
        /// Draws only usable and activated outputs, leaving wired but deactivated ones out. Each
        /// label sits 10 pixels right of the point in a box padded by 3 pixels, optionally filled
        /// light gray or highlight blue with white text, and a black line joins the point center to
        /// the box. Returns the furthest box edge plus 10, at least the block's right edge plus 20.
        /// </summary>
        private int DrawOutputs(Graphics g, IEnumerable<int> highlightOutputs, bool drawInOutRectangle, bool showCustomInOutTagnames, int? maxInOutWidth)
        {
            var xMax = BoundingRectangle.Right + 20;
            if (this.OutputPoints.Count == 0)
            {
                return xMax;
            }

            using (var surroundFont = new Font("Arial", 7 * ScaleFactor))
            {
                using (var activeBrush = new SolidBrush(Color.FromArgb(0, 160, 232)))
                {
                    using (var surroundFormat = new StringFormat
                    {
                        Alignment = StringAlignment.Near,
                        FormatFlags = StringFormatFlags.LineLimit,
                        Trimming = StringTrimming.EllipsisCharacter
                    })
                    {
                        for (var i = 0; i < this.OutputPoints.Count; i++)
                        {
                            var point = this.OutputPoints[i];
                            if (((IInOutParamter)point).IsUsable && ((IInOutParamter)point).Activated)
                            {
                                // Highlights are matched by index into OutputPoints, not by slot
                                // number among the drawn points.
                                var highlightPoint = highlightOutputs != null && highlightOutputs.Contains(i);

                                point.Draw(g, false, false);

                                // Signalstati
                                if (((IInOutParamter)point).Icon != null)
                                {
                                    var pointSurround = new RectangleF(
                                        point.BoundingRectangle.X - ((IInOutParamter)point).Icon.Width * ScaleFactor - (1) * ScaleFactor,
                                        point.BoundingRectangle.Y,
                                        (int)(((IInOutParamter)point).Icon.Width * ScaleFactor),
                                        (int)(((IInOutParamter)point).Icon.Height * ScaleFactor));
                                    g.DrawImage(((IInOutParamter)point).Icon, pointSurround);
                                }
                                var inOutSurround = string.Empty;
                                // The point's own comment is used only when requested and not
                                // empty; otherwise the description text is shown.
                                if (showCustomInOutTagnames && !string.IsNullOrEmpty(((IInOutParamter)point).UserComment))
                                {
                                    inOutSurround = ((IInOutParamter)point).UserComment;
                                }
                                else
                                {
                                    inOutSurround = Description.DefaultInputOutput.Outputs[i].InOutDescription;
                                }
                                inOutSurround = LimitToMaxLength(inOutSurround);

                                //Surround
                                var size = g.MeasureString(inOutSurround, surroundFont);
                                // A fixed width makes all label boxes the same size; the format's
                                // trimming then shortens longer text with an ellipsis.
                                if (maxInOutWidth != null)
                                {
                                    size.Width = (float)maxInOutWidth;
                                }
                                var surround = new Rectangle(
                                    Position.X + BoundingRectangle.Width + point.BoundingRectangle.Width + 10,
                                    point.Position.Y,
                                    ((int)((size.Width + 1) * ScaleFactor)),
                                    (int)(size.Height * ScaleFactor));

                                //In Out Rectangle
                                var drawingRect = new Rectangle(surround.Left - 3, surround.Top - 3,
                                    surround.Width + 6, surround.Height + 6);
                                // The right crop bound tracks the widest box plus a 10 pixel
                                // margin.
                                if (drawingRect.Right + 10 > xMax)
                                    xMax = drawingRect.Right + 10;

                                if (drawInOutRectangle)
                                {
                                    g.FillRectangle(highlightPoint ? activeBrush : Brushes.LightGray, drawingRect);
                                    ControlPaint.DrawBorder3D(g, drawingRect, Border3DStyle.Raised, Border3DSide.All);
                                }

                                //Draw Texts
                                g.DrawString(
                                inOutSurround, surroundFont, highlightPoint ? Brushes.White : Brushes.Black, surround,
                                surroundFormat);

                                //Line to row
                                var inOutDrawingPoint = point as DrawCommon;
                                var centerFePoint = new Point(inOutDrawingPoint.Position.X + inOutDrawingPoint.BoundingRectangle.Width / 2, inOutDrawingPoint.Position.Y + inOutDrawingPoint.BoundingRectangle.Height / 2);
                                var endLinePoint = new Point(drawingRect.Left, centerFePoint.Y);
                                g.DrawLine(Pens.Black, centerFePoint, endLinePoint);

                            }
                        }
                        return xMax;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the output pass on the left, with boxes ending 14 pixels left of the point and
        /// a line to the box's right edge. Points are drawn as a printout, and the returned value
        /// is the leftmost box edge minus 10, at most the block's left edge minus 20.
        /// </summary>
        private int DrawInputs(Graphics g, IEnumerable<int> highlightInputs, bool drawInOutRectangle, bool showCustomInOutTagnames, int? maxInOutWidth)
        {
            var xMin = BoundingRectangle.Left - 20;
            if (this.InputPoints.Count == 0)
            {
                return xMin;
            }

            using (var surroundFont = new Font("Arial", 7 * ScaleFactor))
            {
                using (var activeBrush = new SolidBrush(Color.FromArgb(0, 160, 232)))
                {
                    using (var surroundFormat = new StringFormat
                    {
                        Alignment = StringAlignment.Far,
                        FormatFlags = StringFormatFlags.LineLimit,
                        Trimming = StringTrimming.EllipsisCharacter
                    })
                    {
                        for (var i = 0; i < this.InputPoints.Count; i++)
                        {
                            var point = this.InputPoints[i];
                            if (((IInOutParamter)point).IsUsable && ((IInOutParamter)point).Activated)
                            {
                                var highlightPoint = highlightInputs != null && highlightInputs.Contains(i);

                                // These two writes change the live input's state: the custom
                                // colour is cleared, and ConnectionIsRequired becomes false, so
                                // InOutValid afterwards no longer fails this input for a missing
                                // connection unless optional inputs are validated.
                                point.CustomColor = null;
                                ((IInOutParamter)point).ConnectionIsRequired = false;

                                point.Draw(g, true, false);

                                // Signalstati
                                if (((IInOutParamter)point).Icon != null)
                                {
                                    var pointSurround = new RectangleF(
                                        point.BoundingRectangle.X + point.BoundingRectangle.Width + 1 * ScaleFactor,
                                        point.BoundingRectangle.Y,
                                        (int)(((IInOutParamter)point).Icon.Width * ScaleFactor),
                                        (int)(((IInOutParamter)point).Icon.Height * ScaleFactor));
                                    g.DrawImage(((IInOutParamter)point).Icon, pointSurround);
                                }

                                var inOutSurround = string.Empty;
                                if (showCustomInOutTagnames && !string.IsNullOrEmpty(((IInOutParamter)point).UserComment))
                                {
                                    inOutSurround = ((IInOutParamter)point).UserComment;
                                }
                                else
                                {
                                    inOutSurround = Description.DefaultInputOutput.Inputs[i].InOutDescription;
                                }
                                inOutSurround = LimitToMaxLength(inOutSurround);

                                //Surround
                                var size = g.MeasureString(inOutSurround, surroundFont);
                                if (maxInOutWidth != null)
                                {
                                    size.Width = (float)maxInOutWidth;
                                }
                                var surround = new Rectangle(
                                    point.BoundingRectangle.X - ((int)((size.Width + 1) * ScaleFactor)) - 14,
                                    point.Position.Y,
                                    (int)((size.Width + 1) * ScaleFactor),
                                    (int)(size.Height * ScaleFactor));

                                //In Out Rectangle
                                var drawingRect = new Rectangle(surround.Left - 3, surround.Top - 3,
                                    surround.Width + 6, surround.Height + 6);
                                // The left crop bound tracks the leftmost box minus a 10 pixel
                                // margin.
                                if (drawingRect.Left - 10 < xMin)
                                    xMin = drawingRect.Left - 10;

                                if (drawInOutRectangle)
                                {
                                    g.FillRectangle(highlightPoint ? activeBrush : Brushes.LightGray, drawingRect);
                                    ControlPaint.DrawBorder3D(g, drawingRect, Border3DStyle.Raised, Border3DSide.All);
                                }

                                //Draw Texts
                                g.DrawString(
                                inOutSurround, surroundFont, highlightPoint ? Brushes.White : Brushes.Black, surround,
                                surroundFormat);

                                //Line to row
                                var inOutDrawingPoint = point as DrawCommon;
                                var centerFePoint = new Point(inOutDrawingPoint.Position.X + inOutDrawingPoint.BoundingRectangle.Width / 2, inOutDrawingPoint.Position.Y + inOutDrawingPoint.BoundingRectangle.Height / 2);
                                // The connecting line runs from the point's center to the right
                                // edge of its label box.
                                var endLinePoint = new Point(drawingRect.Right, centerFePoint.Y);
                                g.DrawLine(Pens.Black, centerFePoint, endLinePoint);
                            }
                        }
                        return xMin;
                    }
                }
            }
        }
    }
}
