/*
 * Computes the greatest common divisor of two unsigned values by repeated remainders.
 */
namespace Dorreren.FE.Common.BL
{
    /// <summary>
    /// Euclidean algorithm
    /// </summary>
    public static class Euclid
    {
        public static ulong GreatestCommonDivisor(ulong value1, ulong value2)
        {
            while (value1 != 0 && value2 != 0)
            {
                if (value1 > value2)
                    value1 %= value2;
                else
                    value2 %= value1;
            }

            // The nonzero survivor is the result: (12, 18) gives 6; (0, 0) gives 0.
            if (value1 == 0)
                return value2;

            return value1;
        }
    }
}
