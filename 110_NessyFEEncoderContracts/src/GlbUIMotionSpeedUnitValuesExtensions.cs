using System.Diagnostics;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.Encoder.Contracts
{
    /// <summary>
    /// Classifies speed units for the encoder editors; each known unit is exactly one of linear or
    /// rotary, so the two methods must list the same units with opposite results.
    /// </summary>
    public static class GlbUIMotionSpeedUnitValuesExtensions
    {
        /// <summary>
        /// Checks if the unit is a linear unit.
        /// </summary>
        /// <param name="unit">Unit to check</param>
        /// <returns>True if the unit is a linear unit</returns>
        public static bool IsLinearUnit(this GlbUI_MotionSpeedUnitValues unit)
        {
            // Unknown values fall to the default branch, which asserts in debug builds and answers
            // false, so an unlisted unit is neither linear nor rotary.
            switch (unit)
            {
                case GlbUI_MotionSpeedUnitValues.MPerMinute:
                case GlbUI_MotionSpeedUnitValues.chainlinksPerMinutes:
                case GlbUI_MotionSpeedUnitValues.yardsPerMinutes:
                case GlbUI_MotionSpeedUnitValues.feetPerMinutes:
                case GlbUI_MotionSpeedUnitValues.inchesPerMinutes:
                    return true;
                case GlbUI_MotionSpeedUnitValues.RotPerMinute:
                case GlbUI_MotionSpeedUnitValues.DegPerSecond:
                case GlbUI_MotionSpeedUnitValues.radiansPerSecond:
                    return false;
                default:
                    // Returns false rather than throwing, so release builds keep running with the
                    // unit treated as not linear.
                    Debug.Fail("Unknown unit " + unit + ".");
                    return false;
            }
        }
        /// <summary>
        /// Checks wether the unit is a rotation unit.
        /// </summary>
        /// <param name="unit">Unit to check</param>
        /// <returns>True if the unit is a rotation unit</returns>
        public static bool IsRotationUnit(this GlbUI_MotionSpeedUnitValues unit)
        {
            // Mirror of IsLinearUnit; a unit added to the enum must be added to both switches, or
            // it stays neither linear nor rotary.
            switch (unit)
            {
                case GlbUI_MotionSpeedUnitValues.MPerMinute:
                case GlbUI_MotionSpeedUnitValues.chainlinksPerMinutes:
                case GlbUI_MotionSpeedUnitValues.yardsPerMinutes:
                case GlbUI_MotionSpeedUnitValues.feetPerMinutes:
                case GlbUI_MotionSpeedUnitValues.inchesPerMinutes:
                    return false;
                case GlbUI_MotionSpeedUnitValues.RotPerMinute:
                case GlbUI_MotionSpeedUnitValues.DegPerSecond:
                case GlbUI_MotionSpeedUnitValues.radiansPerSecond:
                    return true;
                default:
                    Debug.Fail("Unknown unit " + unit + ".");
                    return false;
            }
        }
    }
}
