/*
 * Orders PI group nodes by SortIndex, then by title using ordinal comparison. Pairs where either
 * node is not a group compare equal.
 */
using System;
using System.Collections.Generic;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.PI;

namespace BelteVex.FSTagNameManager.BL.Sorting
{
    internal sealed class PIGroupComparer : IComparer<GenericNode>
    {
        public int Compare(GenericNode x, GenericNode y)
        {
            // Before comparison, check if both nodes are groups to avoid conflict with PIMarkerGroup

            IProcessImageGroup xPIGroup = x.PIObject as IProcessImageGroup;
            IProcessImageGroup yPIGroup = y.PIObject as IProcessImageGroup;

            if (xPIGroup == null || yPIGroup == null)
            {
                return 0;
            }

            if (xPIGroup.SortIndex != yPIGroup.SortIndex)
            {
                return xPIGroup.SortIndex.CompareTo(yPIGroup.SortIndex);
            }

            // Ordinal comparison uses character codes, so with equal SortIndex a title "A" (65)
            // sorts before "b" (98). A null title sorts before any non-null one.
            return StringComparer.Ordinal.Compare(xPIGroup.Title, yPIGroup.Title);
        }
    }
}
