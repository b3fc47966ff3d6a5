namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    using System.Collections.Generic;

    using Dorreren.LogicEditor.Interfaces;

    using FunctionBlock;
    using Interfaces;

    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;

    /// <summary>
    /// Holds the editor parameters and option provider for one work item, and raises the global
    /// event for the function block selector.
    /// </summary>
    public class LogicEditorParameterProvider : ILogicEditorParameterProvider
    {
        private LogicEditorParam _logicEditorParameter;
        private FSInterfaces.V1.Module.Head.ILogicEditorOptionProvider _logicEditorOptions;
        private LogicEditorWorkItem _workItem;
        /// <summary>
        /// Injected by the Composite UI builder. Setting this subscribes to Disposed, so assigning
        /// it again subscribes again, and a null value throws.
        /// </summary>
        [Microsoft.Practices.CompositeUI.ServiceDependency()]
        public LogicEditorWorkItem WorkItem
        {
            get { return _workItem; }
            set
            {
                _workItem = value;
                _workItem.Disposed += _workItem_Disposed;
            }
        }

        public LogicEditorParam LogicEditorParamter
        {
            get { return _logicEditorParameter; }
            set { _logicEditorParameter = value; }
        }

        public FSInterfaces.V1.Module.Head.ILogicEditorOptionProvider LogicEditorOptions
        {
            get { return _logicEditorOptions; }
            set { _logicEditorOptions = value; }
        }

        public void SupportedFunctionBlockListChanged()
        {
            const string fbListChanged = GlobalEvents.UpdateFunctionBlockSelector;
            // Publishes with global scope so that subscribers outside this work item also refresh
            // their function block list.
            _workItem.EventTopics[fbListChanged].Fire(this, System.EventArgs.Empty, _workItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
        }

        /// <summary>
        /// Drops the references to the work item and parameters once the work item is disposed.
        /// After that, SupportedFunctionBlockListChanged throws NullReferenceException.
        /// </summary>
        void _workItem_Disposed(object sender, System.EventArgs e)
        {
            _workItem.Disposed -= _workItem_Disposed;
            _logicEditorParameter = null;
            _workItem = null;
        }

    }

    /// <summary>
    /// Per-device capabilities of the logic editor. The constructor sets the defaults.
    /// </summary>
    public class LogicEditorParam
    {
        public enum Environment
        {
            SyteVo,
            Nessy,
            // The host sets this when the editor runs inside the station's device parameterization.
            DeviceParameterization = Nessy,
        }

        public int MaxPobNumber { get; set; }
        public uint TimeSlotForLogicEngine { get; set; }
        public Environment UsedInEnvironment { get; set; }
        private readonly IList<SupportedFunctionBlock> _supportedFunctionBlocks = new List<SupportedFunctionBlock>();

        /// <summary>
        /// Defaults: 255 for MaxPobNumber, no memory limit (int.MaxValue), no limit on resource
        /// usage (null MaxResourceUsage), and force and simulation modes off.
        /// </summary>
        public LogicEditorParam()
        {
            MaxPobNumber = 255;
            MaxAllowedMemoryStream = int.MaxValue;
            TimeSlotForLogicEngine = 0;
            UsedInEnvironment = Environment.SyteVo;
            SupportForceMode = false;
            SupportSimulationMode = false;
            HideCfbFunctionalitySupported = true;
            NotImportCustomFunctionBlocks = false;
            SupportedSimulationInputIds = new List<int>();
            SupportedEasyApps = new List<string>();
            ShouldForwardUIParametersBetweenGroupedFEBounds = false;
            MaxResourceUsage = null;
        }

        /// <summary>
        /// The property is read-only, but the list is mutable. Callers fill it through Add.
        /// </summary>
        public IList<SupportedFunctionBlock> SupportedFunctionBlocks
        {
            get { return _supportedFunctionBlocks; }
        }

        public int MaxAllowedMemoryStream { get; set; }
        public bool SupportForceMode { get; set; }
        public bool SupportSimulationMode { get; set; }
        public bool NotImportCustomFunctionBlocks { get; set; }

        /// <summary>
        /// Gets or sets the supported simulation input ids.
        /// </summary>
        /// <value>The supported simulation input ids.</value>
        public IList<int> SupportedSimulationInputIds { get; set; }

        public bool HideCfbFunctionalitySupported { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether we render an error icon and show an error message box
        /// when a connection point shows an unconnected actor.
        /// This option is only needed for Pins that are only allowed to be used as actors (otherwise the simulation control diode would be red)!
        /// </summary>
        /// <value>
        ///   <c>true</c> if simulation control diodes should be red when an unconnected actor is shown.
        /// </value>
        public bool ShouldValidateDisabledConnections { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether optional inputs are validated (to be not connected).
        /// </summary>
        /// <value>
        ///   <c>true</c> if [should validate optional inputs]; otherwise, <c>false</c>.
        /// </value>
        public bool ShouldValidateOptionalInputs { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the FbD grouping forwards UI parameters between grouped FE bounds.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the FbD grouping forwards UI parameters between grouped FE bounds; otherwise, <c>false</c>.
        /// </value>
        public bool ShouldForwardUIParametersBetweenGroupedFEBounds { get; set; }

        public DorrerenResourceUsage MaxResourceUsage { get; set; }

        /// <summary>
        /// Gets or sets the EasyApps that are executed when CFG is downloaded.
        /// </summary>
        /// <value>The EasyApps to be executed when CFG is downloaded.</value>
        public IList<string> SupportedEasyApps { get; set; }

        /// <summary>
        /// Determines whether [is function block supported] [the specified id].
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="subID">The sub Id.</param>
        /// <param name="revision">The revision.</param>
        /// <param name="includesCompatibleFbs">if set to <c>true</c> supported FBs with a higher major version are accepted as well; otherwise the major versions must be equal.</param>
        /// <returns>
        ///   <c>true</c> if [is function block supported] [the specified id]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsFunctionBlockSupported(int id, int subID, System.Version revision, bool includesCompatibleFbs = false)
        {
            // Linear scan. The first match wins, so duplicate entries do not matter.
            for (int i = 0; i < _supportedFunctionBlocks.Count; ++i)
            {
                if (!includesCompatibleFbs)
                {
                    if ((_supportedFunctionBlocks[i].ID == id)
                        && (_supportedFunctionBlocks[i].SubID == subID)
                        && (_supportedFunctionBlocks[i].Revision.Major == revision.Major))
                    {
                        return true;
                    }
                }
                else if ((_supportedFunctionBlocks[i].ID == id)
                        && (_supportedFunctionBlocks[i].SubID == subID)
                        && (_supportedFunctionBlocks[i].Revision.Major >= revision.Major))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether [is all function block supported in list] [the specified fb description list].
        /// </summary>
        /// <param name="fbDescriptionList">The fb description list.</param>
        /// <returns>
        ///   <c>true</c> if [is all function block supported in list] [the specified fb description list]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsAllFunctionBlockSupportedInList(IList<SupportedFunctionBlock> fbDescriptionList)
        {
            foreach (var sb in fbDescriptionList)
            {
                if (sb == null)
                {
                    return false;
                }

                if (!IsFunctionBlockSupported(sb.ID, sb.SubID, sb.Revision, true))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Gets the supported function block.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="subID">The sub ID.</param>
        /// <param name="revision">The revision.</param>
        /// <returns></returns>
        public SupportedFunctionBlock GetSupportedFunctionBlock(int id, int subID, System.Version revision)
        {
            for (int i = 0; i < _supportedFunctionBlocks.Count; ++i)
            {
                if ((_supportedFunctionBlocks[i].ID == id)
                    && (_supportedFunctionBlocks[i].SubID == subID)
                    && (_supportedFunctionBlocks[i].Revision.Major == revision.Major))
                {
                    return _supportedFunctionBlocks[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the supported function block.
        /// </summary>
        /// <param name="blockDescription">function block description</param>
        /// <returns></returns>
        public SupportedFunctionBlock GetSupportedFunctionBlock(IFunctionBlockDescription blockDescription)
        {
            // SFB_ID and ExSFB_ID are cast to int. The cast is unchecked, so values above
            // int.MaxValue wrap to negative numbers.
            return GetSupportedFunctionBlock(blockDescription.FunctionBlockInfo.SFB_ID, blockDescription.FunctionBlockInfo.ExSFB_ID, blockDescription.FunctionBlockInfo.Revision);
        }
    }
}
