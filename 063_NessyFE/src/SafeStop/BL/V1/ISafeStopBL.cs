/*
 * Contract the safe stop view models bind to: UI data for the two safe stop input selections, the
 * stop 2 reset, the delays, the slope start offset with its read-only base copy, unit labels,
 * logic cycle time and the settable in/out parameter set.
 */
using Dorreren.FE.Common.BL;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace NessyFE.SafeStop.BL.V1
{
    internal interface ISafeStopBL
    {
        BasicMotionUiParameterAdapter MotionUiParameterAdapter { get; }
        IUIData SafeStop1Inputs { get; }
        IUIData SafeStop2Inputs { get; }

        UIData<bool> Stop2Reset { get; }
        NumericUIData<byte> SlopeStartDelay { get; }
        NumericUIData<byte> BrakeEnableOffDelay { get; }
        NumericUIData<byte> TorqueEnableOffDelay { get; }

        NumericUIData<double> SlopeStartOffset { get; }
        NumericUIData<double> BaseSlopeStartOffset { get; }
        UIData SpeedUnitLabel { get; }
        UIData PositionUnitLabel { get; }

        uint NessyLogicTime { get; }

        IFunctionBlockInOutParamter FeInOutParam { get; set; }
    }
}
