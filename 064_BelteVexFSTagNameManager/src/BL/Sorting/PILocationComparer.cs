/*
 * Orders process-image location nodes by marker status first, then by ordinal title. Nodes with
 * equal titles are settled by a hash-code node comparer, and nodes that do not hold a location
 * compare as equal.
 */
using System.Collections.Generic;

using FSInterfaces.V1.PI;

namespace BelteVex.FSTagNameManager.BL.Sorting
{
    internal sealed class PILocationComparer : IComparer<GenericNode>
    {
        /// <summary>
        /// A single comparer instance, created along with this one, serves as the last tiebreak for
        /// every comparison.
        /// </summary>
        private readonly CompareByHashCodeNodeComparer _hashCodeComparer = new CompareByHashCodeNodeComparer();

        // Sort by location title.
        // PI locations are sorted by title (ascending).
        // CPU markers are always sorted first.
        public int Compare(GenericNode x, GenericNode y)
        {
            if (!(x.PIObject is IPILocation piLocation1) || !(y.PIObject is IPILocation piLocation2))
            {
                return 0;
            }

            var piLocation1Marker = IsCpuMarkerLocation(piLocation1);
            var piLocation2Marker = IsCpuMarkerLocation(piLocation2);
            if (piLocation1Marker && !piLocation2Marker)
            {
                return -1;
            }
            if (!piLocation1Marker && piLocation2Marker)
            {
                return 1;
            }

            var result = System.StringComparer.Ordinal.Compare(piLocation1.Title, piLocation2.Title);
            if (result != 0)
            {
                return result;
            }
            // This line is reached only when both nodes have the same marker status and ordinally
            // equal titles.
            return _hashCodeComparer.Compare(x, y);
        }

        private static bool IsCpuMarkerLocation(IPILocation piLocation) =>
            piLocation.Kind == Dorreren.Interfaces.V1.Implementations.PI.PILocationKind.CpuMarker;
    }
}
