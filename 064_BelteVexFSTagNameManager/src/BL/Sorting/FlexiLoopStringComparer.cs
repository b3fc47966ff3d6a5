using System.Collections.Generic;
using FSInterfaces.PrivateInterfaces.Module.TagNameManager;

namespace BelteVex.FSTagNameManager.BL.Sorting
{
    /// <summary>
    /// Orders loop strings by Index; any other pair gives 0.
    /// </summary>
    internal sealed class FlexiLoopStringComparer : IComparer<GenericNode>
    {
        public int Compare(GenericNode x, GenericNode y)
        {
            //Before comparison, check if both nodes are FlexiLoop strings to avoid conflict with FlexiLoopNodeComparer and FlexiLoopNodePinComparer

            ITnmFlexiLoopString xLoopString = x.PIObject as ITnmFlexiLoopString;
            ITnmFlexiLoopString yLoopString = y.PIObject as ITnmFlexiLoopString;

            if (xLoopString == null || yLoopString == null)
            {
                return 0;
            }

            return xLoopString.Index.CompareTo(yLoopString.Index);
        }
    }
}
