/*
 * Orders nodes by the hash codes of their PIObject values, putting nodes that have a PIObject
 * before those that have none; two missing values, or equal hash codes, compare as equal.
 */
using System.Collections.Generic;

namespace BelteVex.FSTagNameManager.BL.Sorting
{
    internal sealed class CompareByHashCodeNodeComparer : IComparer<GenericNode>
    {
        public int Compare(GenericNode x, GenericNode y)
        {
            object xValue = x.PIObject;
            object yValue = y.PIObject;

            if (xValue == null && yValue == null)
            {
                return 0;
            }

            if (xValue != null && yValue == null)
            {
                return -1;
            }

            if (xValue == null)
            {
                return 1;
            }

            return xValue.GetHashCode().CompareTo(yValue.GetHashCode());
        }
    }
}
