/*
 * Keeps the list of process image bits placed in the editor. Insert and Delete take flags for
 * recording an undo step and for muting messages, and Before and after change events are declared
 * for the list. The provider also scales the items, forces inputs and outputs, and reports
 * connection counts.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.Common.ProcessImage
{
    public delegate void BeforeConfiguredImageBitListChangedHandler();
    public delegate void ConfiguredImageBitListChangedHandler();

    public interface IConfiguredProcessImageBitListProvider
    {
        event BeforeConfiguredImageBitListChangedHandler BeforeConfiguredImageBitListChanged;
        event ConfiguredImageBitListChangedHandler ConfiguredImageBitListChanged;
        int InsertImageBit(IConfiguredImageBit imageBit, bool saveStepInUndoRedo, bool messagesMuted);
        void DeleteImageBit(IConfiguredImageBit imageBit, bool saveInUndoList, bool messagesMuted);
        /// <summary>
        /// Lookup needs both the bit id and the instance id, since each configured item in the list
        /// carries its own InstanceID.
        /// </summary>
        IConfiguredImageBit GetProcessImageBit(int id, int instanceID);
        bool IsImageBitInstanceInList(int id);
        IList<IConfiguredImageBit> ProcessImageBitList { get; }
        void SetScalingFactor(float scaleFactor);
        void UpdateScaling();
        bool MuteMessages { get; set; }
        List<ToolStripMenuItem> GetMenuItemsOfUsedProcessImageBits(int id);
        /// <summary>
        /// forceState takes NotForced, LowForced or HighForced; aliases such as ForcedOn are the
        /// same values.
        /// </summary>
        bool ForceInputsOutputs(int adressId, int adressOffset, ForceModeStates.ForceState forceState);
        void UpdateProcessImageConnectionInfos();
        IList<int> ConnectedIdList { get; }
        uint GetConnectedLinesCount(int imageId);
    }
}
