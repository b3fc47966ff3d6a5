/*
 * Internal two-state choice for the standstill position window, Without (0) or With (1).
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels {
    internal enum StandstillPositionWindowEnum {
        Without,
        With
    }
}
