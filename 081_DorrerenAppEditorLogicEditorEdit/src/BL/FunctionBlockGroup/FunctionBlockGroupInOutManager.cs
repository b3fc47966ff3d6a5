/*
 * Keeps one grouped function block's configured input and output bits in two lists and mirrors
 * each insert or delete into that block's in/out parameter set, where a bit is identified by its
 * classification and offset. Inserting or deleting a bit sets the matching parameter's flags and
 * comment and saves the temporary configuration. It then raises tree-update, redraw and, unless
 * muted, SCID-relevant events through the work item. Deletion also asks, by event, for the lines
 * at the bit's connection point to be removed. Lookups, active-state refresh, inner block
 * discovery and drawing all read the same two lists.
 */
using Microsoft.Practices.CompositeUI.Utility;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL.FunctionBlockGroup
{
    /// <summary>
    /// Each instance serves the one function block passed to its constructor.
    /// </summary>
    internal class FunctionBlockGroupInOutManager : IFunctionBlockGroupInOutManager
    {
        /// <summary>
        /// Function block whose in/out parameter set is rewritten by inserts, deletes and the
        /// active-state refresh here.
        /// </summary>
        private IFunctionBlock _fb;
        /// <summary>
        /// Work item whose event topics carry every notification this class raises.
        /// </summary>
        private LogicEditorWorkItem _workItem;
        /// <summary>
        /// Bits are kept apart by classification: inputs go in this list and outputs in the next. A
        /// bit with any other classification is stored in neither.
        /// </summary>
        private IList<IConfiguredFunctionBlockGroupInOut> _inputs = new List<IConfiguredFunctionBlockGroupInOut>();
        private IList<IConfiguredFunctionBlockGroupInOut> _outputs = new List<IConfiguredFunctionBlockGroupInOut>();
        /// <summary>
        /// When true, inserts and deletes skip only the ScidRelevantParameterChanged event; the
        /// config-changed, tree-update and redraw events still fire.
        /// </summary>
        private bool _muteScidEventGenerator;

        public FunctionBlockGroupInOutManager(LogicEditorWorkItem workItem, IFunctionBlock fb)
        {
            _fb = fb;
            _workItem = workItem;
            // Starts unmuted, so a new manager reports SCID-relevant changes until the property is
            // set.
            _muteScidEventGenerator = false;
        }

        /// <summary>
        /// Duplicates are judged by the offset and classification pair, not by reference: two
        /// different bit objects at input offset 3 count as the same item.
        /// </summary>
        private bool ListContainsItem(IList<IConfiguredFunctionBlockGroupInOut> list, IConfiguredFunctionBlockGroupInOut item)
        {
            foreach (IConfiguredFunctionBlockGroupInOut g in list)
            {
                if ((g.InOutDescription.Offset == item.InOutDescription.Offset) && (g.InOutDescription.Classification == item.InOutDescription.Classification))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Removes only the first entry that matches the bit's offset and classification; with no
        /// match the list is left unchanged.
        /// </summary>
        private void RemoveBit(IList<IConfiguredFunctionBlockGroupInOut> list, IConfiguredFunctionBlockGroupInOut item)
        {
            foreach (IConfiguredFunctionBlockGroupInOut g in list)
            {
                if ((g.InOutDescription.Offset == item.InOutDescription.Offset) && (g.InOutDescription.Classification == item.InOutDescription.Classification))
                {
                    // Returning straight after Remove leaves the foreach before it would step over
                    // a list that has just changed, which a List enumerator rejects with an
                    // exception.
                    list.Remove(g);
                    return;
                }
            }
        }

        /// <summary>
        /// Adds the bit without the duplicate check, the parameter update, the save or any of the
        /// events that InsertInOutBit performs, so it only changes what this manager lists and
        /// draws.
        /// </summary>
        public void InsertInOutBitImageToList(IConfiguredFunctionBlockGroupInOut bit)
        {
            //image before function block recieves the bit, image befor drop is in drag source
            //here we do not need to distinguish between MOVE or DROP operation,
            // we create a new function block inout which does not have any logical restrictions
            if (bit.InOutDescription.Classification == GlobalConfiguration.EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                _inputs.Add(bit);
            }
            else if (bit.InOutDescription.Classification == GlobalConfiguration.EditorAreaSettings.CLASSIFICATION_OUTPUT)
            {
                _outputs.Add(bit);
            }
        }

        //in praxis all eventhandler whic involve an update of the function block inout summary configuration struct will write these configuration data into
        // the corresponding object
        #region IFunctionBlockGroupInOutManager Members

        public IList<IConfiguredFunctionBlockGroupInOut> InputList
        {
            get
            {
                // Returns a new copy, so callers can add to or remove from the result, or keep
                // iterating it while bits are inserted or deleted, without touching the internal
                // list.
                IList<IConfiguredFunctionBlockGroupInOut> returnList = new List<IConfiguredFunctionBlockGroupInOut>();

                foreach (IConfiguredFunctionBlockGroupInOut o in _inputs)
                { returnList.Add(o); }

                return returnList;
            }
        }

        public IList<IConfiguredFunctionBlockGroupInOut> OutputList
        {
            get
            {
                // Same copy rule as InputList, applied to the output bits.
                IList<IConfiguredFunctionBlockGroupInOut> returnList = new List<IConfiguredFunctionBlockGroupInOut>();

                foreach (IConfiguredFunctionBlockGroupInOut o in _outputs)
                { returnList.Add(o); }

                return returnList;
            }
        }

        /// <summary>
        /// Steps run in this order: announce the change, update the parameter at the bit's offset
        /// and the list, save the temporary configuration, then raise the tree, redraw and SCID
        /// events.
        /// </summary>
        public void InsertInOutBit(IConfiguredFunctionBlockGroupInOut bit)
        {
            // all relevant parameters have changed, so fire the event here
            _workItem.EventTopics[GlobalEvents.ConfigurationChanged].Fire(this, new DataEventArgs<string>("Function Block Changed"), _workItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
            // The block's parameter set is changed through this reference and then handed to
            // SaveTempConfiguration below.
            IFunctionBlockInOutParamter reWrittenConfig = _fb.FunctionBlockInOutputs;
            if (bit.InOutDescription.Classification == GlobalConfiguration.EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                // Offsets past the parameter count are ignored: with 4 inputs, a bit at offset 4
                // is neither applied nor stored, yet the save and the events below still run.
                if (reWrittenConfig.Inputs.Count > bit.InOutDescription.Offset)
                {
                    IInOutParamter param = reWrittenConfig.Inputs[bit.InOutDescription.Offset];
                    if (param != null)
                    {//if the function got a input bit of the same offset before, it will be overwritten with the newest one
                        param.Activated = true;
                        param.IsUsable = true;
                        param.UserComment = bit.InOutDescription.TagName;

                        // On a duplicate, the parameter above has already taken the new tag name,
                        // but the list keeps the earlier bit and the user is told that no other
                        // input can be placed there.
                        if (!ListContainsItem(_inputs, bit))
                            _inputs.Add(bit);
                        else
                        {
                            MessageBox.Show(ResourceHelper.cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherInput,
                                            ResourceHelper.cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherInputOutputTitle);
                        }
                    }
                }
            }
            else if (bit.InOutDescription.Classification == GlobalConfiguration.EditorAreaSettings.CLASSIFICATION_OUTPUT)
            {
                // Same bounds rule as for inputs, checked against the output count.
                if (reWrittenConfig.Outputs.Count > bit.InOutDescription.Offset)
                {
                    IInOutParamter param = reWrittenConfig.Outputs[bit.InOutDescription.Offset];
                    if (param != null)
                    {//if the function got a outputput bit of the same offset before, it will be overwritten with the newest one
                        param.Activated = true;
                        param.IsUsable = true;
                        param.UserComment = bit.InOutDescription.TagName;

                        // As with inputs, a duplicate output still updates the parameter but is
                        // not added to the list.
                        if (!ListContainsItem(_outputs, bit))
                            _outputs.Add(bit);
                        else
                        {
                            MessageBox.Show(ResourceHelper.cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherOutput,
                                            ResourceHelper.cl0AppGenLeGroupedFunctionBlockCouldNotPlaceAnotherInputOutputTitle);
                        }
                    }
                }
            }

            //the temporary config for the function block must also be saved here
            _fb.SaveTempConfiguration(reWrittenConfig);

            // These fire whether or not the bit was applied or stored, and always after the save.
            _workItem.EventTopics[GlobalEvents.UpdateGroupedFunctionBlockTree].Fire(this, EventArgs.Empty, _workItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
            _workItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(this, EventArgs.Empty, _workItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);

            if (!this._muteScidEventGenerator)
            {
                _workItem.EventTopics[GlobalEvents.ScidRelevantParameterChanged].Fire(this, EventArgs.Empty, _workItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
            }
        }

        /// <summary>
        /// Inputs are searched before outputs, and the first bit whose offset and classification
        /// both match is returned, or null if none does. Because insertion sorts bits by
        /// classification, the classification argument in effect selects the list.
        /// </summary>
        public IConfiguredFunctionBlockGroupInOut GetInputOutputBit(int classification, int offset)
        {
            foreach (IConfiguredFunctionBlockGroupInOut inBit in _inputs)
            {
                if ((inBit.InOutDescription.Offset == offset) && (inBit.InOutDescription.Classification == classification))
                { return inBit; }
            }

            foreach (IConfiguredFunctionBlockGroupInOut outBit in _outputs)
            {
                if ((outBit.InOutDescription.Offset == offset) && (outBit.InOutDescription.Classification == classification))
                { return outBit; }
            }

            return null;
        }

        public HashSet<IFunctionBlock> GetInnerFBsAt(int classification, int offset)
        {
            // the function will return all function blocks, which are connected to the inout bit with this classification and offset.
            // these are the function blocks inside the group, they are directed connected to the inout bits

            HashSet<IFunctionBlock> fbSet = new HashSet<IFunctionBlock>();
            // If no bit sits at this position, the empty set is returned.
            IConfiguredFunctionBlockGroupInOut corresponding = this.GetInputOutputBit(classification, offset);

            if (corresponding == null)
                return fbSet;

            foreach (ConnectionLine cl in corresponding.ConnectionPoint.ConnectedLines)
            {
                // A line can be attached to the bit at either end, so the end that is not the
                // bit's own point is taken as the neighbour.
                IConnectionPoint otherPoint = cl.GetStartPoint() != corresponding.ConnectionPoint ? cl.GetStartPoint() : cl.GetEndPoint();
                // Only ends owned by function blocks are kept. The set drops repeats, so two lines
                // from one bit to the same inner block give one entry.
                if (otherPoint.GetParent() is IFunctionBlock)//we have to check this... 
                    fbSet.Add(otherPoint.GetParent() as IFunctionBlock);
            }

            return fbSet;
        }

        /// <summary>
        /// Recomputes each parameter's Activated flag from the points its bit is connected to, then
        /// hands the set back through InOutParameterChanged. Unlike insert and delete, it saves no
        /// temporary configuration and raises no events.
        /// </summary>
        public void UpdateInOutActiveState()
        {
            IFunctionBlockInOutParamter reWrittenConfig = _fb.FunctionBlockInOutputs;
            for (int offset = 0; offset < reWrittenConfig.Inputs.Count; ++offset)
            {
                InOutParamter param = reWrittenConfig.Inputs[offset];
                IConfiguredFunctionBlockGroupInOut corresponding = this.GetInputOutputBit(EditorAreaSettings.CLASSIFICATION_INPUT, offset);
                // An offset with no bit keeps its current flag. An offset with a bit becomes
                // active only if at least one connected target point is activated, and inactive
                // when none is connected.
                if (corresponding != null)
                    param.Activated = corresponding.ConnectionPoint.GetTargetConnectedPoint().Any(point => ((IInOutParamter)point).Activated);
            }

            for (int offset = 0; offset < reWrittenConfig.Outputs.Count; ++offset)
            {
                InOutParamter param = reWrittenConfig.Outputs[offset];
                IConfiguredFunctionBlockGroupInOut corresponding = this.GetInputOutputBit(EditorAreaSettings.CLASSIFICATION_OUTPUT, offset);
                if (corresponding != null)
                    param.Activated = corresponding.ConnectionPoint.GetTargetConnectedPoint().Any(point => ((IInOutParamter)point).Activated);
            }

            _fb.InOutParameterChanged(reWrittenConfig);
        }

        /// <summary>
        /// Mirrors InsertInOutBit: the parameter at the bit's offset is deactivated and made
        /// unusable, the bit leaves the list, and removal of the lines on its connection point is
        /// requested.
        /// </summary>
        public void DeleteInOutBit(IConfiguredFunctionBlockGroupInOut bit)
        {
            IFunctionBlockInOutParamter reWrittenConfig = _fb.FunctionBlockInOutputs;
            if (bit.InOutDescription.Classification == GlobalConfiguration.EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                // An offset past the count skips the removal and the line deletion, but the save
                // and the events below still run.
                if (reWrittenConfig.Inputs.Count > bit.InOutDescription.Offset)
                {
                    IInOutParamter param = reWrittenConfig.Inputs[bit.InOutDescription.Offset];
                    if (param != null)
                    {
                        param.Activated = false;
                        param.IsUsable = false;

                        RemoveBit(_inputs, bit);

                        DataEventArgs<IConnectionPoint> keyArgs = new DataEventArgs<IConnectionPoint>(bit.ConnectionPoint);
                        // The lines are removed through this event rather than directly, and only
                        // when the bit passed the bounds and null checks.
                        _workItem.EventTopics[GlobalEvents.DeleteLinesConnectedWithPoint].Fire(this, keyArgs, _workItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
                    }
                }
            }
            else if (bit.InOutDescription.Classification == GlobalConfiguration.EditorAreaSettings.CLASSIFICATION_OUTPUT)
            {
                if (reWrittenConfig.Outputs.Count > bit.InOutDescription.Offset)
                {
                    IInOutParamter param = reWrittenConfig.Outputs[bit.InOutDescription.Offset];
                    if (param != null)
                    {
                        param.Activated = false;
                        param.IsUsable = false;
                        param.UserComment = "";

                        RemoveBit(_outputs, bit);

                        DataEventArgs<IConnectionPoint> keyArgs = new DataEventArgs<IConnectionPoint>(bit.ConnectionPoint);
                        _workItem.EventTopics[GlobalEvents.DeleteLinesConnectedWithPoint].Fire(this, keyArgs, _workItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
                    }
                }
            }

            //the temporary config for the function block must also be saved here
            _fb.SaveTempConfiguration(reWrittenConfig);

            // Raised even when nothing was removed.
            _workItem.EventTopics[GlobalEvents.UpdateGroupedFunctionBlockTree].Fire(this, EventArgs.Empty, _workItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
            _workItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(this, EventArgs.Empty, _workItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);

            if (!this._muteScidEventGenerator)
            {
                _workItem.EventTopics[GlobalEvents.ScidRelevantParameterChanged].Fire(this, EventArgs.Empty, _workItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
            }
        }

        /// <summary>
        /// Inputs are drawn before outputs, so where the two overlap the outputs end up on top;
        /// null entries are skipped.
        /// </summary>
        public void DrawIO(Graphics g, bool isPrintout, bool showRestrictions)
        {
            //draw only that pins which are configured, the unconfigured ones have in the editor area the color ReadyForNextFB
            //and should not appear when the function block is not selected, so the pins are painted into a drop down
            //that is shown only when the function is selected.
            foreach (IConfiguredFunctionBlockGroupInOut pair in _inputs)
            {
                IDrawable drawPair = pair;
                if (drawPair != null)
                    drawPair.Draw(g, isPrintout, showRestrictions);
            }

            foreach (IConfiguredFunctionBlockGroupInOut pair in _outputs)
            {
                IDrawable drawPair = pair;
                if (drawPair != null)
                    drawPair.Draw(g, isPrintout, showRestrictions);
            }
        }

        /// <summary>
        /// Only the SCID-relevant event in InsertInOutBit and DeleteInOutBit checks this flag.
        /// </summary>
        public bool MuteScidEventGenerator
        {
            get { return _muteScidEventGenerator; }
            set { _muteScidEventGenerator = value; }
        }
        #endregion
    }
}
