/*
 * Declares what a safe stop business layer exposes: the function block parameter link, the stop 1
 * and stop 2 inputs, a stop 2 reset flag, delay and offset settings, a logic time, and position
 * and speed unit labels.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SafeStop.BL
{
    internal interface ISafeStopBL
    {
        IFunctionBlockInOutParamter FeInOutParam { get; set; }

        Dorreren.FE.Common.BL.BasicMotionUiParameterAdapter MotionUiParameterAdapter { get; }
        IUIData SafeStop1Inputs { get; }
        IUIData SafeStop2Inputs { get; }
        UIData<bool> Stop2Reset { get; }

        /// <summary>
        /// The delays are byte-typed, so each one holds a value from 0 to 255.
        /// </summary>
        NumericUIData<byte> SlopeStartDelay { get; }
        NumericUIData<byte> BrakeEnableOffDelay { get; }
        NumericUIData<byte> TorqueEnableOffDelay { get; }
        NumericUIData<double> SlopeStartOffset { get; }
        NumericUIData<double> BaseSlopeStartOffset { get; }

        uint NessyLogicTime { get; }

        UIData PositionUnitLabel { get; }

        UIData SpeedUnitLabel { get; }
    }
}
