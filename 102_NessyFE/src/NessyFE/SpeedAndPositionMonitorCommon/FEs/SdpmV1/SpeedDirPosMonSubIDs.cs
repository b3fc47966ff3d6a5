/*
 * Two byte sub-identifiers, valued 0 and 1, as static readonly fields.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.FEs.SdpmV1
{
    public static class SpeedDirPosMonSubIDs
    {
        public static readonly byte TenSpeedLimits = 0;
        public static readonly byte SpeedMonitor = 1;
    }
}
