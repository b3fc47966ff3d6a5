/*
 * Describes the slope setup for speed limit transitions: an optional start delay, a slope count,
 * and four numbered slope slots, each grouping a speed, a time and a base value. Two read-only
 * flags report whether the slope configuration is valid and whether all slopes match the user
 * input.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL {
    public interface ISpeedLimitTransitions {
        /// <summary>
        /// Unlike the other members, this parameter and SlopeCount can be set.
        /// </summary>
        IFunctionBlockInOutParamter FeInOutParam { get; set; }

        bool SlopeConfigValid { get; }
        bool DoAllSlopesMatchUserInput { get; }

        UIData<bool> WithDelay { get; }
        IUIData<byte> SlopeStartDelay { get; }

        UIData SlopeCount { get; set; }

        NumericUIData<double> SlopeSpeed1 { get; }
        NumericUIData<uint> SlopeTime1 { get; }
        NumericUIData<double> BaseSlopeValue1 { get; }
        NumericUIData<double> SlopeSpeed2 { get; }
        NumericUIData<uint> SlopeTime2 { get; }
        NumericUIData<double> BaseSlopeValue2 { get; }
        NumericUIData<double> SlopeSpeed3 { get; }
        NumericUIData<uint> SlopeTime3 { get; }
        NumericUIData<double> BaseSlopeValue3 { get; }
        NumericUIData<double> SlopeSpeed4 { get; }
        NumericUIData<uint> SlopeTime4 { get; }
        NumericUIData<double> BaseSlopeValue4 { get; }

        StringUIData SpeedUnitString { get; }
    }
}
