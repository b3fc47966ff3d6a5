/*
 * Declares the speed cross-check business logic contract. The compare and output modes are
 * read-only properties, each set through its own Change method. UI data objects cover the speed
 * limits, timeouts, delays and auto reset, plus three speed difference thresholds, the first two
 * of which have limit exceed timers.
 */
using lib.WpfExtensions.Core.Data;
using NessyFE.SpeedCrossCheck.BL.V1;

namespace NessyFE.SpeedCrossCheck.Contracts
{
    interface ISpeedCrossCheckBL
    {
        SpeedCompareModeEnum SpeedCompareMode { get; }
        void ChangeSpeedCompareMode(SpeedCompareModeEnum speedCompareMode);

        SpeedOutputModeEnum SpeedOutputMode { get; }
        void ChangeSpeedOutputMode(SpeedOutputModeEnum speedOutputMode);

        NumericUIData<double> AbsolutSpeedDifLimit { get; }
        NumericUIData<double> BaseAbsolutSpeedDifLimit { get; }

        IUIData<ushort> MotionTimeOut { get; }
        IUIData<bool> SignalTimeOutActivated { get; }

        IUIData<byte> MotionDelay { get; }
        IUIData<bool> SignalDelayActivated { get; }

        IUIData<bool> AutoErrorReset { get; }

        IUIData<byte> FirstSpeedDifference { get; }
        IUIData<ushort> FirstLimitExceedTimer { get; }
        UIData<bool> EnableFirstLimitExceedTimer { get; }

        NumericUIData<byte> SecondSpeedDifference { get; }
        IUIData<ushort> SecondLimitExceedTimer { get; }
        UIData<bool> EnableSecondLimitExceedTimer { get; }

        NumericUIData<byte> ThirdSpeedDifference { get; }

        /// <summary>
        /// Only the second and third speed differences have enable methods here; the first has
        /// none.
        /// </summary>
        void ChangeSecondSpeedEnable(bool enable);

        void ChangeThirdSpeedEnable(bool enable);

        /// <summary>
        /// Each member of SpeedCompareModeEnum has its own boolean flag, but this interface does
        /// not enforce that the flags match SpeedCompareMode.
        /// </summary>
        UIData<bool> SpeedCompareModeWithSign { get;}
        UIData<bool> SpeedCompareModeWithoutSign { get; }
        UIData<bool> SpeedCompareModeDisabled { get; }

        UIData<bool> SpeedOutputModeMotionIn1 { get; }
        UIData<bool> SpeedOutputModeGreater { get; }
        UIData<bool> SpeedOutputModeMean { get; }

    }
}
