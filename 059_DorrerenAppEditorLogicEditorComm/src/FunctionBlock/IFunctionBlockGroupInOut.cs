/*
 * Describes one possible input or output of a group. Classification and offset locate it; tag
 * name, target text, icons and tooltip describe it; force mode, force state and simulation support
 * carry its online settings.
 */
using System.Drawing;
using static Dorreren.AppEditor.LogicEditor.Common.LogicEditor.DeviceOnlineStates;
using static Dorreren.AppEditor.LogicEditor.Common.ProcessImage.ForceModeStates;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public interface IFunctionBlockGroupInOut
    {
        int Classification { get; }
        
        Image Image { get; set; }

        string TagName { get; set; }

        string TargetText { get; set; }

        Image TargetIcon { get; set; }

        string Tooltip { get; set; }

        int Offset { get; set; }

        IFunctionBlockGroup GroupedFunctionBlock { get; set; }

        OperationMode ForceMode { get; set; }

        ForceState ForceState { get; set; }

        bool SupportSimulationStimulation { get; set; }
    }
}
