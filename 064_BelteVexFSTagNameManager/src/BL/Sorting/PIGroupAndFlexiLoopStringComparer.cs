/*
 * Orders a PI group node before a FlexiLoop string node when the two meet in one sibling list. Any
 * other pair of types compares as equal.
 */
using System.Collections.Generic;
using FSInterfaces.PrivateInterfaces.Module.TagNameManager;
using FSInterfaces.V1.PI;

namespace BelteVex.FSTagNameManager.BL.Sorting
{
    internal sealed class PIGroupAndFlexiLoopStringComparer : IComparer<GenericNode>
    {
        public int Compare(GenericNode x, GenericNode y)
        {
            //Before comparison, check if the node are PIGroup and FLexiLoop String

            ITnmFlexiLoopString xLoopString = x.PIObject as ITnmFlexiLoopString;
            IProcessImageGroup yGroup = y.PIObject as IProcessImageGroup;

            // A loop string on the left returns 1, so it sorts after the group. The mirrored case
            // below returns -1, which keeps the order antisymmetric.
            if (xLoopString != null && yGroup != null)
            {
                return 1;
            }

            IProcessImageGroup xGroup = x.PIObject as IProcessImageGroup;
            ITnmFlexiLoopString yLoopString = y.PIObject as ITnmFlexiLoopString;

            if (xGroup != null && yLoopString != null)
            {
                return -1;
            }

            return 0;
        }
    }
}
