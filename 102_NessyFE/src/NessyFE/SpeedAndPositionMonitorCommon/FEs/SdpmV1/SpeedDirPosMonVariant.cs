using System.Diagnostics.CodeAnalysis;

namespace NessyFE.SpeedAndPositionMonitorCommon.FEs.SdpmV1 {
    /// <summary>
    /// Describes the possible variants of the speed, direction and position monitor.
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public enum SpeedDirPosMonVariant {
        /// <summary>
        /// TenSpeedLimits is 0 and SpeedMonitor is 1, so persisted values rely on this order.
        /// </summary>
        TenSpeedLimits,
        SpeedMonitor,
    }
}
