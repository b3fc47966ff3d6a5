/*
 * Exposes standstill settings: a byte acceptance time, a position window with its base value, and
 * a flag enabling that window.
 */
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL {
    public interface IStandstillMonitorBL {
        NumericUIData<byte> AcceptanceTime { get; }
        NumericUIData<double> BaseStandstillPosWindow { get; }
        NumericUIData<double> StandstillPosWindow { get; }
        UIData<bool> WithStandstillPosWindow { get; }
    }
}
