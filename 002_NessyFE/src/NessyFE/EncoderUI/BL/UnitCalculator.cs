using System;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.EncoderUI.BL
{
    static class UnitCalculator
    {
        /// <summary>
        /// Decimal places to show per speed unit, chosen to match the resolution noted in each
        /// case. Unlisted units throw ArgumentException.
        /// </summary>
        public static int GetNumberOfDecimalPlacesForUnit(this GlbUI_MotionSpeedUnitValues unit)
        {
            switch(unit)
            {
                case GlbUI_MotionSpeedUnitValues.RotPerMinute:
                    // 1 Dezimalstelle ist korrekt, data precision = 0,1 deg
                    return 1;

                case GlbUI_MotionSpeedUnitValues.RotPerSecond:
                    // 3 Dezimalstellen ist korrekt, data precision = 1/3600 deg
                    return 3;

                case GlbUI_MotionSpeedUnitValues.DegPerSecond:
                    // 0 Dezimalstellen ist korrekt, data precision = 4/5 deginsec
                    return 0;

                case GlbUI_MotionSpeedUnitValues.MmPerSecond:
                    // 0 Dezimalstellen ist korrekt, data precision = 1 mm
                    return 0;

                case GlbUI_MotionSpeedUnitValues.CmPerSecond:
                    // 1 Dezimalstelle ist korrekt, data precision = 0,1 cm
                    return 1;

                case GlbUI_MotionSpeedUnitValues.MPerSecond:
                    // 3 Dezimalstellen ist korrekt, data precision = 1/1200 m
                    return 3;

                case GlbUI_MotionSpeedUnitValues.MPerMinute:
                    // 2 Dezimalstellen ist korrekt, data precision = 1/60 mm
                    return 2;

                case GlbUI_MotionSpeedUnitValues.KmPerHour:
                    // 4 Dezimalstellen ist korrekt, data precision = 1/600000 mm
                    return 4;

                default: throw new ArgumentException("Unsupported unit.");
            }
        }

        /// <summary>
        /// Multiplies before dividing in decimal to limit rounding. Example: 2.5 in Cm_S gives 2.5
        /// * 10 / 1 = 25. Mm_M with 1 gives 1 * 1000000 / 3600 = 277.77…
        /// </summary>
        public static decimal CalculateSpeedConfigValue(double userValue, GlbUI_MotionSpeedUnitValues userUnit)
        {
            // how to convert from a userUnit to an internal multiplication factor into the unit UsrUnitsPerSec.
            var multi = GetSpeedMultiplicator(userUnit, true);
            // convert userValue into UsrUnitsPerSec
            return (decimal) userValue*multi.Numerator/multi.Denominator;
        }

        /// <summary>
        /// Uses the flipped fraction of the same unit, so converting to config and back returns the
        /// input up to decimal rounding. Example: 25 in Cm_S gives 25 * 1 / 10 = 2.5.
        /// </summary>
        public static decimal CalculateSpeedUserValue(double configValue, GlbUI_MotionSpeedUnitValues userUnit)
        {
            // how to convert from a userUnit to an internal multiplication factor into the unit UsrUnitsPerSec.
            var multi = GetSpeedMultiplicator(userUnit, false);
            // convert userValue into INTUnitsPerSec
            return (decimal) configValue*multi.Numerator/multi.Denominator;
        }

        /// <summary>
        /// Each fraction gives config value per one user unit; the reverse direction flips
        /// numerator and denominator. An unlisted unit throws InvalidOperationException, unlike the
        /// ArgumentException thrown for decimal places.
        /// </summary>
        private static Fraction GetSpeedMultiplicator(GlbUI_MotionSpeedUnitValues userUnit, bool fromUserToConfigValue)
        {
            Fraction result;
            switch(userUnit)
            {
                case GlbUI_MotionSpeedUnitValues.MmPerSecond:
                    result = new Fraction(1, 1);
                    break;
                case GlbUI_MotionSpeedUnitValues.CmPerSecond:
                    result = new Fraction(10, 1);
                    break;
                case GlbUI_MotionSpeedUnitValues.KmPerHour:
                    result = new Fraction(1000000, 3600);
                    break;
                case GlbUI_MotionSpeedUnitValues.MPerMinute:
                    result = new Fraction(1000, 60);
                    break;
                case GlbUI_MotionSpeedUnitValues.MPerSecond:
                    result = new Fraction(1000, 1);
                    break;
                case GlbUI_MotionSpeedUnitValues.RotPerMinute:
                    result = new Fraction(2, 1);
                    break;
                case GlbUI_MotionSpeedUnitValues.RotPerSecond:
                    result = new Fraction(120, 1);
                    break;
                case GlbUI_MotionSpeedUnitValues.DegPerSecond:
                    result = new Fraction(120, 360);
                    break;
                default: throw new InvalidOperationException("Invalid user unit.");
            }

            if (fromUserToConfigValue)
                return result;

            return result.Flip();
        }
    }
}
