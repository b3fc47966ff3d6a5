using System.Collections.Generic;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.BL;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL {
    /// <summary>
    /// Carries the integer id of the speed being deleted.
    /// </summary>
    public delegate void OnDeleteSpeedEvent(int id);

    public interface ISpeedMonitorBL {
        /// <summary>
        /// Base values sit beside the editable MaxSpeed and StandstillSpeed, so the two can differ.
        /// </summary>
        NumericUIData<double> BaseMaxSpeed { get;}
        NumericUIData<double> BaseStandstillSpeed { get; }
        /// <summary>
        /// Callers should check this before adding, since at most MaximalAllowedReducedSpeeds
        /// entries are allowed.
        /// </summary>
        bool IsAddingReducedSpeedAllowed { get; }
        bool IsSpeedMonitorV1 { get; }
        byte MaximalAllowedReducedSpeeds { get; }
        NumericUIData<double> MaxSpeed { get; }
        BasicMotionUiParameterAdapter MotionUiParameterAdapter { get; }

        IEnumerable<ReducedSpeed> ReducedSpeedList { get; }

        NumericUIData<uint> SpeedLimitPosTolerance { get; }
        NumericUIData<double> StandstillSpeed { get; }

        void ClearPosIDValue(int speedId);

        /// <summary>
        /// The speed is identified by an integer id here, while the other overload takes a raw
        /// double value.
        /// </summary>
        void InsertSpeedValue(int speedID, ushort normValue);

        void InsertSpeedValue(double value);

        void SetSpeedIDValue(int speedID, double normValue);

        /// <summary>
        /// Adjust the min/max values for new speed values.
        ///
        /// For each new speed value that the user enters, 2 scenarios are possible:
        /// 1) The new speed is in between the current Min and Max speed. Then there is no problem
        ///    and the new speed can simply be added.
        /// 2) The new speed is smaller than the Min speed or is larger than the Max speed.
        ///    Then Max or Min are adjusted to this new speed.
        /// </summary>
        /// <param name="newSpeedValue">New speed value</param>
        void AutoAdjustMinMaxValuesForNewSpeedValue(NumericUIData<double> newSpeedValue);

    }
}
