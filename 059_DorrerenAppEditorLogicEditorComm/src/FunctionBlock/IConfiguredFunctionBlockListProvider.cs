/*
 * Contract for the list of function blocks placed in the configuration. It covers insertion and
 * deletion with optional undo recording, and lookup by number, element, UI name or group ID. It
 * also covers group membership queries, scaling, and naming helpers for custom and grouped blocks.
 * Events signal execution-order changes and the moments before and after the list changes. Mute
 * flags let callers suppress messages and SCID event generation while they work.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces.UiController;
using Dorreren.FE.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    /// <summary>
    /// These delegates carry no arguments, so a handler learns what changed only by querying the
    /// provider again.
    /// </summary>
    public delegate void BeforeConfiguredFunctionBlockListChangedHandler();
    public delegate void ConfiguredFunctionBlockListChangedHandler();

    public interface IConfiguredFunctionBlockListProvider
    {
        event System.EventHandler<System.EventArgs> ExecutionOrderChanged;

        event BeforeConfiguredFunctionBlockListChangedHandler BeforeConfiguredFunctionBlockListChanged;

        event ConfiguredFunctionBlockListChangedHandler ConfiguredFunctionBlockListChanged;

        /// <summary>
        /// As with connection lines, the flags let an insert skip the undo/redo step and the
        /// execution-order pass.
        /// </summary>
        int InsertFunctionBlock(
            IFunctionBlock functionBlock,
            bool saveStepInUndoRedo,
            bool performExecutionOrder);

        void DeleteFunctionBlock(IFunctionBlock functionBlock, bool saveInUndoList);

        /// <summary>
        /// The result is a uint, so the count for one description is never negative.
        /// </summary>
        uint UsedFunctionBlockCount(IFunctionBlockDescription feDescription);

        IFunctionBlock GetFunctionBlock(int functionBlockNumber);

        IFunctionBlock GetFunctionBlock(IFEBase fe);

        IEnumerable<IFunctionBlock> GetFunctionBlocksFromUiName(string uiName);

        IFunctionBlockGroup GetGroupedFunctionBlock(string gfbID);

        IEnumerable<IFunctionBlock> GetFunctionBlockGroupFunctionBlocks(IFunctionBlockGroup feGroup);

        IEnumerable<IFunctionBlock> GetAllFunctionBlockGroupFunctionBlocks();

        IEnumerable<IFunctionBlockGroup> GetAllFunctionBlockGroups();

        string GetFunctionBlockGroupName(IFunctionBlock functionBlock);

        /// <summary>
        /// The bool answer comes with failureMessage as an out parameter, which the caller reads to
        /// explain a negative result.
        /// </summary>
        bool CouldGfbSavedAsCfb(string gfbID, out string failureMessage);

        IList<IFunctionBlock> FunctionBlockList { get; }

        void SetScalingFactor(float scaleFactor);

        void UpdateScaling();

        bool MuteMessages { get; set; }

        bool MuteScidEventGenerator { get; set; }

        uint NativeFunctionBlockCount { get; }

        IFunctionBlockSelectorUiController FeSelectorUiController { get; set; }

        string GetFreeCustomFunctionBlockName(string fbName);

        bool GfbOrCfbWithNameExisting(string name);

        void DisableFeValueMaxMinRestrictions(bool disable);

        IEnumerable<IFEBase> GetSortedBaseFeList();

        void UpdateGroupedFeInOuts();

        IFEOutput GetConnectedOutputFromCfbInput(IFEInput feInput);
    }
}
