/*
 * Collects the candidate FEs for each stream position in order, then turns a PermutationTable
 * built from them into numbered FEAlternative objects. Each call to AddFEPosition adds the next
 * position. BuildAlternatives reads the table back row by row. Enumerating the builder returns the
 * positions as they were added.
 */
using System;
using System.Collections.Generic;
using Dorreren.Applications.CodeGenerator.Utils;

namespace Dorreren.Applications.CodeGenerator
{
    internal sealed class FEAlternativeBuilder : IEnumerable<FEInfo[]>
    {
        public void AddFEPosition(params FEInfo[] feAlternatives)
        {
            if (feAlternatives == null)
            {
                throw new ArgumentNullException(nameof(feAlternatives));
            }
            // An empty position is rejected here, so every stored position has at least one FE.
            if (feAlternatives.Length < 1)
            {
                throw new ArgumentException("The passed list of FEs must have at least 1 FE.");
            }
            // Both collections are updated together: _positions serves enumeration, and the table
            // holds what BuildAlternatives reads.
            _positions.Add(feAlternatives);
            _permutationTable.AddPosition(feAlternatives);
        }

        public IList<FEAlternative> BuildAlternatives()
        {
            var table = _permutationTable.Build();
            var alternatives = new List<FEAlternative>();
            // Each table row becomes one alternative, numbered by its row index starting at 0.
            for (var i = 0; i < table.GetLength(0); i++)
            {
                var feInfosArray = GetFEInfos(table, i);
                var feAlternative = new FEAlternative(i, feInfosArray);
                alternatives.Add(feAlternative);
            }
            return alternatives;
        }

        private static FEInfo[] GetFEInfos(FEInfo[,] table, int row)
        {
            var feInfos = new List<FEInfo>();
            // Walks the columns left to right, so the FE order in an alternative follows the order
            // in which positions were added.
            for (var j = 0; j < table.GetLength(1); j++)
            {
                feInfos.Add(table[row, j]);
            }
            return feInfos.ToArray();
        }

        private readonly List<FEInfo[]> _positions = new List<FEInfo[]>();
        private readonly PermutationTable<FEInfo> _permutationTable = new PermutationTable<FEInfo>();

        #region IEnumerable implementation

        public IEnumerator<FEInfo[]> GetEnumerator()
        {
            return _positions.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
