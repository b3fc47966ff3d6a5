/*
 * Snaps a value onto the grid base + k·interval after clamping it to [minValue, maxValue]. It
 * picks the nearer grid point, and falls back to the other neighbour when the nearer one lies
 * outside the range. The double and decimal versions follow the same steps. The double version
 * first tries an exact decimal remainder check, and then treats a double remainder below 1e-13 as
 * zero to absorb binary rounding.
 */
using System;

namespace lib.WpfExtensions.Core.Controls
{
    internal static class Calculations
    {
        internal static double CalculateMultipleOfDouble(double newValue, double minValue, double maxValue, double? interval, double? baseValue)
        {
            // A missing or zero interval means no snapping, and the value comes back without being
            // clamped.
            if ((interval ?? 0) == 0)
            {
                return newValue;
            }

            // Without a base the grid has no origin, so here too the value is returned without
            // being clamped.
            if (baseValue == null)
            {
                return newValue;
            }

            newValue = Math.Min(maxValue, newValue);
            newValue = Math.Max(minValue, newValue);

            bool newValueHasModulo;
            // Returns at once when the decimal conversion works and shows an exact multiple. For
            // example, 0.3 with base 0 and interval 0.1 gives 0.3m % 0.1m = 0, while the double
            // 0.3 % 0.1 gives about 0.0999.
            if (TryPreciseCheckHasModulo(newValue, baseValue.Value, interval.Value, out newValueHasModulo) && !newValueHasModulo)
            {
                return newValue;
            }

            // The remainder keeps the sign of (newValue - base), so below the base it is negative.
            // In that case it is shifted up by one interval so that it lies between zero and the interval.
            double moduloHalfDown = (newValue - baseValue.Value)%interval.Value;
            // Used when the decimal check failed or found a remainder. A remainder this close to
            // zero counts as an exact multiple.
            if (Math.Abs(moduloHalfDown) < 1e-13)
            {
                return newValue;
            }

            if (moduloHalfDown < 0)
            {
                moduloHalfDown += interval.Value;
            }

            // Example with base 0, interval 5 and range 0..10. For value 7, the remainder 2 gives
            // down 5, and the complement 3 gives up 10; 2 <= 3, so 5 wins. For value -3, the
            // remainder -3 becomes 2, giving down -5 and up 0.
            double newValueDown = newValue - moduloHalfDown;
            bool newValueDownInRange = minValue <= newValueDown && newValueDown <= maxValue;

            double moduloComplement = interval.Value - moduloHalfDown;
            double newValueUp = newValue + moduloComplement;
            bool newValueUpInRange = minValue <= newValueUp && newValueUp <= maxValue;


            // Ties go down: when the remainder equals its complement, the lower grid point is
            // chosen.
            bool modDownCloser = moduloHalfDown <= moduloComplement;

            if (newValueDownInRange && modDownCloser)
            {
                return newValueDown;
            }

            if (newValueUpInRange)
            {
                return newValueUp;
            }

            // Reached when up is out of range and down is in range but farther away.
            if (newValueDownInRange)
            {
                return newValueDown;
            }

            // Neither neighbour lies inside the range. For example, with range 6..9, base 0 and
            // interval 5, value 7 has down 5 and up 10, so the clamped 7 stays off the grid.
            return newValue;
        }

        // Precise check to avoid errors brought by double calculations
        private static bool TryPreciseCheckHasModulo(double newValue, double baseValue, double interval, out bool hasModulo)
        {
            try
            {
                // Casting a double outside decimal's range, or NaN or infinity, throws
                // OverflowException. The method then reports failure, and the caller falls back to
                // double arithmetic.
                var decimalModulo = (decimal) (newValue - baseValue)%(decimal) interval;

                hasModulo = decimalModulo != decimal.Zero;

                return true;
            }
            catch (OverflowException)
            {
                hasModulo = false;
                return false;
            }
        }

        internal static decimal CalculateMultipleOfForDecimal(decimal newValue, decimal minValue, decimal maxValue, decimal? interval, decimal? baseValue)
        {
            if ((interval ?? decimal.Zero) == decimal.Zero)
            {
                return newValue;
            }

            if (baseValue == null)
            {
                return newValue;
            }

            newValue = Math.Min(maxValue, newValue);
            newValue = Math.Max(minValue, newValue);

            // Decimal remainders need no tolerance, so only an exact zero counts as a multiple.
            decimal moduloHalfDown = (newValue - baseValue.Value)%interval.Value;
            if (moduloHalfDown == decimal.Zero)
            {
                return newValue;
            }

            if (moduloHalfDown < decimal.Zero)
            {
                moduloHalfDown += interval.Value;
            }

            var newValueDown = newValue - moduloHalfDown;
            bool newValueDownInRange = minValue <= newValueDown && newValueDown <= maxValue;

            decimal moduloComplement = interval.Value - moduloHalfDown;
            var newValueUp = newValue + moduloComplement;
            bool newValueUpInRange = minValue <= newValueUp && newValueUp <= maxValue;

            bool modDownCloser = moduloHalfDown <= moduloComplement;

            if (newValueDownInRange && modDownCloser)
            {
                return newValueDown;
            }

            if (newValueUpInRange)
            {
                return newValueUp;
            }

            if (newValueDownInRange)
            {
                return newValueDown;
            }

            return newValue;
        }
    }
}
