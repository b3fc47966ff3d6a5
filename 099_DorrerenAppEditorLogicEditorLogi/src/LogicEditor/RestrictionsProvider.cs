/*
 * Checks the logic editor's current configuration against its restrictions and gathers
 * per-workspace findings for a restriction report. CheckPlausibility first moves misplaced
 * function blocks, then runs a fixed chain of checks: function block plausibility through the
 * injected PlausibilityChecker, UI parameters, protected-parameter CRCs, input wiring, process
 * image bits, disabled connections, general configuration limits and invalid pages. The first
 * check creates a dictionary keyed by workspace name, and each later check adds entries to it.
 * NotValidPageNumbers builds its own page-to-state map from function block, jump address, image
 * bit and connection line state, and both IsLogicValid and the final page check read it. Services
 * are looked up in the work item's service collection; when the work item is disposed, this
 * provider lets go of it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;

using FSInterfaces.V1.PlausibilityCheck;

using log4net;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;

using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces.Provider;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.FE.Interfaces;
using Dorreren.LogicEditor.Interfaces;

using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor
{
    /// <summary>
    /// Implementation of <see cref="ILogicEditorRestrictionProvider"/> which provides access properties and methods for checking restrictions on environment.
    /// </summary>
    public class RestrictionsProvider : IPlausibilityCheck, ILogicEditorRestrictionProvider
    {
        #region Private Fields

        /// <summary>
        /// Not readonly because WorkItemDisposed sets it to null, which NotValidPageNumbers tests
        /// before iterating.
        /// </summary>
        private IConfiguredFunctionBlockListProvider _functionBlockListProvider;
        private readonly IConnectionLineListProvider _connectionLineListProvider;
        private readonly ILogicEditorParameterProvider _logicEditorParameterProvider;
        private readonly IResourceUsageValidator _resourceUsageValidator;
        private readonly IExecutionTimeProvider _executionTimeProvider;
        /// <summary>
        /// Filled through the ConfiguredJumpAddressList service-dependency property after
        /// construction and null until then; NotValidPageNumbers skips jump addresses while it is
        /// null.
        /// </summary>
        private IConfiguredFloatingJumpAddressListProvider _configuredJumpAddressList;
        /// <summary>
        /// When true, CheckPlausibility returns an empty collection once misplaced items are moved;
        /// it is changed only through DisableRestrictionChecks.
        /// </summary>
        private bool _disableRestrictionChecks;
        /// <summary>
        /// Source of the services (page manager, report provider, memory usage and others) and of
        /// the event topics used below; set to null on disposal.
        /// </summary>
        private LogicEditorWorkItem _workItem;
        /// <summary>
        /// Injected through the ConfiguredImageBitList property and read only by
        /// NotValidPageNumbers; CheckPiBitPlausibility fetches the same service type from the work
        /// item instead.
        /// </summary>
        private IConfiguredProcessImageBitListProvider _configuredImageBitList;

        #endregion Private Fields

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="workItem"></param>
        /// <param name="functionBlockListProvider"></param>
        /// <param name="connectionLineListProvider"></param>
        /// <param name="logicEditorParameterProvider"></param>
        /// <param name="resourceUsageValidator"></param>
        /// <param name="executionTimeProvider"></param>
        [InjectionConstructor]
        public RestrictionsProvider(LogicEditorWorkItem workItem, IConfiguredFunctionBlockListProvider functionBlockListProvider, IConnectionLineListProvider connectionLineListProvider, ILogicEditorParameterProvider logicEditorParameterProvider, IResourceUsageValidator resourceUsageValidator, IExecutionTimeProvider executionTimeProvider)
        {
            _workItem = workItem;
            _functionBlockListProvider = functionBlockListProvider;
            _connectionLineListProvider = connectionLineListProvider;
            _logicEditorParameterProvider = logicEditorParameterProvider;
            _resourceUsageValidator = resourceUsageValidator;
            _executionTimeProvider = executionTimeProvider;
            _disableRestrictionChecks = false;

            // Subscribing here lets the provider drop its references to the work item and the
            // function block list once the work item is disposed.
            _workItem.Disposed += WorkItemDisposed;
        }

        private void WorkItemDisposed(object sender, EventArgs e)
        {
            // Unsubscribing first removes the work item's reference back to this instance through
            // the event.
            _workItem.Disposed -= WorkItemDisposed;
            _functionBlockListProvider = null;
            _workItem = null;
        }

        #region Public Properties

        /// <summary>
        /// Indicates, if the Logic of the Application is valid
        /// </summary>
        public bool IsLogicValid
        {
            // Two stages: any page listed by NotValidPageNumbers, whatever its state, makes the
            // logic invalid; otherwise only the function block plausibility run decides.
            get
            {
                // validate if some restrictions failed
                if (NotValidPageNumbers.Count > 0)
                    return false;

                // validate if FB have valid configuration
                PlausibilityOptions options = new PlausibilityOptions(false, LogicEditorPlausibility.AppStart);
                // The AppStart context and checkAgainstRI false match the non-editor-window case
                // of CheckPlausibility; the per-workspace findings in fbPlausiResults are
                // discarded here.
                var plausiResults = new PlausibilityResultCollection();
                IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> fbPlausiResults;
                plausiResults.Add(CheckFunctionBlocksPlausibility(options, false, out fbPlausiResults));
                if (!plausiResults.ContainsOnlyValidResults)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Returns a collection for all not valid Pages
        /// </summary>
        public IDictionary<int, PlausibilityState> NotValidPageNumbers
        {
            get
            {
                // Rebuilt on every read with no caching, so each access walks all function blocks,
                // jump addresses, image bits and, if enabled, the connection lines of every
                // workspace.
                Dictionary<int, PlausibilityState> result = new Dictionary<int, PlausibilityState>();

                if (_functionBlockListProvider != null)
                {
                    for (int i = 0; i < _functionBlockListProvider.FunctionBlockList.Count; i++)
                    {
                        // Blocks that do not implement IFunctionblockRestrictions carry no
                        // restriction state and are skipped.
                        IFunctionblockRestrictions fbOverAllRestrictions = _functionBlockListProvider.FunctionBlockList[i] as IFunctionblockRestrictions;
                        if (fbOverAllRestrictions == null)
                            continue;

                        // Ignore means this block adds nothing; Invalid wins over Incompatible
                        // because the Invalid branch is tested first.
                        PlausibilityState functionBlockState = PlausibilityState.Ignore;
                        if (fbOverAllRestrictions.InOutValid == false ||
                            fbOverAllRestrictions.ParameterValid == PlausibilityState.Invalid)
                        {
                            functionBlockState = PlausibilityState.Invalid;
                        }
                        else if (fbOverAllRestrictions.ParameterValid == PlausibilityState.Incompatible)
                        {
                            functionBlockState = PlausibilityState.Incompatible;
                        }

                        if (functionBlockState != PlausibilityState.Ignore)
                        {
                            PlausibilityState state;
                            int pageNumber = _functionBlockListProvider.FunctionBlockList[i].PageNumber;
                            // Merge rule: an existing Invalid entry is never downgraded, any other
                            // entry takes the new state. Example: page 3 gets Incompatible, then
                            // Invalid, and ends Invalid; page 3 gets Invalid, then Incompatible,
                            // and stays Invalid.
                            if (result.TryGetValue(pageNumber, out state))
                            {
                                if (state != PlausibilityState.Invalid)
                                    result[pageNumber] = functionBlockState;
                            }
                            else
                            {
                                result.Add(pageNumber, functionBlockState);
                            }
                        }
                    }
                }

                if (_configuredJumpAddressList != null)
                {
                    for (int i = 0; i < _configuredJumpAddressList.FloatingJumpAddressList.Count; i++)
                    {
                        // Only entries that implement IRestriction can mark a page; others are
                        // ignored.
                        IRestriction restriction = _configuredJumpAddressList.FloatingJumpAddressList[i] as IRestriction;
                        if (restriction != null && !restriction.IsValid)
                        {
                            int pageNumber = _configuredJumpAddressList.FloatingJumpAddressList[i].PageNumber;
                            // Jump addresses, image bits and disabled connections overwrite
                            // without the merge rule because they only ever write Invalid, the
                            // strongest state.
                            result[pageNumber] = PlausibilityState.Invalid;
                        }
                    }
                }

                // Check invalid statements on process image bits
                if (_configuredImageBitList != null)
                {
                    for (int i = 0; i < _configuredImageBitList.ProcessImageBitList.Count; i++)
                    {
                        IConfiguredImageBit configuredImageBit = _configuredImageBitList.ProcessImageBitList[i];
                        IProcessImageBit imageBit = configuredImageBit.ImageBit;
                        // A bit counts as broken when it is not valid, not reachable, or is an
                        // output bit also used by another logic editor; input bits shared with
                        // another editor are accepted.
                        if (!imageBit.IsValid || !imageBit.IsReachable || (imageBit.UsedByOtherLogicEditor && imageBit.Classification == ProcessImageBit.ClassificationOutput))
                        {
                            int pageNumber = configuredImageBit.PageNumber;
                            result[pageNumber] = PlausibilityState.Invalid;
                        }
                    }
                }

                //iterate over pages and check "DisabledConnections"
                if (_logicEditorParameterProvider.LogicEditorParamter.ShouldValidateDisabledConnections)
                {
                    // With ensureExists false the service lookup gives null instead of throwing
                    // when no page manager is registered, which the null check below handles.
                    IPageManager pageManager = _workItem.Services.Get<IPageManager>(false);
                    if (pageManager != null && pageManager.WorkSpaceList != null)
                    {
                        foreach (string workSpace in pageManager.WorkSpaceList)
                        {
                            // Each workspace is mapped to its page number so its connection lines
                            // can be found by page.
                            int pageNumber = pageManager.GetPageNumberFromWorkspace(workSpace);
                            if (AreDisabledConnectionsUsed(pageNumber))
                            {
                                result[pageNumber] = PlausibilityState.Invalid;
                            }
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Plausibility checker to verify plausibility on function blocks.
        /// </summary>
        public IPlausibilityCheck PlausibilityChecker { get; set; }

        /// <summary>
        /// Indicates if restriction checks on function blocks are disabled.
        /// </summary>
        public bool RestrictionChecksDisabled
        {
            get
            {
                return _disableRestrictionChecks;
            }
        }

        /// <summary>
        /// Surviving at <see cref="IConfiguredProcessImageBitListProvider"/> service.
        /// </summary>
        [ServiceDependency]
        public IConfiguredProcessImageBitListProvider ConfiguredImageBitList
        {
            get
            {
                return _configuredImageBitList;
            }
            // ServiceDependency makes the object builder assign this property when the provider is
            // built, after the injection constructor has run.
            set
            {
                _configuredImageBitList = value;
            }
        }

        /// <summary>
        /// Surviving at <see cref="IConfiguredFloatingJumpAddressListProvider"/> service.
        /// </summary>
        [ServiceDependency]
        public IConfiguredFloatingJumpAddressListProvider ConfiguredJumpAddressList
        {
            get
            {
                return _configuredJumpAddressList;
            }
            set
            {
                _configuredJumpAddressList = value;
            }
        }

        #endregion Public Properties

        #region Public Methodes

        /// <summary>
        /// All plausibility checks are triggered here.
        /// </summary>
        /// <param name="options">Defined options for plausibility check.</param>
        /// <param name="fbPlausiResultsForReport">Dictionary of <see cref=" IFunctionBlockPlausibilityResultObject"> FB plausibility results</see> for each workspace.</param>
        /// <returns>Collection of plausibility results.</returns>
        public PlausibilityResultCollection CheckPlausibility(PlausibilityOptions options, IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> fbPlausiResultsForReport)
        {
            // Runs before the disabled test, so misplaced items are moved, and pages possibly
            // inserted, even when restriction checks are switched off.
            CheckItemsOnRightPlacePlausibility();

            PlausibilityResultCollection results = new PlausibilityResultCollection();

            bool checkAgainstRI = true;
            if (_disableRestrictionChecks)
            {
                return results;
            }

            // RI comparison stays on only in the editor window view or when the context is not a
            // LogicEditorPlausibility value at all; AppStart and every other
            // LogicEditorPlausibility context turn it off.
            if ((options != null) && (options.Context is LogicEditorPlausibility) && ((LogicEditorPlausibility)options.Context != LogicEditorPlausibility.EditorWindowView))
            {
                checkAgainstRI = false;
            }

            // Null options yield an empty collection, because none of the checks run.
            if (options != null)
            {
                IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> fbPlausiResults;
                // Must run first: its out parameter creates the workspace-keyed dictionary that
                // each later check adds to and that the report is built from.
                PlausibilityResult fbResult = CheckFunctionBlocksPlausibility(options, checkAgainstRI, out fbPlausiResults);
                results.Add(fbResult);
                // This check always returns Ignore, so its findings appear only in the dictionary
                // and the report, not in the states gathered here.
                PlausibilityResult uiParamResult = CheckFunctionBlocksUiParamPlausibility(options, fbPlausiResults);
                results.Add(uiParamResult);
                PlausibilityResult feProtAreaResult = CheckFunctionBlocksProtectionAreasPlausibility(fbPlausiResults);
                results.Add(feProtAreaResult);
                PlausibilityResult feInOutResult = CheckFeInOutPlausibility(fbPlausiResults);
                results.Add(feInOutResult);
                PlausibilityResult piBitsResult = CheckPiBitPlausibility(options, fbPlausiResults);
                results.Add(piBitsResult);

                PlausibilityResult disabledConnectionsResult = CheckDisabledConnectionsPlausibility(fbPlausiResults);
                results.Add(disabledConnectionsResult);

                // Ignore when the general list is empty; it comes after the other checks so the
                // fallback below can see their states.
                PlausibilityResult configResult = CheckConfigurationErrors(fbPlausiResults);
                results.Add(configResult);
                // check, if workspace is valid due to einem configResult

                if (configResult.State == PlausibilityState.Ignore && !results.ContainsOnlyValidResults)
                {
                    // Lets the general entry reflect other failures: if the configuration check
                    // found nothing but an earlier result is not valid, it becomes Invalid when
                    // any result is Invalid, otherwise Incompatible. Example: function blocks
                    // Incompatible and every other check Ignore gives configResult Incompatible.
                    configResult.State = results.ContainsInvalidResults ? PlausibilityState.Invalid : PlausibilityState.Incompatible;
                }

                // Runs last because it renders the report from the dictionary filled by all the
                // checks before it.
                PlausibilityResult invalidPageResult = CheckInvalidPagesPlausibility(options, fbPlausiResults);
                // If no page is flagged, the page result takes the configuration state, so a
                // failure not tied to a page still shows here.
                if (invalidPageResult.State == PlausibilityState.Ignore && (configResult.State != PlausibilityState.Ignore))
                {
                    invalidPageResult.State = configResult.State;
                }

                results.Add(invalidPageResult);
            }

            return results;
        }

        public void DisableRestrictionChecks(bool disable)
        {
            // Also passes the flag to the function block list so FE value max/min limits are
            // switched off or on together with these checks.
            _disableRestrictionChecks = disable;
            _functionBlockListProvider.DisableFeValueMaxMinRestrictions(disable);
        }

        /// <summary>
        /// All plausibility checks are triggered here
        /// </summary>
        /// <param name="options">Defined options for plausibility check</param>
        /// <returns>Collection of plausibility results</returns>
        public PlausibilityResultCollection CheckPlausibility(PlausibilityOptions options)
        {
            return CheckPlausibility(options, new Dictionary<string, IList<IFunctionBlockPlausibilityResultObject>>());
        }

#endregion Public Methodes

#region Plausibility checks

        private PlausibilityResult CheckFeInOutPlausibility(IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> plausiResults)
        {
            // Compares each FE input with the connection drawn on its block and flags the block at
            // the first input that does not match.
            PlausibilityResult result = new PlausibilityResult { State = PlausibilityState.Ignore };
            IPageManager pageManager = _workItem.Services.Get<IPageManager>();

            foreach (IFunctionBlock functionBlock in _functionBlockListProvider.FunctionBlockList)
            {
                // Blocks whose configured element is not an IFEBase have no inputs to compare.
                IFEBase feBase = functionBlock.FunctionBlockConfiguration.FunctionElementRI as IFEBase;
                if (feBase == null)
                    continue;

                for (int count = 0; count < feBase.Inputs.Count; count++)
                {
                    IFEInput input = feBase.Inputs[count];
                    IConnectionPoint inputPoint = functionBlock.GetInputPoint(count);
                    var routingInfo = functionBlock.GetTargetRoutingInfo(inputPoint);

                    // An input matches in three cases: no routing and an unassigned FE input
                    // (number 0, offset unassigned); an activated point whose FE input holds the
                    // target number relative to this block and the target offset, cast to byte; or
                    // a deactivated point with an unassigned FE input. Example: block 10 routed to
                    // target POB 12 at offset 3 needs SourceFunctionElementNumber 2 and offset
                    // IOAddress(3).
                    if ((((routingInfo == null && input.SourceFunctionElementNumber == 0) && input.SourceFunctionElementOffset.IsUnassigned) ||
                        (inputPoint.Activated && routingInfo != null && input.SourceFunctionElementNumber == routingInfo.TargetPobNumber - functionBlock.Number && input.SourceFunctionElementOffset.Equals(new IOAddress((byte)routingInfo.TargetOffset)))) ||
                        (inputPoint.Activated == false && input.SourceFunctionElementNumber == 0 && input.SourceFunctionElementOffset.IsUnassigned))
                    {
                        continue;
                    }

                    // This input does not match its connection -> invalid
                    string workspaceName = pageManager != null ? pageManager.GetWorkspaceFromPageNumber(functionBlock.PageNumber) : Guid.NewGuid().ToString();
                    // Without a page manager a new random GUID is used as the workspace key, so
                    // each such finding gets its own list; a null workspace name becomes the
                    // "<unknown>" key below.
                    var fbObj = new FunctionBlockPlausibilityResultObject();
                    fbObj.Name = functionBlock.Description.FunctionBlockInfo.Name;
                    fbObj.Number = functionBlock.Number;
                    fbObj.ParameterName = Resources.ResourceHelper.cl0AppGenLeResctrictionInputReportTitle;
                    fbObj.FailureText = Resources.ResourceHelper.cl0AppGenLeResctrictionInputReportText;
                    // Any mismatch on any block makes the whole check Invalid.
                    result.State = PlausibilityState.Invalid;
                    var plausiRes = new PlausibilityResult() { State = PlausibilityState.Invalid, ResultContext = fbObj };
                    if (workspaceName == null)
                        workspaceName = "<unknown>";

                    IList<IFunctionBlockPlausibilityResultObject> list;

                    //search for exisiting item for workspace
                    if (plausiResults.TryGetValue(workspaceName, out list) == false)
                    {
                        list = new List<IFunctionBlockPlausibilityResultObject>();
                        plausiResults.Add(workspaceName, list);
                    }
                    list.Add(plausiRes.ResultContext as IFunctionBlockPlausibilityResultObject);
                    // Only the first mismatching input is reported, so this check adds at most one
                    // entry per block.
                    break;
                }
            }

            return result;
        }

        private PlausibilityResult CheckFunctionBlocksUiParamPlausibility(PlausibilityOptions options, IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> plausiResults)
        {
            IPageManager pageManager = _workItem.Services.Get<IPageManager>();
            // Created as Ignore and never changed; this check only adds entries to the dictionary.
            var result = new PlausibilityResult { State = PlausibilityState.Ignore };

            foreach (IFunctionBlock functionBlock in _functionBlockListProvider.FunctionBlockList)
            {
                // Descriptions implementing IFunctionElementRiUiParameter take precedence; groups
                // are checked only when they have a configuration with an RI, and all other blocks
                // are skipped.
                IFunctionElementRiUiParameter parameterizableFunctionBlock = functionBlock.Description as IFunctionElementRiUiParameter;
                IFunctionBlockGroup group = functionBlock as IFunctionBlockGroup;
                List<IFunctionBlockPlausibilityResultObject> fbObj = null;

                if (parameterizableFunctionBlock != null)
                {
                    fbObj = parameterizableFunctionBlock.CheckUiParameterValid(functionBlock.FunctionBlockInOutputs, functionBlock.FunctionBlockConfiguration.FunctionElementRI as IFEBase, functionBlock.FunctionBlockConfiguration.UIParamsReceiveMessage);
                }
                else if (group != null && functionBlock.FunctionBlockConfiguration != null && functionBlock.FunctionBlockConfiguration.FunctionElementRI != null)
                {
                    fbObj = group.CheckUiParameterValid(functionBlock.FunctionBlockInOutputs, functionBlock.FunctionBlockConfiguration.FunctionElementRI as IFEBase, functionBlock.FunctionBlockConfiguration.UIParamsReceiveMessage);
                }

                // A null list means nothing is recorded for this block.
                if (fbObj != null)
                {
                    // Looked up once per block so all of its findings share one workspace list.
                    string workspaceName = pageManager != null ? pageManager.GetWorkspaceFromPageNumber(functionBlock.PageNumber) : Guid.NewGuid().ToString();
                    foreach (IFunctionBlockPlausibilityResultObject fbRresult in fbObj)
                    {
                        // Name and number come from the block and overwrite whatever the returned
                        // objects held.
                        fbRresult.Name = functionBlock.Description.FunctionBlockInfo.Name;
                        fbRresult.Number = functionBlock.Number;
                        var plausiRes = new PlausibilityResult() { State = PlausibilityState.Invalid, ResultContext = fbRresult };
                        IList<IFunctionBlockPlausibilityResultObject> list;

                        //search for exisiting item for workspace
                        if (plausiResults.TryGetValue(workspaceName, out list) == false)
                        {
                            list = new List<IFunctionBlockPlausibilityResultObject>();
                            plausiResults.Add(workspaceName, list);
                        }
                        list.Add(plausiRes.ResultContext as IFunctionBlockPlausibilityResultObject);
                    }
                }
            }
            return result;
        }

        private PlausibilityResult CheckFunctionBlocksProtectionAreasPlausibility(IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> plausiResults)
        {
            IPageManager pageManager = _workItem.Services.Get<IPageManager>();
            var result = new PlausibilityResult { State = PlausibilityState.Ignore };

            foreach (IFunctionBlock functionBlock in _functionBlockListProvider.FunctionBlockList)
            {
                // Groups are skipped; only plain blocks are checked for a CRC mismatch.
                if (functionBlock is IFunctionBlockGroup)
                {
                    continue;
                }


                IFEBase feBase = functionBlock.FunctionBlockConfiguration.FunctionElementRI as IFEBase;
                // A mismatch between the stored stream CRC and the recomputed one marks protected
                // parameters as changed: the block is logged, reported under its workspace, and
                // the check becomes Invalid.
                if (feBase != null && !feBase.IsActualCrcValid)
                {
                    _log.WarnFormat("Invalid FE stream CRC detected on FE='{0}' (Type='{1}', ID={2}). StreamCrc={3} is different to CalculatedActualCrc={4}",
                        feBase.Name, functionBlock.GetType().Name, feBase.FunctionId, feBase.StreamCrc, feBase.CalculatedActualCrc);
                    result.State = PlausibilityState.Invalid;

                    string workspaceName = pageManager != null ? pageManager.GetWorkspaceFromPageNumber(functionBlock.PageNumber) : Guid.NewGuid().ToString();
                    var fbObj = new FunctionBlockPlausibilityResultObject()
                    {
                        FailureText = "Protected parameter are manipulated!",
                        Name = functionBlock.Description.FunctionBlockInfo.Name,
                        Number = functionBlock.Number,
                    };

                    var plausiRes = new PlausibilityResult() { State = PlausibilityState.Invalid, ResultContext = fbObj };
                    IList<IFunctionBlockPlausibilityResultObject> list;

                    //search for exisiting item for workspace
                    if (plausiResults.TryGetValue(workspaceName, out list) == false)
                    {
                        list = new List<IFunctionBlockPlausibilityResultObject>();
                        plausiResults.Add(workspaceName, list);
                    }
                    list.Add(plausiRes.ResultContext as IFunctionBlockPlausibilityResultObject);
                }
            }
            return result;
        }

        private PlausibilityResult CheckPiBitPlausibility(PlausibilityOptions options, IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> plausiResults)
        {
            IPageManager pageManager = _workItem.Services.Get<IPageManager>();
            IProcessImageProvider imageProvider = _workItem.Services.Get<IProcessImageProvider>();
            // Fetched from the services rather than taken from the injected
            // _configuredImageBitList field.
            IConfiguredProcessImageBitListProvider configuredImageBitList = _workItem.Services.Get<IConfiguredProcessImageBitListProvider>();
            var result = new PlausibilityResult { State = PlausibilityState.Ignore };

            // Without pages there is nothing to attach bits to, so the check stays Ignore.
            if (pageManager == null || pageManager.WorkSpaceList == null)
                return result;

            foreach (string workSpace in pageManager.WorkSpaceList)
            {
                // Holds the IDs of bits already reported on this page so a bit placed several
                // times is listed once.
                List<int> bitId = new List<int>();
                int pageNumber = pageManager.GetPageNumberFromWorkspace(workSpace);
                IList<IFunctionBlockPlausibilityResultObject> list;

                //search for existing item for workspace
                if (plausiResults.TryGetValue(workSpace, out list) == false)
                {
                    // Each workspace gets a list, even an empty one, so after this check the
                    // dictionary has a key for every page.
                    list = new List<IFunctionBlockPlausibilityResultObject>();
                    plausiResults.Add(workSpace, list);
                }

                foreach (IConfiguredImageBit configuredImageBit in configuredImageBitList.ProcessImageBitList)
                {
                    if (!bitId.Contains(configuredImageBit.ImageBit.Id) && pageNumber.Equals(configuredImageBit.PageNumber))
                    {
                        // A null message list means the bit has no custom error; otherwise each
                        // message becomes one line of a single entry's failure text.
                        IList<string> msgList = imageProvider.GetCustomErrorMessagesForReport(configuredImageBit.ImageBit.Id);

                        if (msgList != null)
                        {
                            StringBuilder sb = new StringBuilder();
                            foreach (string msg in msgList)
                            {
                                sb.AppendLine(msg);
                            }

                            result.State = PlausibilityState.Invalid;

                            var obj = new FunctionBlockPlausibilityResultObject();
                            obj.Name = configuredImageBit.ImageBit.TagName;
                            obj.Number = configuredImageBit.ImageBit.Id;
                            obj.FailureText = sb.ToString();

                            list.Add(obj);

                            // Recorded only after a report, so a bit without messages is queried
                            // again each time it appears on the page.
                            bitId.Add(configuredImageBit.ImageBit.Id);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Performs CheckPlausibility() on all function blocks within the page list.
        /// </summary>
        /// <param name="options">Defined options for plausibility check</param>
        /// <param name="checkAgainstRI">Specifies if plausibility should be checked against RI</param>
        /// <param name="plausiResults">Ouput results with function block plausibility results</param>
        /// <returns>Collection of plausibility results</returns>
        private PlausibilityResult CheckFunctionBlocksPlausibility(PlausibilityOptions options, bool checkAgainstRI, out IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> plausiResults)
        {
            IPageManager pageManager = _workItem.Services.Get<IPageManager>();
            var result = new PlausibilityResult();
            // Assigned before any early return, so callers always get a dictionary, even when no
            // checker is set.
            plausiResults = new Dictionary<string, IList<IFunctionBlockPlausibilityResultObject>>();
            result.State = PlausibilityState.Ignore;

            // Without a PlausibilityChecker the run reports Ignore and an empty dictionary.
            if (PlausibilityChecker == null)
                return result;

            foreach (IFunctionBlock functionBlock in _functionBlockListProvider.FunctionBlockList)
            {
                if (functionBlock is IFunctionBlockGroup)
                {
                    continue;
                }

                // Execution time is recalculated for every block and passed to the checker
                // together with the block and the RI flag.
                ExecutionTimeInfo info = _executionTimeProvider.Calculate();
                FunctionBlockPlausibilityObject fbPlausiObj = new FunctionBlockPlausibilityObject(functionBlock, checkAgainstRI, info);
                PlausibilityOptions fbOptions = new PlausibilityOptions(false, fbPlausiObj);
                // The wrapped block is the options' context; the result collection comes from the
                // injected checker.
                PlausibilityResultCollection fbResult = PlausibilityChecker.CheckPlausibility(fbOptions);

                if (fbResult.ContainsOnlyValidResults)
                    continue;

                // Store invalid results of one function block in collection
                foreach (PlausibilityResult res in fbResult.GetInvalidOrIncompatibleResults())
                {
                    string workspaceName;
                    if (pageManager != null)
                    {
                        workspaceName = pageManager.GetWorkspaceFromPageNumber(functionBlock.PageNumber);
                    }
                    else
                    {
                        workspaceName = Guid.NewGuid().ToString();
                    }

                    // Only results carrying an IFunctionBlockPlausibilityResultObject are recorded
                    // and affect the state.
                    if (res.ResultContext is IFunctionBlockPlausibilityResultObject)
                    {
                        IList<IFunctionBlockPlausibilityResultObject> list;

                        //search for existing item for workspace
                        if (plausiResults.TryGetValue(workspaceName, out list) == false)
                        {
                            list = new List<IFunctionBlockPlausibilityResultObject>();
                            plausiResults.Add(workspaceName, list);
                        }
                        list.Add(res.ResultContext as IFunctionBlockPlausibilityResultObject);
                        // The state only rises: once Invalid it stays, otherwise it takes the
                        // latest result's state. Example: block A yields Incompatible, block B
                        // Invalid, block C Incompatible, which gives Invalid.
                        if (result.State != PlausibilityState.Invalid)
                        {
                            result.State = res.State;
                        }
                    }
                }

                // A block that failed but gave no recordable result still makes the check Invalid,
                // as long as nothing earlier set a state.
                if (result.State == PlausibilityState.Ignore)
                {
                    result.State = PlausibilityState.Invalid;
                }
            }
            return result;
        }

        private PlausibilityResult CheckDisabledConnectionsPlausibility(IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> plausiResults)
        {
            // The description labels the result; the check stays Ignore unless the editor
            // parameters ask for disabled connections to be validated.
            PlausibilityResult result = new PlausibilityResult { State = PlausibilityState.Ignore, Description = "Disabled connection lines" };

            if (!_logicEditorParameterProvider.LogicEditorParamter.ShouldValidateDisabledConnections)
            {
                return result;
            }

            IPageManager pageManager = _workItem.Services.Get<IPageManager>(false);
            if (pageManager == null || pageManager.WorkSpaceList == null)
                return result;

            foreach (string workSpace in pageManager.WorkSpaceList)
            {
                int pageNumber = pageManager.GetPageNumberFromWorkspace(workSpace);
                if (AreDisabledConnectionsUsed(pageNumber))
                {
                    IList<IFunctionBlockPlausibilityResultObject> list;
                    if (plausiResults.TryGetValue(workSpace, out list) == false)
                    {
                        list = new List<IFunctionBlockPlausibilityResultObject>();
                        plausiResults.Add(workSpace, list);
                    }

                    // One general entry per affected workspace, with no block name or number.
                    list.Add(new FunctionBlockPlausibilityResultObject()
                    {
                        FailureText = Resources.ResourceHelper.cl_AppGen_RestrictionDisabledConnectionsInfoText,
                        Name = Resources.ResourceHelper.cl_AppGen_RestrictionDisabledConnectionsTitle
                    });

                    result.State = PlausibilityState.Invalid;
                }
            }

            return result;
        }

        private bool AreDisabledConnectionsUsed(int pageNumber)
        {
            // True when at least one connection line on the page has IsEnabled false; a page with
            // no lines gives false.
            return _connectionLineListProvider.ConnectionLineList.Where(line => line.PageNumber == pageNumber && line.IsEnabled == false).Any();
        }

         /// <summary>
        /// Performs plausibility checks on configuration errors.
        /// E.g. Function block usability in configuration is plausibility checked.
        /// </summary>
        /// <param name="plausiResults">Ouput results of current plausibility check</param>
        /// <returns>Collection of plausibility results</returns>
        private PlausibilityResult CheckConfigurationErrors(IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> plausiResults)
        {
            // Groups all blocks by description so each block type's instances can be reported
            // together.
            Dictionary<IFunctionBlockDescription, List<IFunctionBlock>> instanceCountDict = new Dictionary<IFunctionBlockDescription, List<IFunctionBlock>>();
            ILogicEditorParameterProvider logicEditorParameterProvider = _workItem.Services.Get<ILogicEditorParameterProvider>();


            IList<IFunctionBlockPlausibilityResultObject> resultObjList;
            // Findings not tied to a page go into one list under the general restrictions key,
            // created if absent.
            if (plausiResults.TryGetValue(EditorAreaSettings.RestrictionsGeneralKeyword, out resultObjList) == false)
            {
                resultObjList = new List<IFunctionBlockPlausibilityResultObject>();
                plausiResults.Add(EditorAreaSettings.RestrictionsGeneralKeyword, resultObjList);
            }

            foreach (IFunctionBlock functionBlock in _functionBlockListProvider.FunctionBlockList)
            {
                List<IFunctionBlock> list;
                if (instanceCountDict.TryGetValue(functionBlock.Description, out list) == false)
                {
                    list = new List<IFunctionBlock>();
                    instanceCountDict.Add(functionBlock.Description, list);
                }
                list.Add(functionBlock);
            }

            foreach (KeyValuePair<IFunctionBlockDescription, List<IFunctionBlock>> item in instanceCountDict)
            {
                // The supported block is looked up by SFB ID, extended SFB ID and revision; a null
                // result means no limit is applied.
                SupportedFunctionBlock supportFB = logicEditorParameterProvider.LogicEditorParamter.GetSupportedFunctionBlock(item.Key.FunctionBlockInfo.SFB_ID, item.Key.FunctionBlockInfo.ExSFB_ID, item.Key.FunctionBlockInfo.Revision);
                // The count compared comes from the list provider, not from the size of the
                // grouped list.
                if (supportFB != null && supportFB.IsUsabilityInConfigLimited() && _functionBlockListProvider.UsedFunctionBlockCount(item.Key) > supportFB.MaxUsableInConfig)
                {
                    for (int i = 0; i < item.Value.Count; i++)
                    {
                        IFunctionBlock functionBlock = item.Value[i];

                        // Every instance gets an entry so each is listed, but only the first
                        // carries the formatted limit message. Example: a limit of 2 with three
                        // instances adds three entries, with text on the first only.
                        string failureText = (i == 0) ? StringHelper.SafeFormat(Resources.ResourceHelper.cl_AppGen_UsabilityOfInsertableFeReachedDialogInfoText, supportFB.MaxUsableInConfig, item.Key.FunctionBlockInfo.Name) : string.Empty;
                        resultObjList.Add(new FunctionBlockPlausibilityResultObject() { FailureText = failureText, Name = item.Key.FunctionBlockInfo.Name, Number = functionBlock.Number });
                    }
                }
            }

            //check memory overflow
            if (_workItem.Services.Get<IMemoryUsageProvider>().Calculate().IsMemoryExhausted)
            {
                // Memory and execution time findings are general entries with no block number.
                resultObjList.Add(new FunctionBlockPlausibilityResultObject() { FailureText = Resources.ResourceHelper.cl_AppGen_RestrictionMaxMemoryReachedInfoText, Name = Resources.ResourceHelper.cl_AppGen_RestrictionMaxMemoryReachedTitle });
            }

            //check execution time exceed
            if (_executionTimeProvider.Calculate().IsMaxExecutionTimeExceeded)
            {
                resultObjList.Add(new FunctionBlockPlausibilityResultObject() { FailureText = Resources.ResourceHelper.cl_AppGen_RestrictionMaxExecutionTimeReachedInfoText, Name = Resources.ResourceHelper.cl_AppGen_RestrictionMaxExecutionTimeReachedTitle });
            }

            IExternalFEProvider externalFEProvider = _workItem.Services.Get<IExternalFEProvider>();
            if (externalFEProvider != null)
            {
                // Post and pre FEs are checked together; the break reports at most one CRC
                // mismatch among them.
                foreach (var fe in externalFEProvider.PostFEs.Concat(externalFEProvider.PreFEs))
                {
                    var feBase = fe as IFEBase;
                    if (feBase != null && !feBase.IsActualCrcValid)
                    {
                        _log.WarnFormat("Invalid FE stream CRC detected on FE='{0}' (Type='{1}', ID={2}). StreamCrc={3} is different to CalculatedActualCrc={4}",
                            feBase.Name, fe.GetType().Name, feBase.FunctionId, feBase.StreamCrc, feBase.CalculatedActualCrc);
                        resultObjList.Add(new FunctionBlockPlausibilityResultObject() { FailureText = "Protected parameter are manipulated!", Name = "Invalid FE stream CRC" });
                        break;
                    }
                }
            }

            // Add additional messages for resource usage
            foreach (string msg in _resourceUsageValidator.CheckResourceUsageOfCurrentConfig())
            {
                resultObjList.Add(new FunctionBlockPlausibilityResultObject() { FailureText = msg, Name = Resources.ResourceHelper.cl_AppGen_ResourceUsage });
            }

            // Invalid if the general list holds any entry, otherwise Ignore.
            return new PlausibilityResult() { State = resultObjList.Any() ? PlausibilityState.Invalid : PlausibilityState.Ignore };
        }

        private PlausibilityResult CheckInvalidPagesPlausibility(PlausibilityOptions options, IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> fbPlausiResults)
        {
            PlausibilityResult result = new PlausibilityResult();
            result.State = PlausibilityState.Ignore;

            // Ends Invalid if any page is Invalid; otherwise it holds the state of the last page
            // enumerated, which is Incompatible because NotValidPageNumbers stores only Invalid or
            // Incompatible, or Ignore when no page is listed.
            foreach (KeyValuePair<int, PlausibilityState> pair in NotValidPageNumbers)
            {
                result.State = pair.Value;

                // if min one item is invalid, workspace is also invalid
                if (result.State == PlausibilityState.Invalid)
                    break;
            }

            // Add plausibility results per function block if requested
            if (options.RetrieveReportXml)
            {
                // Report XML is produced only on request; without a registered report provider it
                // is an empty string, not null.
                if (_workItem.Services.Contains<IReportProvider>())
                {
                    result.ReportXml = _workItem.Services.Get<IReportProvider>().GetRestrictionReport(fbPlausiResults);
                }
                else
                {
                    result.ReportXml = string.Empty;
                }
            }

            return result;
        }

        /// <summary>
        /// Validates plausibility of all Pages, that every items is on right place.
        /// </summary>
        /// <returns>the plausibilityState: true - all data ok; false - errors</returns>
        private bool CheckItemsOnRightPlacePlausibility()
        {
            // Returns false if any block was found misplaced, even when it was then moved.
            bool result = true;

            for (int i = 0; i < _functionBlockListProvider.FunctionBlockList.Count; i++)
            {
                IDrawCommon drawItem = _functionBlockListProvider.FunctionBlockList[i];
                // Null entries are skipped.
                if ((drawItem != null) && (drawItem.IsItemOnValidPlace == false))
                {
                    result = false;

                    IPageManager pageManager = _workItem.Services.Get<IPageManager>();
                    if (pageManager != null)
                    {
                        IEditorAreaView editorArea = pageManager.GetEditorAreaView(pageManager.GetWorkspaceFromPageNumber(drawItem.PageNumber));
                        if (editorArea != null)
                        {
                            Point? newPosition = null, newInsertPosition = null;
                            // The editor area fills two candidates: newInsertPosition overlaps no
                            // other item and is preferred, newPosition may overlap and is the
                            // fallback.
                            editorArea.GetFreeInsertPlaceForDrawableItem(drawItem, ref newPosition, ref newInsertPosition, new List<IDrawCommon>());

                            if (newInsertPosition != null)
                            {
                                //get the position for the item where no parts on other items
                                drawItem.Position = newInsertPosition.Value;
                            }
                            else if (newPosition != null)
                            {
                                //get the position for the item where parts on other items
                                drawItem.Position = newPosition.Value;
                            }
                            else
                            {
                                //if no free place occurs then create new page
                                IEditorPageParameter pageParameter = new EditorPageParameter();
                                // Page number -1 and empty names ask for a new page; WorkspaceName
                                // is read back from this same parameter object after the event,
                                // and if it is still empty the block keeps its position.
                                pageParameter.PageName = "";
                                pageParameter.PageNumber = -1;
                                pageParameter.WorkspaceName = "";
                                pageParameter.SaveInUndoRedo = false;

                                DataEventArgs<IEditorPageParameter> eventArgs = new DataEventArgs<IEditorPageParameter>(pageParameter);
                                // Fired with global publication scope on the work item's
                                // InsertPage topic, passing this provider as sender.
                                _workItem.EventTopics[GlobalEvents.InsertPage].Fire(this, eventArgs, _workItem, PublicationScope.Global);

                                if (string.IsNullOrEmpty(pageParameter.WorkspaceName) == false)
                                {
                                    // The block is moved to the new page before a place is
                                    // searched there; if that page offers no free place either,
                                    // only its page number changes.
                                    drawItem.PageNumber = pageManager.GetPageNumberFromWorkspace(pageParameter.WorkspaceName);

                                    editorArea = pageManager.GetEditorAreaView(pageParameter.WorkspaceName);
                                    if (editorArea != null)
                                    {
                                        newPosition = null;
                                        newInsertPosition = null;
                                        editorArea.GetFreeInsertPlaceForDrawableItem(drawItem, ref newPosition, ref newInsertPosition, new List<IDrawCommon>());
                                        if (newInsertPosition != null)
                                        {
                                            //get the position for the item where no parts on other items
                                            drawItem.Position = newInsertPosition.Value;
                                        }
                                        else if (newPosition != null)
                                        {
                                            //get the position for the item where parts on other items
                                            drawItem.Position = newPosition.Value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        #endregion Plausibility checks

        /// <summary>
        /// Logger for this class, used for the CRC mismatch warnings.
        /// </summary>
        static readonly ILog _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
    }
}
