/*
 * Exposes six read-only boolean UIData flags for standstill acknowledge, both directions, input
 * speed enable and two ramp selects.
 */
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL {
    public interface IInOutBL {
        UIData<bool> StandstillAckEnable { get; }
        UIData<bool> ForwardDirection { get; }
        UIData<bool> BackwardDirection { get; }
        UIData<bool> InputSpeedEnable { get; }

        UIData<bool> RampSelect1 { get; }
        UIData<bool> RampSelect2 { get; }
    }
}
