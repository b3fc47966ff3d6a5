namespace NessyFE.EncoderUI.BL
{
    using NessyFETypes.DMonMotionTypes;
    using NessyFETypes.DMonUIMotionTypes;

    internal sealed partial class MaxSpeedDiffViewAdapter
    {
        // The user units the unit calculator converts, by the dimension of the axis.
        private static readonly GlbUI_MotionSpeedUnitValues[] LinearUserUnits =
        {
            GlbUI_MotionSpeedUnitValues.MmPerSecond, GlbUI_MotionSpeedUnitValues.CmPerSecond, GlbUI_MotionSpeedUnitValues.MPerSecond,
            GlbUI_MotionSpeedUnitValues.MPerMinute, GlbUI_MotionSpeedUnitValues.KmPerHour
        };

        private static readonly GlbUI_MotionSpeedUnitValues[] RotationUserUnits =
        {
            GlbUI_MotionSpeedUnitValues.RotPerMinute, GlbUI_MotionSpeedUnitValues.RotPerSecond, GlbUI_MotionSpeedUnitValues.DegPerSecond
        };

        /// <summary>
        /// Offers the user units of the current axis type.
        /// </summary>
        private void UpdateAllowedUserUnits()
        {
            UserUnit.PossibleValues = _fe.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Rotation ? RotationUserUnits : LinearUserUnits;
        }
    }
}
