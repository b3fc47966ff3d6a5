/*
 * Orders doubles from largest to smallest by negating the default comparison, so NaN sorts last.
 */
using System.Collections.Generic;

namespace NessyFE.CamShift.BL
{
    internal class DescendedDoubleComparer : IComparer<double>
    {
        public int Compare(double x, double y)
        {
            int compareResult = Comparer<double>.Default.Compare(x, y);
            return 0 - compareResult;
        }
    }
}
