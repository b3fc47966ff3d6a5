/*
 * Defines the speed comparison and speed output choices that the speed cross-check business logic
 * interface exposes.
 */
namespace NessyFE.SpeedCrossCheck.BL.V1
{
    internal enum SpeedCompareModeEnum
    {
        WithSign = 0,
        WithoutSign = 1,
        Disable = 2,
    }

    internal enum SpeedOutputModeEnum
    {
        MotionIn1 = 0,
        Greater = 1,
        Mean = 2
    }
}
