/*
 * Describes one bit of the process image as the editor sees it: identity, image, tag names and
 * tooltip, its parent module, monitoring and forcing state, usage, validity and availability
 * flags, BOM data, signal type and a linked function element. It also creates and records instance
 * ids for the bit.
 */
using System.Drawing;
using EditablePiBit = FSInterfaces.V1.PI.IEditablePIBit;
using ProcessImageBitStates = Dorreren.AppEditor.LogicEditor.Common.LogicEditor.DeviceOnlineStates;

using Dorreren.FE.Interfaces;
using static Dorreren.AppEditor.LogicEditor.Common.ProcessImage.ForceModeStates;
using Dorreren.AppEditor.LogicEditor.Common.Signal;

namespace Dorreren.AppEditor.LogicEditor.Common.ProcessImage
{
    public interface IProcessImageBit
    {
        int Id { get; set; }
        int Classification { get; set; }
        int SourceType { get; set; }
        Image Image { get; set; }
        int Offset { get; set; }
        bool InformationBit { get; set; }
        string TagName { get; set; }
        string FixedTagName { get; set; }
        string Tooltip { get; set; }
        IProcessImageModule Parent { get; set; }
        /// <summary>
        /// CreateNewInstanceID returns a new id, SetInstanceID accepts one from outside, and
        /// GetLastUseInstandeID reads back the last one in use.
        /// </summary>
        int CreateNewInstanceID();
        void SetInstanceID(int instanceID);
        int GetLastUseInstandeID();
        bool IsMonitoring { get; set; }
        /// <summary>
        /// Forcing is held in two members of different types: ForceMode is an OperationMode from
        /// DeviceOnlineStates, while ForceState is the ForceModeStates.ForceState brought in by the
        /// static using.
        /// </summary>
        ProcessImageBitStates.OperationMode ForceMode { get; set; }
        ForceState ForceState { get; set; }
        bool MonitorValueHigh { get; set; }
        int UsedCount { get; set; }
        bool IsValid { get; set; }
        bool IsFastShutOffBit { get; set; }
        bool SupportSimulationStimulation { get; set; }
        bool IsUsable { get; set; }
        int TypeId { get; set; }
        IBomInfo BomInfo { get; set; }
        EditablePiBit EditablePiBit { get; set; }

        SignalPointTypes SignalType { get; set; }
        bool IsReachable { get; set; }

        /// <summary>
        /// IsDisabled pairs with DisabledReason, which holds the reason text for it.
        /// </summary>
        bool IsDisabled { get; set; }
        string DisabledReason { get; set; }

        bool UsedByOtherLogicEditor { get; set; }
        string UsageText { get; set; }
        IFEBase FunctionElement { get; set; }

        object Tag { get; set; }
    }
}
