/*
 * Keeps the editor's list of configured process-image bits placed on logic pages, and keeps it in
 * step with the process image, the connection lines and the rest of the UI. Inserting or deleting
 * a bit raises BeforeConfiguredImageBitListChanged for undo and updates the provider's usage
 * state. It then raises ConfiguredImageBitListChanged and fires the global redraw topics through
 * the work item, and two separate switches can mute parts of this. When the process image changes,
 * bits whose source no longer exists are either kept as invalid placeholders or deleted together
 * with their lines. Other members query the list, build page-navigation menu items, collect force
 * requests for connected function-block pins, write connection info into editable tag names and
 * apply a scale factor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;

using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using log4net;

using Norvatec.Dorreren.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;
using FSInterfaces.V1.PI;

using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.Common.Forcing;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.ProcessImage
{
    using ConnectionLine = global::Dorreren.AppEditor.LogicEditor.Common.ConnectionLine.ConnectionLine;
    public class ConfiguredProcessImageBitListProvider : IConfiguredProcessImageBitListProvider
    {
        /// <summary>
        /// Carries one page entry for the "used on" menu; a copy is stored in a ToolStripMenuItem's
        /// Tag and unboxed again in toolStripItem_Click.
        /// </summary>
        private struct ImageBitInfoStruct
        {
            public int PageNumber;
            /// <summary>
            /// Display name of the page, read from the page manager's workspace; it becomes the
            /// menu item's text.
            /// </summary>
            public string SideName;
            /// <summary>
            /// The first configured bit with the requested Id found on this page;
            /// toolStripItem_Click uses its ImageBit reference and page to decide what to
            /// highlight.
            /// </summary>
            public IConfiguredImageBit ConfiguredImageBit;
        };

        /// <summary>
        /// Source of event topics and services for every global notification fired here; it is set
        /// to null once the work item is disposed.
        /// </summary>
        private LogicEditorWorkItem _workItem;
        private IConnectionLineListProvider _lineListProvider;
        private IProcessImageProvider _processImageListProvider;
        private ImageResourceHelper _imageResourceHelper;
        /// <summary>
        /// Backs MuteMessages: while true, Insert/Delete skip the usage-state update and the
        /// ConfiguredImageBitListChanged event. This is independent of the per-call messagesMuted
        /// parameter, which only suppresses the two global redraw topics.
        /// </summary>
        private bool _muteMessages;

        /// <summary>
        /// Liste der IConfiguredImageBits
        /// </summary>
        private IList<IConfiguredImageBit> _processImageBitList = new List<IConfiguredImageBit>();
        /// <summary>
        /// Factor pushed to the bits in the list by UpdateScaling; it starts at 1, meaning
        /// unscaled.
        /// </summary>
        private float _scaleFactor = 1f;

        /// <summary>
        /// ctor.
        /// </summary>
        /// <param name="workItem"></param>
        /// <param name="lineListProvider"></param>
        /// <param name="processImageListProvider"></param>
        [InjectionConstructor]
        public ConfiguredProcessImageBitListProvider([ServiceDependency] LogicEditorWorkItem workItem, [ServiceDependency] IConnectionLineListProvider lineListProvider, [ServiceDependency] IProcessImageProvider processImageListProvider)
        {
            _workItem = workItem;
            // Subscribes to disposal so the handler below can detach from the process-image
            // provider and release the image helper.
            _workItem.Disposed += new EventHandler(_workItem_Disposed);

            _lineListProvider = lineListProvider;
            _processImageListProvider = processImageListProvider;
            _imageResourceHelper = new ImageResourceHelper();

            // Da sich die Prozessabbilder ändern können müssen die ImageBits aktualisiert werden:
            _processImageListProvider.ProcessImageChanged += new ProcessImageChangedEventHandler(_processImageListProvider_ProcessImageChanged);
        }

        /// <summary>
        /// FREE UP
        /// </summary>
        void _workItem_Disposed(object sender, EventArgs e)
        {
            // Must run before the provider field is nulled, because the unsubscription needs the
            // provider reference. A freshly created delegate for the same method on the same
            // instance compares equal, so it removes the earlier subscription.
            _processImageListProvider.ProcessImageChanged -= new ProcessImageChangedEventHandler(_processImageListProvider_ProcessImageChanged);
           
            // After this handler runs, members that reach the providers or the work item would
            // dereference null, so nothing here may be called after disposal.
            _lineListProvider = null;
            _processImageListProvider = null;

            // Detaches from the work item before the reference is dropped at the end.
            _workItem.Disposed -= new EventHandler(_workItem_Disposed);

            // Image-Ressourcen freigeben
            _imageResourceHelper.Dispose();
            // The cached question-mark image used for invalid bits belongs to this helper, so it
            // is released together with the helper.
            _imageResourceHelper = null;

            _workItem = null;
        }

        /// <summary>
        /// Walks the list and handles each configured bit whose Id the provider no longer returns.
        /// Bits of the five listed classifications stay on the page as invalid placeholders, and
        /// any other kind is deleted together with its connection lines.
        /// </summary>
        void _processImageListProvider_ProcessImageChanged()
        {
            // Die Prozessabbilder haben sich verändert, also müssen die Möglichen ImageBits aktualisiert werden
            for (int i = 0; i < _processImageBitList.Count; i++)
            {
                // Only bits missing from the current process image are touched; bits still found
                // keep their state.
                if (_processImageListProvider.GetProcessImageBit(_processImageBitList[i].ImageBit.Id) == null)
                {
                    if (_processImageBitList[i].ImageBit.SourceType == (int)as_pi_classification.CLASSIFICATION_COMMAND ||
                        _processImageBitList[i].ImageBit.SourceType == (int)as_pi_classification.CLASSIFICATION_QUITTUNG ||
                        _processImageBitList[i].ImageBit.SourceType == (int)as_pi_classification.CLASSIFICATION_INPUT ||
                        _processImageBitList[i].ImageBit.SourceType == (int)as_pi_classification.CLASSIFICATION_OUTPUT ||
                        _processImageBitList[i].ImageBit.SourceType == (int)as_pi_classification.CLASSIFICATION_LAMP)
                    {
                        // The placeholder keeps its Id but is marked invalid, shown with a
                        // question mark and hint tooltip, and detached from its parent.
                        _processImageBitList[i].ImageBit.Tooltip = ResourceHelper.cl0AppGenLeEditorProcessImageBitNotAvailableInProcessImageHint;
                        _processImageBitList[i].ImageBit.Parent = null;
                        _processImageBitList[i].ImageBit.IsValid = false;
                        _processImageBitList[i].ImageBit.Image = _imageResourceHelper.CachedGlobalQuestionmark;
                        // Reinserts the orphaned bit into the provider so that lookups by its Id
                        // find the placeholder instead of nothing.
                        _processImageListProvider.InsertProcessImageBit(_processImageBitList[i].ImageBit);
                    }
                    else
                    {
                        // Das ImageBit wird gelöscht.
                        DeleteImageBit(_processImageBitList[i], false, false);
                        // DeleteImageBit removes the entry from _processImageBitList, so stepping
                        // i back makes the next pass look at the element that moved into slot i.
                        // For example, removing index 2 of 5 shifts old index 3 to 2, which is
                        // checked next. The deletion records no undo step but still fires the
                        // redraw topics.
                        i--; //Da die Liste nach Löschen gekürzt wird, hier korrigieren
                    }
                }
            }
        }

        /// <summary>
        /// Click handler for the items built by GetMenuItemsOfUsedProcessImageBits; the menu item's
        /// Tag carries the page info.
        /// </summary>
        void toolStripItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                // The Tag always holds an ImageBitInfoStruct because only
                // GetMenuItemsOfUsedProcessImageBits wires this handler, and it sets the Tag
                // first.
                ImageBitInfoStruct info = (ImageBitInfoStruct)((ToolStripMenuItem)sender).Tag;

                DataEventArgs<int> imageBitArgs;
                foreach (IConfiguredImageBit imageBit in _processImageBitList)
                {
                    // Every highlight is cleared first, so only the clicked page's matches stay
                    // highlighted afterwards.
                    imageBit.Highlight = false;
                    // Matches by object identity of the underlying ImageBit and by page, so
                    // several configured bits on that page sharing the same ImageBit are all
                    // highlighted.
                    if (ReferenceEquals(imageBit.ImageBit, info.ConfiguredImageBit.ImageBit) &&
                        imageBit.PageNumber == info.ConfiguredImageBit.PageNumber)
                    {
                        imageBit.Highlight = true;
                    }
                }

                imageBitArgs = new DataEventArgs<int>(info.PageNumber);
                // Asks the rest of the editor to show the page that was clicked.
                _workItem.EventTopics[GlobalEvents.ViewActivePage].Fire(this, imageBitArgs, _workItem, PublicationScope.Global);
            }
        }

        public event BeforeConfiguredImageBitListChangedHandler BeforeConfiguredImageBitListChanged;
        public event ConfiguredImageBitListChangedHandler ConfiguredImageBitListChanged;

        /// <summary>
        /// Fügt ein IConfiguredImageBit Elemnt at die Liste der IConfiguredImageBit Elemente zu.
        /// Es wird nur ein IConfiguredImageBit Element zugelassen, dass auf einem anderen Prozessabbild-Element zeigt.
        /// </summary>
        /// <param name="imageBit">Hinzuzufügendes IConfiguredImageBit Element</param>
        /// <param name="messagesMuted">Hide all messages (_UsageChanged and layout refresh)</param>
        /// <returns>Id des hinzugefügten Objekts</returns>
        public int InsertImageBit(IConfiguredImageBit imageBit, bool saveStepInUndoRedo, bool messagesMuted = false)
        {
            // Raised before anything changes, so the undo/redo side can capture the list as it
            // was; when saveStepInUndoRedo is false, no undo step is recorded.
            if (saveStepInUndoRedo && BeforeConfiguredImageBitListChanged != null)
            {
                this.BeforeConfiguredImageBitListChanged();
            }

            if (_processImageBitList != null && imageBit != null)
            {
                // A disabled bit is refused only when no configured bit with the same Id is in the
                // list yet. Once one exists, further disabled bits with that Id are added without
                // the message.
                if (imageBit.ImageBit.IsDisabled && !IsImageBitInstanceInList(imageBit.ImageBit.Id))
                {
                    // Anzeigen einer MessageBox mit DisabledReason
                    MessageBox.Show(imageBit.ImageBit.DisabledReason);
                }
                else
                {
                    // Hinzufügen des ConfiguredImageBits
                    _processImageBitList.Add(imageBit);

                    // Sich selber darüber informieren das das ImageBit benutzt wird
                    if (!_muteMessages)
                    {
                        // Runs after Add, so the provider sees the bit in the list when it
                        // recomputes usage for this Id.
                        _processImageListProvider.UpdateUsageStateOfImageBit(imageBit.ImageBit.Id);
                    }
                }
            }

            // Raised even when nothing was added (null argument or refused disabled bit), unless
            // MuteMessages is on.
            if (!_muteMessages)
            {
                if (ConfiguredImageBitListChanged != null)
                {
                    ConfiguredImageBitListChanged();
                }
            }

            // The messagesMuted parameter only silences these two global redraw topics; it does
            // not affect the usage update or the list-changed event above.
            if (!messagesMuted)
            {
                // Event für Redraw Outputsummary triggern
                _workItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);

                // Event für Redraw aller Seiten triggern
                _workItem.EventTopics[GlobalEvents.ConfiguredProcessImageBitChanged].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
            }

            // Returns -1 when the bit was refused or null, because IndexOf finds nothing.
            // Otherwise it returns the position of the first occurrence of this object, which is
            // the new last index unless the same object was already in the list.
            return _processImageBitList.IndexOf(imageBit);
        }

        /// <summary>
        /// Entfernt aus der Liste der IConfiguredImageBit Elementen das angegebene IConfiguredImageBit
        /// </summary>
        /// <param name="imageBit">IConfiguredImageBit Element welches entfernt weden soll</param>
        /// <param name="messagesMuted">Hide all messages (_UsageChanged and layout refresh)</param>
        public void DeleteImageBit(IConfiguredImageBit imageBit, bool saveInUndoList, bool messagesMuted = false)
        {
            // Informieren im die Undo/Redo Liste das wir und geändert haben
            if (saveInUndoList && BeforeConfiguredImageBitListChanged != null)
            {
                // Fired before the connection lines are removed, so the snapshot still contains
                // them.
                this.BeforeConfiguredImageBitListChanged();
            }

            // Alle IConfiguredConnectionLines die mit diesem IConfiguredImageBit verbunden sind bzw. dieses IConfiguredImageBit oder ein OutPut dieses IConfiguredImageBit als Ziel haben müssen entfernt werden.
            for (int j = 0; j < _lineListProvider.ConnectionLineList.Count; j++)
            {
                // The line list is read again on every pass because DeleteConnectionLine may
                // change it.
                ConnectionLine connectionLine = _lineListProvider.ConnectionLineList[j];
                IConnectionPoint startPoint = connectionLine.GetStartPoint();
                IConnectionPoint endPoint = connectionLine.GetEndPoint();

                // A line is removed if either end belongs to this configured bit, compared by
                // reference.
                if (ReferenceEquals(startPoint.GetParent(), imageBit) || ReferenceEquals(endPoint.GetParent(), imageBit))
                {
                    // The undo flag is passed on, so line deletions are recorded together with the
                    // bit deletion or not at all.
                    _lineListProvider.DeleteConnectionLine(connectionLine, saveInUndoList);
                    // Steps back one, so that when the deleted line leaves the list, the line
                    // shifted into slot j is still checked.
                    j--;
                }
            }

            // Entfernen des Elements aus der Liste
            _processImageBitList.Remove(imageBit);

            // Sich selber darüber informieren das das ImageBit nicht mehr benutzt wird
            if (!_muteMessages)
            {
                // Uses the Id of the bit just removed, so the provider can tell whether any other
                // configured bit with that Id still exists.
                _processImageListProvider.UpdateUsageStateOfImageBit(imageBit.ImageBit.Id);
            }

            // Feuern das die Liste nun geändert wurde.
            if (!_muteMessages)
            {
                if (ConfiguredImageBitListChanged != null)
                {
                    ConfiguredImageBitListChanged();
                }
            }

            // Same split as in InsertImageBit: messagesMuted governs only the global redraw
            // topics.
            if (!messagesMuted)
            {
                // Event für Redraw Outputsummary triggern
                _workItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);

                // Event für Redraw aller Seiten triggern
                _workItem.EventTopics[GlobalEvents.ConfiguredProcessImageBitChanged].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
            }
        }

        /// <summary>
        /// Liefert ein IConfiguredImageBit mit der id und der instance ID aus der Liste der geladenen IConfiguredImageBit.
        /// Wenn es kein IConfiguredImageBit gefunden wird null zurückgeliefert.
        /// </summary>
        /// <param name="id">Id des gesuchten IConfiguredImageBit</param>
        /// <param name="instanceID">InstanceID des gesuchten IConfiguredImageBit</param>
        /// <returns>IConfiguredImageBit.</returns>
        public IConfiguredImageBit GetProcessImageBit(int id, int instanceID)
        {
            // Linear scan returning the first entry whose Id and InstanceID both match; two
            // entries with the same pair cannot be told apart here.
            int _processImageBitListCount = _processImageBitList.Count;
            for (int i = 0; i < _processImageBitListCount; i++)
            {
                if (_processImageBitList[i].ImageBit.Id == id &&
                    _processImageBitList[i].InstanceID == instanceID)
                {
                    return _processImageBitList[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Prüft ob es in der Liste von IConfiguredImageBits schon eine Instanz mit der selben Id gibt
        /// </summary>
        /// <param name="id">ID des gesuchten IConfiguredImageBit</param>
        /// <returns>True, wenn die Instanz schon in der Liste ist</returns>
        public bool IsImageBitInstanceInList(int id)
        {
            // Matches on Id alone, so any placement of the same process-image bit counts, whatever
            // its InstanceID.
            int _processImageBitListCount = _processImageBitList.Count;
            for (int i = 0; i < _processImageBitListCount; i++)
            {
                if (_processImageBitList[i].ImageBit.Id == id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Liefert die interne Liste der IConfiguredImageBit zurück
        /// </summary>
        public IList<IConfiguredImageBit> ProcessImageBitList
        {
            // Hands out the live internal list, not a copy, so adding or removing through it skips
            // the undo, usage and redraw notifications.
            get
            {
                return _processImageBitList;
            }
        }

        /// <summary>
        /// Stores the requested scaling factor, 
        /// to use them when creating (and inserting) new ImageBits.
        /// </summary>
        /// <param name="scaleFactor"></param>
        public void SetScalingFactor(float scaleFactor)
        {
            // The new factor is applied at once to every bit currently in the list.
            _scaleFactor = scaleFactor;
            UpdateScaling();
        }

        /// <summary>
        /// Update scaling factor of all ImageBits on every page
        /// </summary>
        public void UpdateScaling()
        {
            int _processImageBitListCount = _processImageBitList.Count;
            for (int i = 0; i < _processImageBitListCount; i++)
            {
                // The exact float comparison skips bits already at the factor, so repeated calls
                // with the same value do not rescale anything.
                if (_scaleFactor != _processImageBitList[i].ScaleFactor)
                {
                    _processImageBitList[i].SetScaleFactor(_scaleFactor);
                }
            }
        }

        public bool MuteMessages
        {
            get { return _muteMessages; }
            // Switching muting off raises ConfiguredImageBitListChanged once, so listeners catch
            // up on changes made while muted; this also happens when it was already off. Usage
            // states skipped while muted are not recomputed here.
            set
            {
                _muteMessages = value;
                if (!_muteMessages && ConfiguredImageBitListChanged != null)
                {
                    ConfiguredImageBitListChanged();
                }
            }
        }

        /// <summary>
        /// Extract the ImageBit pages from the list.
        /// The page names are obtained by searching the workspaces for these pages.
        /// </summary>
        public List<ToolStripMenuItem> GetMenuItemsOfUsedProcessImageBits(int id)
        {
            // Builds one menu item per page that holds at least one configured bit with the given
            // Id. For example, bits with Id 7 on pages 2, 2 and 5 give two items, for pages 2 and
            // 5.
            ToolStripMenuItem menuItem;
            List<ToolStripMenuItem> menus = new List<ToolStripMenuItem>();
            IDictionary<int, ImageBitInfoStruct> dictProcessImageBits = new Dictionary<int, ImageBitInfoStruct>();
            IPageManager pageManager = this._workItem.Services.Get<IPageManager>();

            // Without a page manager service no page names can be looked up, so an empty list is
            // returned.
            if (pageManager != null)
            {
                foreach (IConfiguredImageBit imageBit in _processImageBitList)
                {
                    if (imageBit.ImageBit.Id == id)
                    {
                        // Only the first bit found on each page is kept, which makes the page
                        // number unique among the items.
                        if (!dictProcessImageBits.ContainsKey(imageBit.PageNumber))
                        {
                            ImageBitInfoStruct item = new ImageBitInfoStruct();
                            item.PageNumber = imageBit.PageNumber;
                            item.SideName = pageManager.GetPageNameFromWorkspace(pageManager.GetWorkspaceFromPageNumber(imageBit.PageNumber));
                            item.ConfiguredImageBit = imageBit;

                            dictProcessImageBits.Add(imageBit.PageNumber, item);
                        }
                    }
                }
            }

            foreach (KeyValuePair<int, ImageBitInfoStruct> kvp in dictProcessImageBits)
            {
                menuItem = new ToolStripMenuItem(kvp.Value.SideName);
                menuItem.Tag = kvp.Value;
                // The Tag set just above is what toolStripItem_Click reads back to highlight and
                // navigate.
                menuItem.Click += new EventHandler(toolStripItem_Click);
                
                menus.Add(menuItem);
            }

            return menus;
        }

        /// <summary>
        /// Force/Unforce Inputs/Ouputs
        /// </summary>
        /// <param name="adressId"></param>
        /// <param name="adressOffset"></param>
        public bool ForceInputsOutputs(int adressId, int adressOffset, ForceModeStates.ForceState forceState)
        {
            // The using block disposes the object returned by EnableForOpenForms on every exit
            // from the block, including the early return.
            using (Norvatec.Dorreren.Misc.UIControls.HourGlass.EnableForOpenForms())
            {
                IList<IForcedImageBit> forcedBits = new List<IForcedImageBit>();

                foreach (IConfiguredImageBit processImageBit in ProcessImageBitList)
                {
                    // The process-image address is given as SourceType plus Offset, so every
                    // configured placement of that address is examined.
                    if (processImageBit.ImageBit.SourceType == adressId && processImageBit.ImageBit.Offset == adressOffset)
                    {
                        IList<IConnectionPoint> connectedPoints = processImageBit.GetConnectionPoint().GetTargetConnectedPoint();

                        if (connectedPoints != null)
                        {
                            foreach (IConnectionPoint connectionPoint in connectedPoints)
                            {
                                IFunctionBlock parentFb = connectionPoint.GetParent() as IFunctionBlock;

                                // A pin of a plain function block becomes one force request,
                                // identified by the block number and the pin's position.
                                if (parentFb != null && !(parentFb is IFunctionBlockGroup))
                                {
                                    IForcedImageBit forcedBit = new ForcedImageBit();
                                    forcedBit.PobNumber = parentFb.Number;
                                    forcedBit.InOutNumber = parentFb.GetConnectionPointPosition(connectionPoint);
                                    forcedBit.ID = adressId;
                                    forcedBit.Offset = adressOffset;
                                    forcedBit.ForceMode = forceState;
                                    forcedBits.Add(forcedBit);
                                }
                                else if (parentFb != null && parentFb is IFunctionBlockGroup)
                                {
                                   // For a group, the group's input at the same pin position is
                                   // looked up, and the plain blocks connected behind it inside
                                   // the group are forced instead. Only this one level is
                                   // followed, so a group nested inside a group adds nothing.
                                   IConfiguredFunctionBlockGroupInOut fbgInOut = (parentFb as IFunctionBlockGroup).InOutManager.GetInputOutputBit(EditorAreaSettings.CLASSIFICATION_INPUT, parentFb.GetConnectionPointPosition(connectionPoint));
                                   if (fbgInOut != null)
                                   {
                                       foreach (IConnectionPoint fbgConnectionPoint in fbgInOut.ConnectionPoint.GetTargetConnectedPoint())
                                       {
                                           IFunctionBlock fbgParentFb = fbgConnectionPoint.GetParent() as IFunctionBlock;
                                           if (fbgParentFb != null && !(fbgParentFb is IFunctionBlockGroup))
                                           {
                                               IForcedImageBit forcedBit = new ForcedImageBit();
                                               forcedBit.PobNumber = fbgParentFb.Number;
                                               forcedBit.InOutNumber = fbgParentFb.GetConnectionPointPosition(fbgConnectionPoint);
                                               forcedBit.ID = adressId;
                                               forcedBit.Offset = adressOffset;
                                               forcedBit.ForceMode = forceState;
                                               forcedBits.Add(forcedBit);
                                           }
                                       }
                                   }
                                }
                            }

                        }
                    }
                }

                // With no connected function-block pins no event is fired, and the method returns
                // false.
                if (forcedBits.Count > 0)
                {
                    ForcedIOEventArgs eventArgs = new ForcedIOEventArgs(forcedBits);
                    DataEventArgs<ForcedIOEventArgs> ev = new DataEventArgs<ForcedIOEventArgs>(eventArgs);
                    // Handlers of this topic report success by setting ForcedImageBitsCorrect on
                    // the shared eventArgs object, which is read back below.
                    _workItem.EventTopics[GlobalEvents.ForceInputsOutputs].Fire(this, ev, _workItem, PublicationScope.Global);

                    if (eventArgs.ForcedImageBitsCorrect && _workItem.Services.Contains<IOnlineOperationsProvider>())
                    {
                        // After a successful force, the online operations service, if registered,
                        // has its force-mode running time reset.
                        _workItem.Services.Get<IOnlineOperationsProvider>().ResetForceModeRunningTime();
                    }

                    return eventArgs.ForcedImageBitsCorrect;
                }
            }
            return false;
        }


        /// <summary>
        /// Updated the ProcessImageInfo fo each ConfiguredImageBit, so the user can see what this input/output is connected to.
        /// </summary>
        public void UpdateProcessImageConnectionInfos()
        {
            // Iterates over a snapshot array, so changes to the list while tag names are written
            // cannot break the enumeration.
            IConfiguredImageBit[] imageBits = new IConfiguredImageBit[this._processImageBitList.Count];
            this._processImageBitList.CopyTo(imageBits, 0);

            foreach (IConfiguredImageBit imageBit in imageBits)
            {
                IEditablePIBit editablePiBit = imageBit.ImageBit.EditablePiBit;

                // Only bits whose user tag name is editable receive connection info; the others
                // are left as they are.
                if (editablePiBit == null || !editablePiBit.IsUserTagNameEditable)
                {
                    continue;
                }

                // If no function block is connected, the tag name is overwritten with this empty
                // string, which clears earlier info.
                string processImageInfo = String.Empty;

                foreach (IConnectionPoint connectionPoint in imageBit.GetConnectionPoint().GetTargetConnectedPoint())
                {
                    IFunctionBlock functionBlock = connectionPoint.GetParent() as IFunctionBlock;

                    if (functionBlock != null)
                    {
                        IInOutParamter param = connectionPoint as IInOutParamter;
                        string description = String.Empty;

                        if (param != null)
                        {
                            // The pin's user comment wins unless it is empty, in which case the
                            // pin's own description is used.
                            description = param.UserComment != string.Empty ? param.UserComment : param.InOutDescription;
                        }

                        // Only the first connected function block is described. For example, a
                        // block named AND with number 12 and pin description In1 gives "FB:
                        // AND(12) -> In1".
                        processImageInfo = StringHelper.SafeFormat("FB: {0}({1}) -> {2}", functionBlock.Description.FunctionBlockInfo.Name, functionBlock.Number, description);
                        break;
                    }
                }

                editablePiBit.UserTagName = processImageInfo;
            }
        }

        /// <summary>
        /// Id List of all connected image bits
        /// </summary>
        /// <value>
        /// The connected identifier list.
        /// </value>
        public IList<int> ConnectedIdList
        {
            get
            {
                List<int> connectedIdList = new List<int>();

                // Where is evaluated lazily, so connectedIdList already holds the Ids added in
                // earlier iterations and duplicates are filtered. For example, bits with Id 3 (one
                // line), Id 3 (two lines) and Id 4 (no lines) give [3].
                foreach (IConfiguredImageBit configuredImageBit in _processImageBitList.Where<IConfiguredImageBit>(configuredImageBit => configuredImageBit.GetConnectionPoint().ConnectedLines.Count > 0 && !connectedIdList.Contains(configuredImageBit.ImageBit.Id)))
                {
                    connectedIdList.Add(configuredImageBit.ImageBit.Id);
                }

                return connectedIdList;
            }
        }

        /// <summary>
        /// Gets the count of connected lines.
        /// </summary>
        /// <param name="imageId">The image bit identifier.</param>
        /// <returns></returns>
        public uint GetConnectedLinesCount(int imageId)
        {
            // Sums the connected line counts of every placement of this Id and skips null entries.
            // For example, two bits with Id 5 having 2 and 1 lines give 3, and an unknown Id gives
            // 0.
            int connectedLinesCount = this.ProcessImageBitList.Where<IConfiguredImageBit>(
                configuredImageBit => configuredImageBit != null && configuredImageBit.ImageBit.Id == imageId).Aggregate(0,
                (current, configuredImageBit) =>
                    current + configuredImageBit.GetConnectionPoint().ConnectedLines.Count);

            return (uint)connectedLinesCount;
        }
    }
}
