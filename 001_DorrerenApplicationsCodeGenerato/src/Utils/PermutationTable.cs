/*
 * Builds every combination of per-position alternatives as a table with one row per combination
 * and one column per position. Positions are added in order with AddPosition. Build then fills the
 * table column by column from the last position, like an odometer.
 */
using System;
using System.Collections.Generic;

namespace Dorreren.Applications.CodeGenerator.Utils
{
    internal sealed class PermutationTable<T>
    {
        private readonly List<T[]> _positions = new List<T[]>();

        /// <summary>
        /// Each position needs at least one alternative, so the row count can never be zero.
        /// </summary>
        public void AddPosition(params T[] alternatives)
        {
            if (alternatives == null)
            {
                throw new ArgumentNullException("alternatives");
            }

            if (alternatives.Length < 1)
            {
                throw new ArgumentException("The passed list must have at least 1 element.");
            }

            _positions.Add(alternatives);
        }

        public T[,] Build()
        {
            if (_positions.Count == 0)
            {
                // With no positions the result is an empty 0 by 0 array rather than one empty row.
                return new T[0, 0];
            }

            // Determine number of possible permutations.
            int numPermutations = CalculateNumberOfPermutations();

            T[,] permutations = new T[numPermutations, _positions.Count];

            int stepWidth = 1;

            for (int positionIndex = _positions.Count - 1; positionIndex >= 0; positionIndex--)
            {
                T[] alternatives = _positions[positionIndex];

                for (int permutationIndex = 0; permutationIndex < numPermutations; permutationIndex++)
                {
                    // stepWidth is the product of the sizes of all positions to the right, so the
                    // last position changes fastest. For example, [a,b] followed by [x,y,z] gives
                    // the rows ax, ay, az, bx, by, bz.
                    int alternativeIndex = (permutationIndex / stepWidth) % alternatives.Length;
                    T alternative = alternatives[alternativeIndex];
                    permutations[permutationIndex, positionIndex] = alternative;
                }

                stepWidth *= alternatives.Length;
            }

            return permutations;
        }

        private int CalculateNumberOfPermutations()
        {
            int numPermutations = 1;

            for (int i = 0; i < _positions.Count; i++)
            {
                T[] alternatives = _positions[i];
                numPermutations *= alternatives.Length;
            }
            return numPermutations;
        }
    }
}
