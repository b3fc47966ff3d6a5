/*
 * Direction values stored as ushort bit flags; None has no bits set.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm {
    public enum Direction : ushort {
        None = 0,
        Forward = 0x20,
        Backward = 0x40,
        /// <summary>
        /// This is a bitwise union, so Both is 0x60.
        /// </summary>
        Both = Forward | Backward
    }
}
