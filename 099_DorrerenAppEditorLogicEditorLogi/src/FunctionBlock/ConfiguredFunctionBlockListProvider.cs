using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces.UiController;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.FE;
using Dorreren.FE.ExtensionPackages;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.LogicEditor.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using StringHelper = Norvatec.Nessy.Misc.Utils.StringHelper;
using EventHelper = Norvatec.Nessy.Misc.Utils.EventHelper;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.FunctionBlock
{
    using ConnectionLine = global::Dorreren.AppEditor.LogicEditor.Common.ConnectionLine.ConnectionLine;
    public class ConfiguredFunctionBlockListProvider :
             IConfiguredFunctionBlockListProvider,
             IExecutionOrder
    {
        #region Attributes

        private WorkItem _workItem;
        private IList<IFunctionBlock> _configuredFbList;
        private IConnectionLineListProvider _lineListProvider;
        private readonly ILogicEditorParameterProvider _logicEditorParameterProvider;
        private readonly IFunctionBlockListProvider _feListProvider;
        private bool _muteMessages;
        private bool _muteScidEventGenerator;
        private bool _disableMaxMinRestrictions;

        private float _scaleFactor = 1.0f;

        #endregion Attributes

        #region Eventhandler

        /// <summary>
        /// Fires if methode PerformExecutionOrder was called
        /// </summary>
        public event EventHandler<EventArgs> ExecutionOrderChanged;

        #endregion Eventhandler

        /************ Dependency Injection: Beginning ************/

        /// <summary>
        /// Injection based constructor.
        /// </summary>
        /// <param name="workItem"></param>
        /// <param name="lineListProvider">The connection-line list provider.</param>
        /// <param name="logicEditorParameterProvider">The logic editor parameter provider.</param>
        /// <param name="feListProvider">fb or fe provider</param>
        [InjectionConstructor]
        public ConfiguredFunctionBlockListProvider([ServiceDependency] LogicEditorWorkItem workItem, [ServiceDependency] IConnectionLineListProvider lineListProvider, [ServiceDependency] ILogicEditorParameterProvider logicEditorParameterProvider, [ServiceDependency] IFunctionBlockListProvider feListProvider)
        {
            _workItem = workItem;
            _workItem.Disposed += _workItem_Disposed;

            _configuredFbList = new List<IFunctionBlock>();
            _lineListProvider = lineListProvider;
            _logicEditorParameterProvider = logicEditorParameterProvider;
            _feListProvider = feListProvider;
        }

        void _workItem_Disposed(object sender, EventArgs e)
        {
            // The list is cleared and references dropped when the work item is disposed; any later
            // call on this provider would then fail on the null fields.
            _configuredFbList.Clear();
            _workItem.Disposed -= _workItem_Disposed;
            _configuredFbList = null;
            _lineListProvider = null;
            _workItem = null;
        }

        #region IConfiguredFunctionBlockListProvider Members

        /// <summary>
        /// Occurs before ConfiguredFunctionBlockListChanged.
        /// </summary>
        public event BeforeConfiguredFunctionBlockListChangedHandler BeforeConfiguredFunctionBlockListChanged;

        /// <summary>
        /// Occurs if ConfiguredFunctionBlock list changes
        /// </summary>
        public event ConfiguredFunctionBlockListChangedHandler ConfiguredFunctionBlockListChanged;

        /// <summary>
        /// Gets the function-blockList
        /// </summary>
        public IList<IFunctionBlock> FunctionBlockList
        {
            get { return _configuredFbList; }
        }

        /// <summary>
        /// Mutes the messages.
        /// </summary>
        public bool MuteMessages
        {
            get { return _muteMessages; }
            set
            {
                _muteMessages = value;
                // Unmuting raises one list-changed event and refreshes the selector for every
                // block type, making up for the events suppressed while muted.
                if (!_muteMessages)
                {
                    if (ConfiguredFunctionBlockListChanged != null)
                    {
                        ConfiguredFunctionBlockListChanged();
                    }
                    foreach (var fbDescription in _feListProvider.FbList)
                    {
                        UpdateFeSelectorUi(fbDescription);
                    }
                }
            }
        }

        public bool MuteScidEventGenerator
        {
            get { return _muteScidEventGenerator; }
            set { _muteScidEventGenerator = value; }
        }

        public uint NativeFunctionBlockCount
        {
            get
            {
                uint result = 0;
                foreach (var functionBlock in _configuredFbList)
                {
                    // Groups are not counted, since they take no POB number.
                    if (!(functionBlock is IFunctionBlockGroup)) result++;
                }
                return result;
            }
        }

        /// <summary>
        /// Gets or sets the fe selector UI controller.
        /// </summary>
        /// <value>
        /// The fe selector UI controller.
        /// </value>
        public IFunctionBlockSelectorUiController FeSelectorUiController { get; set; }

        /// <summary>
        /// Inserts the specified fb to the configuration
        /// </summary>
        /// <param name="functionBlock">Fb to insert</param>
        /// <param name="saveStepInUndoRedo">Save in undo/redo list</param>
        /// <returns>Pob number: >= 0: success, -1: error</returns>
        public int InsertFunctionBlock(IFunctionBlock functionBlock, bool saveStepInUndoRedo, bool performExecutionOrder)
        {
            if (functionBlock == null) throw new ArgumentNullException("functionBlock");

            bool isGroupedFunctionBlock = functionBlock is IFunctionBlockGroup;

            /******PROFILING: Check POB-MAX-number *******/
            if ((NativeFunctionBlockCount + 1) > _logicEditorParameterProvider.LogicEditorParamter.MaxPobNumber && !isGroupedFunctionBlock)
            {
                System.Windows.Forms.MessageBox.Show(ResourceHelper.cl0AppGenLeCannotPasteItemsToManyPOBS);
                return -1;
            }

            // inform the output manager that there is a new FE added
            // this is the place wehre to trigger this automatic, as we should not expect the caller to deal with this
            var outputMgr = _workItem.Services.Get<IFeMessageDispatcherProvider>();
            // The output manager is told about the new function element here, so callers need not
            // do it themselves.
            if ((outputMgr != null) && (functionBlock.FunctionBlockConfiguration.FunctionElementRI != null))
                outputMgr.AddFunctionElement(functionBlock.FunctionBlockConfiguration.FunctionElementRI);

            if (!isGroupedFunctionBlock)
            {
                IFEBase generator = functionBlock.FunctionBlockConfiguration.FunctionElementRI as IFEBase;
                if (generator != null && _disableMaxMinRestrictions == true)
                {
                    generator.DisableBoundsChecks();
                }
                else if (generator != null)
                {
                    generator.EnableBoundsChecks();
                }

                if (generator != null)
                {
                    // A GeneratedId of 0 is treated as not yet set and replaced with a random
                    // 32-bit value.
                    if (generator.GeneratedId.Equals(0u))
                    {
                        generator.GeneratedId = RandomizeHelper.Random32(); 
                    }
                }

            }
            
            if (!isGroupedFunctionBlock)
            {
                // A fixed number is kept only if no other block of the same SFB_ID already holds
                // it; otherwise the lowest free one for that SFB_ID is assigned, so fixed numbers
                // are unique per block type, not across all blocks.
                if (functionBlock.FixedNumber == null || !FixedNumberIsValid(functionBlock.Description.FunctionBlockInfo.SFB_ID, functionBlock.FixedNumber))
                {
                    // Find a free fixed number
                    functionBlock.FixedNumber = GetFreeFixedNumber(functionBlock.Description.FunctionBlockInfo.SFB_ID);
                }
            }

            /*
             *Gibt einer FE z.B. einen freien TagName(Hier UIName)
             */
            var paraElement = (functionBlock.Description as IFunctionElementRIParameter);

            if (paraElement != null)
            {
                string tagName = paraElement.GetUiName(functionBlock.FunctionBlockConfiguration.FunctionElementRI);
                // An empty UI name becomes "<block name> [<fixed number>]", for example "Timer
                // [3]"; this relies on the fixed number assigned just above.
                if (String.IsNullOrEmpty(tagName))
                {
                    paraElement.SetUiName(functionBlock.FunctionBlockConfiguration.FunctionElementRI, 
                        StringHelper.SafeFormat("{0} [{1}]", functionBlock.Description.FunctionBlockInfo.Name,
                        functionBlock.FixedNumber));
                }
                else
                {
                    // An existing UI name is made unique by GetFreeUiName, for example "Tag"
                    // becomes "Tag_1" when "Tag" is already taken.
                    paraElement.SetUiName(functionBlock.FunctionBlockConfiguration.FunctionElementRI, GetFreeUiName(tagName));
                }
            }

            //Fügt einen FB manuell zur liste der FBList ein
            if (functionBlock.Number != -1 || isGroupedFunctionBlock)
            {
                if (saveStepInUndoRedo && BeforeConfiguredFunctionBlockListChanged != null)
                {
                    // BeforeConfiguredFunctionBlockListChanged is raised before the list is
                    // changed so that the undo step captures the state prior to the insert.
                    BeforeConfiguredFunctionBlockListChanged();
                }
                _configuredFbList.Add(functionBlock);

                if (!_muteMessages && ConfiguredFunctionBlockListChanged != null)
                {
                    ConfiguredFunctionBlockListChanged();
                }

                UpdateFeSelectorUi(functionBlock.Description);
                return functionBlock.Number;
            }
            //Normales hinzufügen einer FB(FB ist neu kommt von der FBSelector und bekommt immer eine nummer -1)
            else
            {
                // Pick the lowest Number from 0 up to MaxPobNumber-1 that no configured block
                // uses; with Numbers 0, 1 and 3 in use the new block gets 2. If all are taken the
                // loop ends and -1 is returned.
                for (int i = 0; i < _logicEditorParameterProvider.LogicEditorParamter.MaxPobNumber; i++)
                {
                    bool usable = true;
                    foreach (IFunctionBlock t in _configuredFbList.Where(t => t.Number == i))
                    {
                        usable = false;
                    }

                    if (usable)
                    {
                        if (saveStepInUndoRedo && BeforeConfiguredFunctionBlockListChanged != null)
                        {
                            BeforeConfiguredFunctionBlockListChanged();
                        }

                        functionBlock.Number = i;
                        _configuredFbList.Add(functionBlock);

                        // With performExecutionOrder the whole list is renumbered by execution
                        // order, which can change the Number just assigned; the returned value is
                        // read afterwards so it reflects that.
                        if (performExecutionOrder)
                        {
                            PerformExecutionOrder();
                        }
                        else
                        {
                            SortConfiguredFuncionBlockList();
                        }

                        if (!_muteMessages && ConfiguredFunctionBlockListChanged != null)
                        {
                            ConfiguredFunctionBlockListChanged();
                        }

                        UpdateFeSelectorUi(functionBlock.Description);
                        /********PROFILING: Event when scid relevant parameter changed ********/
                        if (!_muteScidEventGenerator)
                        {
                            _workItem.EventTopics[GlobalEvents.ScidRelevantParameterChanged].Fire(this,
                                                             EventArgs.Empty,
                                                             _workItem, PublicationScope.Global);
                        }
                        return functionBlock.Number;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Deletes the specified fb from the configuration
        /// </summary>
        /// <param name="functionBlock">Fb to delete</param>
        /// <param name="saveInUndoList">True: save in undo/redo list; False: dont save in undo/redo list</param>
        public void DeleteFunctionBlock(IFunctionBlock functionBlock, bool saveInUndoList)
        {
            if (functionBlock == null) throw new ArgumentNullException("functionBlock");
            // The undo snapshot is taken before lines and the block are removed, so one undo step
            // covers both.
            if (saveInUndoList && BeforeConfiguredFunctionBlockListChanged != null)
            {
                BeforeConfiguredFunctionBlockListChanged();
            }

            // inform the output manager that this FE should be removed
            // this is the place wehre to trigger this automatic, as we should not expect the caller to deal with this
            var outputMgr = _workItem.Services.Get<IFeMessageDispatcherProvider>();
            if ((outputMgr != null) && (functionBlock.FunctionBlockConfiguration.FunctionElementRI != null))
                outputMgr.RemoveFunctionElement(functionBlock.FunctionBlockConfiguration.FunctionElementRI);

            for (int i = 0; i < _lineListProvider.ConnectionLineList.Count; i++)
            {
                ConnectionLine line = _lineListProvider.ConnectionLineList[i];
                // Only lines on the block's own page can be attached to it, so other pages are not
                // searched.
                if (line._pageNumber == functionBlock.PageNumber)
                {
                    IConnectionPoint startPoint = line.GetStartPoint();
                    IConnectionPoint endPoint = line.GetEndPoint();

                    if (startPoint.GetParent() == functionBlock ||
                        endPoint.GetParent() == functionBlock)
                    {
                        _lineListProvider.DeleteConnectionLine(line, saveInUndoList);

                        // Step the index back because deleting the line removes it from
                        // ConnectionLineList, which shifts the next line into the current slot;
                        // without this every line right after a deleted one would be skipped.
                        i--;
                    }
                }
            }

            _configuredFbList.Remove(functionBlock);
            // A group owns its own page, which is deleted together with it; SaveInUndoRedo is
            // false because the block deletion already raised the undo event above.
            if (functionBlock is IFunctionBlockGroup)
            {
                string gfbId = ((IFunctionBlockGroup) functionBlock).FunctionBlockGroupGUID;
                var pageManager = _workItem.Services.Get<IPageManager>();
                var pageManagerGui = _workItem.Services.Get<IPageManagerGui>();

                var value = pageManager.GetEditorAreaView(gfbId) as IEditorPageParameter;
                IEditorPageParameter param = new EditorPageParameter();

                param.PageMode = value.PageMode;
                param.PageName = value.PageName;
                param.PageNumber = value.PageNumber;
                param.WorkspaceName = value.WorkspaceName;
                param.SaveInUndoRedo = false;

                pageManagerGui.DeletePage(param);
            }

            // Remaining blocks are renumbered after removal so that the POB numbers stay
            // consecutive.
            PerformExecutionOrder();

            if (!_muteMessages && ConfiguredFunctionBlockListChanged != null)
            {
                ConfiguredFunctionBlockListChanged();
            }

            UpdateFeSelectorUi(functionBlock.Description);

            /********PROFILING: Event when scid relevant parameter changed ********/
            if (!_muteScidEventGenerator)
            {
                _workItem.EventTopics[GlobalEvents.ScidRelevantParameterChanged].Fire(this,
                                                 EventArgs.Empty,
                                                 _workItem, PublicationScope.Global);
            }
        }

        /// <summary>
        /// count of used function block (of the same type)
        /// </summary>
        /// <param name="feDescription"></param>
        public uint UsedFunctionBlockCount(IFunctionBlockDescription feDescription)
        {
            uint result = 0;

            foreach (IFunctionBlock fb in FunctionBlockList)
            {
                if (fb.Description == feDescription) result++;
            }
            return result;
        }

        public string GetFreeUiName(string tagname)
        {
            bool ok = false;
            string newTagname = tagname;
            int t = 1;
            while (ok == false)
            {
                // A name is free when no configured block has it as UserComment; suffixes count up
                // from _1 and each try appends to the original name, never to a previous try.
                ok = _configuredFbList.All(functionBlock => !functionBlock.UserComment.Equals(newTagname));
                if (!ok)
                {
                    newTagname = tagname + "_" + t.ToString();
                }
                ++t;
            }
            return newTagname;
        }

        public IFunctionBlock GetFunctionBlock(int functionBlockNumber)
        {
            IExternalFEProvider externalFeProvider = _workItem.Services.Get<IExternalFEProvider>();
            IFunctionBlockFactory functionBlockFactory = _workItem.Services.Get<IFunctionBlockFactory>();
            if (functionBlockNumber < 0 && externalFeProvider != null && functionBlockFactory != null)
            {
                // referred FE does not exist on page (i.e. is internal), but is provided by an external instance
                // check if we have a handle to it
                int index = externalFeProvider.PreFEs.Count() + functionBlockNumber;
                if (index >= 0 && index < externalFeProvider.PreFEs.Count()) 
                {
                    object refFe = externalFeProvider.PreFEs.ElementAt(index);
                    var fbDesc = externalFeProvider.GetFBDescription(refFe) as IFunctionBlockDescription;
                    // A new block is created for each call, so repeated calls for the same
                    // external element return different block instances.
                    IFunctionBlock newFb = functionBlockFactory.CreateFunctionBlock(fbDesc);
                    IFunctionElementRI fe = fbDesc as IFunctionElementRI;
                    if (newFb != null && fe != null)
                    {
                        // assign the external FE
                        newFb.FunctionBlockConfiguration.FunctionElementRI = fe.FunctionElementRi;
                        return newFb;
                    }
                }
            }
            else
            {
                return _configuredFbList.FirstOrDefault(t => t.Number == functionBlockNumber);
            }
            return null;
        }

        public IFunctionBlock GetFunctionBlock(FE.Interfaces.IFEBase fe)
        {
            IExternalFEProvider externalFeProvider = _workItem.Services.Get<IExternalFEProvider>();
            IFunctionBlockFactory functionBlockFactory = _workItem.Services.Get<IFunctionBlockFactory>();
            
            // try the local FEs first
            // local pointer gets higher priority, as globals are harder to unassign
            IFunctionBlock newFb = _configuredFbList.FirstOrDefault(t => t.FunctionBlockConfiguration.FunctionElementRI == fe);
            if (newFb != null)
                return newFb;

            // the pointer may be from an external FE instance
            if (externalFeProvider.PreFEs.Concat(externalFeProvider.PostFEs).Contains(fe))
            {
                var fbDesc = externalFeProvider.GetFBDescription(fe) as IFunctionBlockDescription;
                newFb = functionBlockFactory.CreateFunctionBlock(fbDesc);
                return newFb;
            }

            return null;
        }

        /// <summary>
        /// Gets the fu block by ui-name. Attantion: The UI name can be empty in first instance.
        /// </summary>
        /// <param name="uiName">Name of the UI.</param>
        /// <returns></returns>
        public IEnumerable<IFunctionBlock> GetFunctionBlocksFromUiName(string uiName)
        {
            foreach (IFunctionBlock fb in _configuredFbList)
            {
                IFunctionElementRIParameter eip = fb.Description as IFunctionElementRIParameter;
                if (eip != null && eip.GetUiName(fb.FunctionBlockConfiguration.FunctionElementRI).Equals(uiName))
                {
                    yield return fb;
                }
            }
        }

        /// <summary>
        /// Gets the grouped function block by its identifier.
        /// </summary>
        /// <param name="gfbId">Identifier of the gfb.</param>
        /// <returns></returns>
        public IFunctionBlockGroup GetGroupedFunctionBlock(string gfbId)
        {
            return (from groupedFb in FunctionBlockList.OfType<IFunctionBlockGroup>()
                    where groupedFb.FunctionBlockGroupGUID == gfbId
                    select groupedFb).FirstOrDefault();
        }

        /// <summary>
        /// Get all function block from a grouped function block
        /// </summary>
        /// <param name="feGroup">Grouped function block to get the including fbs from</param>
        /// <returns>List of function blocks</returns>
        public IEnumerable<IFunctionBlock> GetFunctionBlockGroupFunctionBlocks(IFunctionBlockGroup feGroup)
        {
            IPageManager pageManager = _workItem.Services.Get<IPageManager>();
            if (pageManager != null)
            {
                // Members of a group are the native blocks lying on the page whose workspace name
                // is the group GUID.
                int fbGroupPageNumber = pageManager.GetPageNumberFromWorkspace(feGroup.FunctionBlockGroupGUID);

                foreach (IFunctionBlock currentFb in _configuredFbList)
                {
                    if (!(currentFb is IFunctionBlockGroup) && fbGroupPageNumber == currentFb.PageNumber)
                    {
                        yield return currentFb;
                    }
                }
            }
        }

        /// <summary>
        /// Get all function block from all grouped function blocks
        /// </summary>
        /// <returns>List of function blocks</returns>
        public IEnumerable<IFunctionBlock> GetAllFunctionBlockGroupFunctionBlocks()
        {
            List<IFunctionBlock> result = new List<IFunctionBlock>();
            foreach (IFunctionBlockGroup fbGroup in _configuredFbList.OfType<IFunctionBlockGroup>())
            {
                result.AddRange(GetFunctionBlockGroupFunctionBlocks(fbGroup));
            }
           return result;
        }

        /// <summary>
        /// Get all function block groups
        /// </summary>
        /// <returns>List with all function blockgroups</returns>
        public IEnumerable<IFunctionBlockGroup> GetAllFunctionBlockGroups()
        {
            return _configuredFbList.OfType<IFunctionBlockGroup>();
        }

        public string GetFunctionBlockGroupName(IFunctionBlock functionBlock)
        {
            foreach (IFunctionBlock currentFb in _configuredFbList)
            {
                IFunctionBlockGroup gfb = currentFb as IFunctionBlockGroup;
                if (gfb != null)
                {
                    // A group returns its own name; a native block returns the name of the first
                    // group whose page contains it, and String.Empty if it is in none.
                    if (currentFb == functionBlock)
                    {
                        return functionBlock.Description.FunctionBlockInfo.Name;
                    }
                    else if (GetFunctionBlockGroupFunctionBlocks(gfb).Contains(functionBlock))
                    {
                        return currentFb.Description.FunctionBlockInfo.Name;
                    }                  
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Determines whether this Gfb exists and could be converted to a Cfb
        /// </summary>
        /// <param name="gfbID">The gfb ID.</param>
        /// <param name="failureMessage">A message to show to the user if the Gfb wasn't converted to a Cfb. Otherwise <value>null</value>.</param>
        /// <returns>True if it's possible, else false.</returns>
        public bool CouldGfbSavedAsCfb(string gfbID, out string failureMessage)
        {
            bool result = true;

            StringBuilder failure = new StringBuilder();


            // A group with no native block inside cannot become a custom block; this gives its own
            // message instead of the per-block list below.
            if (!ContainsGroupedFunctionBlockNativeBlocks(gfbID))
            {
                failure.Append(ResourceHelper.cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockNoFbInside);
                result = false;
            }
            else
            {
                IPageManager pageManager = _workItem.Services.Get<IPageManager>();
                if (pageManager != null)
                {
                    failure.Append(ResourceHelper.cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlock);
                    failure.Append("\r\n");

                    int fbGroupPageNumber = pageManager.GetPageNumberFromWorkspace(gfbID);

                    foreach (IFunctionBlock currentFb in _configuredFbList)
                    {
                        IDrawCommon dc = currentFb;

                        // Every non-customizable block on the group page is listed with name and
                        // number, so the user sees all blockers at once, not only the first.
                        if (dc != null && dc.PageNumber == fbGroupPageNumber && !(currentFb.Description.FunctionBlockInfo.Customizable))
                        {
                            failure.Append(StringHelper.Format(
                                ResourceHelper.cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockDetail,
                                    currentFb.Description.FunctionBlockInfo.Name, currentFb.Number));
                            failure.Append("\r\n");
                            result = false;
                        }
                    }
                }
            }
            failureMessage = failure.ToString();
            return result;
        }

        public void SetScalingFactor(float scaleFactor)
        {
            _scaleFactor = scaleFactor;
            UpdateScaling();
        }

        public void UpdateScaling()
        {
            foreach (IFunctionBlock fb in _configuredFbList)
            {
                // Only blocks whose scale differs are updated, so setting the same factor again
                // touches no block.
                if (_scaleFactor != fb.ScaleFactor)
                {
                    fb.SetScaleFactor(_scaleFactor);
                }
            }
        }

        public string GetFreeCustomFunctionBlockName(string fbName)
        {
            string resultName = fbName; 
            bool ok = false;
            uint t = 1;
            var pageManager = _workItem.Services.Get<IPageManager>();

            while (ok == false)
            {
                // check if the proposed name exists as 
                bool containedOnPage = _configuredFbList.Where(block => block is IFunctionBlockGroup).Any(block => block.Description.FunctionBlockInfo.Name == resultName);
                
                // in versions up to 5.30, groups were not always added to the configured list, but the workspace must still be a unique string
                bool containedInWorkspaces = pageManager.ExistPageName(resultName);

                // if page name was found, try another one; otherwise keep this name
                if (containedInWorkspaces)
                    containedOnPage = true;
                
                if (containedOnPage)   
                {
                    // Candidates count up from the original name, for example "Group" then "Group
                    // [1]", "Group [2]".
                    resultName = fbName + " [" + t.ToString() + "]";
                    ++t;
                }
                else ok = true;
            }
            return resultName;
        }

        public bool GfbOrCfbWithNameExisting(string name)
        {
            // Only groups are checked here; page names are not, unlike
            // GetFreeCustomFunctionBlockName.
            return _configuredFbList.Where(block => block is IFunctionBlockGroup).Any(block => block.Description.FunctionBlockInfo.Name == name);
        }

        #endregion IConfiguredFunctionBlockListProvider Members

        #region Private Methodes

        /// <summary>
        /// Prüft, ob die GFB native Funktionsbausteine enthält.
        /// </summary>
        /// <param name="gfbId">ID vom GFB</param>
        /// <returns>true, wenn mindestens ein nativer Funktionsbaustein in der GFB enthalten ist, sonst false</returns>
        private bool ContainsGroupedFunctionBlockNativeBlocks(string gfbId)
        {
            IPageManager pageManager = _workItem.Services.Get<IPageManager>();

            if (pageManager == null)
                return false;

            // get the page number for this gfb ID aka workspace name 
            int fbGroupPageNumber = pageManager.GetPageNumberFromWorkspace(gfbId);

            // return true if at least one native block lies on this page
            return _configuredFbList.Any(block => !(block is IFunctionBlockGroup) && fbGroupPageNumber == block.PageNumber);
        }

        /// <summary>
        /// Determines whether the element is allowed to disable the max min restrictions.
        /// </summary>
        /// <param name="disable">if set to <c>true</c> [disable].</param>

        public void DisableFeValueMaxMinRestrictions(bool disable)
        {
            // The flag is stored so that blocks inserted later get the same bounds-check setting
            // as the ones changed now.
            _disableMaxMinRestrictions = disable;

            var fbBaseEnumerable = from functionBlock in _configuredFbList
                where functionBlock.FunctionBlockConfiguration.FunctionElementRI != null
                select functionBlock.FunctionBlockConfiguration.FunctionElementRI;
            var fBases = fbBaseEnumerable.OfType<IFEBase>();

            // disable or enable them
            foreach (var fBase in fBases)
            {
                if (disable)
                {
                    fBase.DisableBoundsChecks();
                }
                else
                {
                    fBase.EnableBoundsChecks();
                }
            }
        }

        /// <summary>
        /// Checks that no other function block of the same type uses the given fixed number.
        /// </summary>
        /// <param name="sfbID">Type id of the function block.</param>
        /// <param name="fixedNumber">Fixed number to check.</param>
        /// <returns>True, if the fixed number is not used yet.</returns>
        private bool FixedNumberIsValid(ushort sfbID, int? fixedNumber)
        {
            return !FunctionBlockList.Any(functionBlock => functionBlock.FixedNumber == fixedNumber &&
                                                           sfbID == functionBlock.Description.FunctionBlockInfo.SFB_ID);
        }

        /// <summary>
        /// Gets the lowest fixed number not used by a function block of the same type.
        /// </summary>
        /// <param name="sfbID">Type id of the function block.</param>
        /// <returns>Free fixed number or null</returns>
        private int? GetFreeFixedNumber(ushort sfbID)
        {
            // Returns the lowest fixed number not used by a block of the same SFB_ID; with 0 and 1
            // in use it returns 2.
            for (int i = 0; i < int.MaxValue; i++)
            {
                if (!FunctionBlockList.Any(functionBlock => functionBlock.FixedNumber == i &&
                                                            sfbID == functionBlock.Description.FunctionBlockInfo.SFB_ID))
                {
                    return i;
                }
            }
            return null;
        }

        /// <summary>
        /// Informs the function block selector if the usability of the given block is limited in the configuration.
        /// </summary>
        /// <param name="blockDescription">Description of the function block.</param>
        private void UpdateFeSelectorUi(IFunctionBlockDescription blockDescription)
        {
            SupportedFunctionBlock supportedBlock = _logicEditorParameterProvider.LogicEditorParamter.GetSupportedFunctionBlock(blockDescription);
            // Nothing is sent while messages are muted; setting MuteMessages back to false sends
            // the update for every known block type.
            if (!MuteMessages && supportedBlock != null && FeSelectorUiController != null && supportedBlock.IsUsabilityInConfigLimited())
            {
                FeSelectorUiController.LimitedFunctionElementChangedinConfig(blockDescription);
            }
        }

        #endregion Private Methodes

        #region ExecutionOrder

        /// <summary>
        /// Gets the base fe list.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IFEBase> GetSortedBaseFeList()
        {
            return from functionBlock in FunctionBlockList
                where !(functionBlock is IFunctionBlockGroup)
                select functionBlock.FunctionBlockConfiguration.FunctionElementRI as IFEBase;
        }

        public void UpdateGroupedFeInOuts()
        {
            foreach (var group in FunctionBlockList.OfType<IFunctionBlockGroup>())
            {
                group.InOutManager.UpdateInOutActiveState();
            }

        }

        /// <summary>
        /// Returns the checked FE output, which is connected to the given input of a FBG.
        /// This assumes that this configured FB list is the one, which the given input belongs to.
        /// </summary>
        /// <param name="feInput">FE input</param>
        /// <returns>FE output or null</returns>
        public IFEOutput GetConnectedOutputFromCfbInput(IFEInput feInput)
        {
            if (feInput == null)
            {
                return null;
            }

            var fbGroup =
                from groupedFb in FunctionBlockList.OfType<IFunctionBlockGroup>()
                where groupedFb.FunctionBlockConfiguration != null &&
                groupedFb.FunctionBlockConfiguration.FunctionElementRI == feInput.FE
                select groupedFb;

            var group = fbGroup.FirstOrDefault();
            if (group == null)
            {
                // this is a normal FE and not part of a group
                return null;
            }

            int index = feInput.FE.Inputs.IndexOf(feInput);
            // An index beyond the group's input list gives null instead of asking the group for a
            // missing input point.
            if (group.InOutManager.InputList.Count < index)
            {
                return null;
            }

            // get the input, which this one is connected to
            Dorreren.AppEditor.LogicEditor.Common.Interfaces.IConnectionPoint resultConnectionPoint =
                group.GetInputPoint(index).GetTargetConnectedPoint().FirstOrDefault();

            if (resultConnectionPoint == null)
            {
                return null; // nothing found, for whatever reason
            }

            // get the FE from inside this FBG
            return resultConnectionPoint.TryGetFEInputOrOutput() as IFEOutput;
        }

        /// <summary>
        /// Calculates the execution order of all function blocks and renumbers them accordingly.
        /// </summary>
        /// <returns>Always true.</returns>
        public bool PerformExecutionOrder()
        {
            int order = 0;
            IEnumerable<IFunctionBlock> groupedFunctionBlocks = GetAllNativeFunctionBlocksThatAreInAnGroup(_configuredFbList);

            // Repeat passes until every native block carries ExecutionOrderFlag. A block is only
            // ordered once every required input source in the list already has its flag set, so
            // one pass orders whatever is ready and the next pass picks up blocks whose sources
            // were ordered meanwhile.
            while (!CheckAllOrder(_configuredFbList))
            {
                foreach (IFunctionBlock functionBlock in _configuredFbList)
                {
                    IFunctionBlockGroup group = functionBlock as IFunctionBlockGroup;
                    // Blocks that sit inside a group are skipped here because they are ordered in
                    // place of their group below; ordering them again at top level would give them
                    // a second TempOrder.
                    if (!functionBlock.ExecutionOrderFlag && !groupedFunctionBlocks.Contains(functionBlock) &&
                        CheckFunctionBlockInput(functionBlock, _configuredFbList))
                    {
                        if (group != null)
                        {
                            // the blocks inside a group are ordered in place of the group
                            IEnumerable<IFunctionBlock> groupMembers = GetFunctionBlockGroupFunctionBlocks(group);
                            // Members of a group get consecutive order values at the point where
                            // the group itself becomes ready, so a group with members A and B
                            // entered at order 4 gives them 4 and 5 and the next top-level block
                            // 6.
                            while (!CheckAllOrder(groupMembers))
                            {
                                foreach (IFunctionBlock member in groupMembers)
                                {
                                    if (!member.ExecutionOrderFlag && CheckFunctionBlockInput(member, groupMembers))
                                    {
                                        member.TempOrder = order;
                                        member.ExecutionOrderFlag = true;
                                        order++;
                                    }
                                }
                            }
                        }

                        // A group gets the flag but no TempOrder of its own; only native blocks
                        // consume order values. CheckAllOrder also ignores groups, so this flag
                        // only stops the group being entered again.
                        functionBlock.ExecutionOrderFlag = true;
                        if (group == null)
                        {
                            functionBlock.TempOrder = order;
                            order++;
                        }
                    }
                }
            }

            // Flags are reset so that the next call starts from a clean state, and TempOrder
            // becomes the block Number, which is the POB number. Groups keep the Number they
            // already had.
            foreach (IFunctionBlock functionBlock in _configuredFbList)
            {
                functionBlock.ExecutionOrderFlag = false;
                if (!(functionBlock is IFunctionBlockGroup))
                {
                    functionBlock.Number = functionBlock.TempOrder;
                    functionBlock.TempOrder = 0;
                }
            }

            // The list is re-sorted after the renumbering so that its order matches the new
            // execution order.
            SortConfiguredFuncionBlockList();

            // Input target information depends on the block numbers, so it is recalculated only
            // after the renumbering.
            IConnectionLineListProvider lineListProvider = _workItem.Services.Get<IConnectionLineListProvider>();
            if (lineListProvider != null)
            {
                lineListProvider.CalculateAllInputsTargetInfo();
            }

            EventHelper.Fire(ExecutionOrderChanged, this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Sort the list by execution order. Function Blocks with number -1 are sorted to the end.
        /// </summary>
        private void SortConfiguredFuncionBlockList()
        {
            List<IFunctionBlock> tempList = new List<IFunctionBlock>(_configuredFbList.Count);
            tempList.AddRange(_configuredFbList);
            _configuredFbList.Clear();

            int tempListCount = tempList.Count;

            // Blocks are collected by Number from 0 upwards; numbers up to Count-1 are looked for,
            // so with 3 blocks numbered 0, 2 and 5 only 0 and 2 are found in this loop.
            for (int i = 0; i < tempListCount; i++)
            {
                foreach (IFunctionBlock fb in tempList)
                {
                    if (fb.Number == i)
                    {
                        _configuredFbList.Add(fb);
                        // Removing while iterating tempList is allowed here only because the
                        // foreach is left at once by the break.
                        tempList.Remove(fb);
                        break;
                    }
                }
            }

            //HACK -> Neue FUnktionsbausteine welche kein ExecutionOrder bekommen sind (-1)
            foreach (IFunctionBlock fb in tempList.OrderBy(fb => fb.Number == -1).ThenBy(fb => fb.Number))
            {
                _configuredFbList.Add(fb);
            }
        }

        /// <summary>
        /// Holt alle Funktionsbausteine die in einem Gfb liegen.
        /// </summary>
        /// <param name="functionBlockList">Funktionsbaustein.</param>
        /// <returns>Liste von allen Funktionsbausteinen die im Gfb liegen.</returns>
        private IEnumerable<IFunctionBlock> GetAllNativeFunctionBlocksThatAreInAnGroup(

            IEnumerable<IFunctionBlock> functionBlockList)
        {
            List<IFunctionBlock> functionBlocks = new List<IFunctionBlock>();
            foreach (var fb in functionBlockList)
            {
                if (fb is IFunctionBlockGroup)
                {
                    functionBlocks.AddRange(GetFunctionBlockGroupFunctionBlocks(fb as IFunctionBlockGroup));
                }
            }
            return functionBlocks;
        }

        /// <summary>
        ///  Prüft, ob die Eingänge des gegebenen Funktionsbausteines schon in der Reihenfolgeliste auftauchen.
        /// </summary>
        /// <param name="functionBlockList"></param>
        /// <returns></returns>
        private static bool CheckAllOrder(IEnumerable<IFunctionBlock> functionBlockList)
        {
            return functionBlockList
                                 .Where(functionBlock => functionBlock != null && !(functionBlock is IFunctionBlockGroup))
                                 .All(functionBlock => functionBlock.ExecutionOrderFlag);
        }

        /// <summary>
        ///Prüft die Eingänge und die Reihenfolge eines FBs
        /// </summary>
        /// <param name="pFunctionBlock">Der gegebene Funktionsbaustein</param>
        /// <param name="dependingFunctionBlocks">Bausteine zu den der gegebene Funktionsbaustein Eigenschaften bezüglich der Ausführungsreihenfolge hat</param>
        /// <returns>True, wenn alle Eigenschaften bezüglich der Ausführungsreihenfolge erfüllt sind.</returns>
        private static bool CheckFunctionBlockInput(IFunctionBlock pFunctionBlock, IEnumerable<IFunctionBlock> dependingFunctionBlocks)
        {
            if (pFunctionBlock == null) return true;
            if (pFunctionBlock.InputNumberCount == 0) return true;

            for (int i = 0; i < pFunctionBlock.InputNumberCount; i++)
            {
                IConnectionPoint inputPoint = pFunctionBlock.GetInputPoint(i);
                // A block with no input point at this index is treated as ready, so the remaining
                // inputs are not checked.
                if (inputPoint == null) return true;

                // Only required inputs impose an ordering; optional inputs are ignored.
                if (inputPoint.GetRequired() == false)
                {
                    continue;
                }

                IFunctionBlock fb = inputPoint.GetTargetData(LogicEditorTypes.RoutingInfoType.FbNumber) as IFunctionBlock;
                // Sources outside the given list do not hold the block back, so a group member
                // only waits for other members of the same group.
                if (fb != null && dependingFunctionBlocks.Contains(fb))
                {
                    if (!fb.ExecutionOrderFlag)
                    {
                        // A required input fed by the block itself does not block ordering;
                        // without this a self-referencing block would never become ready and the
                        // outer while loop would not end.
                        if (fb != pFunctionBlock)       // check for references loop, and let is pass to the end if we found one
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Überprüft wie die Ausgänge eines gesetzt werden, ob es einen Rückgabewert oder ein JumpAddress ist. Durch die Rücksprünge prüfung
        /// kann man Endlosschleifen feststellen.
        /// </summary>
        /// <param name="tagName">Zu überprüfender Tagname</param>
        /// <param name="functionBlock">Der Funktionsbaustein</param>
        /// <param name="sourceJumpAddressList">Liste an Jumpaddressen</param>
        /// <param name="fbList">Liste von Funktionsbausteinen</param>
        /// <returns>True, wenn es eine Endlosschleife gibt.</returns>
        private static bool IsSourceJumpAddressInExecutionLoop(string tagName, IFunctionBlock functionBlock, IList<string> sourceJumpAddressList, IList<IFunctionBlock> fbList)
        {
            bool result = false;

            // fbList records visited blocks, so each block is walked only once and cycles through
            // connections end.
            if (!fbList.Contains(functionBlock))
            {
                // The output at FaultPresentPosition is visited first; decrementing i makes the
                // loop then start again at output 0, so no regular output is skipped.
                IConnectionPoint intconnp = functionBlock.GetOutputPoint(GlobalConfiguration.EditorAreaSettings.FaultPresentPosition);
                for (int i = 0; i < functionBlock.OutputNumberCount; i++)
                {
                    IConnectionPoint outputPoint = null;
                    if (intconnp != null)
                    {
                        outputPoint = intconnp;
                        intconnp = null;
                        i--;
                    }
                    else
                    {
                        outputPoint = functionBlock.GetOutputPoint(i);
                    }

                    IList<IConnectionPoint> targetPoints = outputPoint.GetTargetConnectedPoint();

                    for (int j = 0; j < targetPoints.Count; j++)
                    {
                        if (result)
                        {
                            break;
                        }

                        if (targetPoints[j].GetParent() is IFunctionBlock)
                        {
                            bool temp = IsSourceJumpAddressInExecutionLoop(tagName, targetPoints[j].GetParent() as IFunctionBlock, sourceJumpAddressList, fbList);

                            if (!result)
                            {
                                result = temp;
                            }
                        }
                        else if (targetPoints[j].GetParent() is IFloatingJumpAddress)
                        {
                            IFloatingJumpAddress floatingJumpAddress = targetPoints[j].GetParent() as IFloatingJumpAddress;

                            // Reaching a jump address with the searched tag name means the path
                            // leads back to where it started, which is reported as a loop.
                            if (floatingJumpAddress.TagName == tagName)
                            {
                                result = true;
                                sourceJumpAddressList.Add(floatingJumpAddress.TagName);
                            }
                            else if (sourceJumpAddressList.Contains(floatingJumpAddress.TagName))
                            {
                                result = false;
                            }
                            else
                            {
                                sourceJumpAddressList.Add(floatingJumpAddress.TagName);
                                foreach (IFloatingJumpAddress destinationJumpAddress in floatingJumpAddress.DestinationJumpAddress)
                                {
                                    foreach (IConnectionPoint connectionPoint in destinationJumpAddress.GetConnectionPoint().GetTargetConnectedPoint())
                                    {
                                        if (connectionPoint.GetParent() is IFunctionBlock)
                                        {
                                            bool temp = IsSourceJumpAddressInExecutionLoop(tagName, connectionPoint.GetParent() as IFunctionBlock, sourceJumpAddressList, fbList);
                                            if (!result)
                                            {
                                                result = temp;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                fbList.Add(functionBlock);
            }

            return result;
        }

        /// <summary>
        /// Gibt den Funktionsbaustein zurück welcher den Funktionsbaustein speist.
        /// </summary>
        /// <param name="targetConnectionPoint">Verbindungspunkt eines FBs</param>
        /// <returns></returns>
        private IFunctionBlock GetParentFunctionBlock(IFunctionBlock checkedFB, IConnectionPoint targetConnectionPoint)
        {
            // Inputs reached through a group in/out are followed out of the group to the block
            // feeding the group's input, and through another group's output bit when the source is
            // a group as well.
            if (targetConnectionPoint.GetParent() is IConfiguredFunctionBlockGroupInOut)
            {
                var inout = (targetConnectionPoint.GetParent() as IConfiguredFunctionBlockGroupInOut);
                var connectionPoint = inout.InOutDescription.GroupedFunctionBlock.GetInputPoint(inout.InOutDescription.Offset);
                if (connectionPoint != null)
                {
                    IList<IConnectionPoint> connectedPoints = connectionPoint.GetTargetConnectedPoint();
                    if (connectedPoints.Count > 0)
                    {
                        IConnectionPoint connPoint = connectedPoints[0];
                        if (connPoint.GetParent() is IFunctionBlockGroup)
                        {
                            IFunctionBlock fb = connPoint.GetParent() as IFunctionBlock;
                            IFunctionBlockGroup fbg = connPoint.GetParent() as IFunctionBlockGroup;
                            int index = fb.GetConnectionPointPosition(connPoint);

                            Common.FunctionBlock.IConfiguredFunctionBlockGroupInOut feIO =
                                fbg.InOutManager.GetInputOutputBit
                                (GlobalConfiguration.EditorAreaSettings.CLASSIFICATION_OUTPUT, index);

                            if (feIO != null)
                            {
                                IList<IConnectionPoint> feIOConnectionPoints = feIO.ConnectionPoint.GetTargetConnectedPoint();
                                if (feIOConnectionPoints.Count > 0 && feIOConnectionPoints[0].GetParent() is IFunctionBlock)
                                {
                                    return feIOConnectionPoints[0].GetParent() as IFunctionBlock;
                                }
                            }
                        }
                        else if (connPoint.GetParent() is IFunctionBlock)
                        {
                            return connPoint.GetParent() as IFunctionBlock;
                        }
                    }
                }
            }
            else if (targetConnectionPoint.GetParent() is IFunctionBlockGroup)
            {
                var fbg = targetConnectionPoint.GetParent() as IFunctionBlockGroup;
                var fb = (targetConnectionPoint.GetParent() as IFunctionBlock);
                int index = fb.GetConnectionPointPosition(targetConnectionPoint);

                Common.FunctionBlock.IConfiguredFunctionBlockGroupInOut feIO =
                    fbg.InOutManager.GetInputOutputBit
                    (GlobalConfiguration.EditorAreaSettings.CLASSIFICATION_OUTPUT, index);

                IList<IConnectionPoint> feIOConnectionPoints = feIO.ConnectionPoint.GetTargetConnectedPoint();
                if (feIOConnectionPoints.Count > 0 && feIOConnectionPoints[0].GetParent() is IFunctionBlock)
                {
                    return feIOConnectionPoints[0].GetParent() as IFunctionBlock;
                }
            }
            else
            {
                if (targetConnectionPoint.GetParent() is IFunctionBlock)
                {
                    return targetConnectionPoint.GetParent() as IFunctionBlock;
                }
                if (targetConnectionPoint.GetParent() is IFloatingJumpAddress)
                {
                    IFloatingJumpAddress floating = targetConnectionPoint.GetParent() as IFloatingJumpAddress;
                    IList<string> loopDetection = new List<string>();
                    IList<IFunctionBlock> functionBlockDependencies = new List<IFunctionBlock>();
                    // When the jump address lies in a loop through the checked block, no source
                    // block is returned, so the loop cannot hold back execution ordering.
                    if (IsSourceJumpAddressInExecutionLoop(floating.TagName, checkedFB, loopDetection, functionBlockDependencies))
                    {
                        // We have a loop dependency.
                        floating = null;
                    }

                    if (floating != null)
                    {
                        IList<IConnectionPoint> connectionPoints = floating.SourceJumpAddress.GetConnectionPoint().GetTargetConnectedPoint();
                        if (connectionPoints.Count > 0 && connectionPoints[0].GetParent() is IFunctionBlock)
                        {
                            return connectionPoints[0].GetParent() as IFunctionBlock;
                        }
                    }
                }
            }
            return null;
        }
        #endregion
    }
}
