using System.Collections.Generic;
using FSInterfaces.PrivateInterfaces.Module.TagNameManager;

namespace BelteVex.FSTagNameManager.BL.Sorting
{
    /// <summary>
    /// Orders loop nodes by Index; mixed or non-loop pairs give 0 so the next comparer in the chain
    /// decides.
    /// </summary>
    internal sealed class FlexiLoopNodeComparer : IComparer<GenericNode>
    {
        public int Compare(GenericNode x, GenericNode y)
        {
            //Before comparison, check if both nodes are FlexiLoop nodes to avoid conflict with FlexiLoopStringComparer and FlexiLoopNodePinComparer

            ITnmFlexiLoopNode xLoopNode = x.PIObject as ITnmFlexiLoopNode;
            ITnmFlexiLoopNode yLoopNode = y.PIObject as ITnmFlexiLoopNode;

            if (xLoopNode == null || yLoopNode == null)
            {
                return 0;
            }

            return xLoopNode.Index.CompareTo(yLoopNode.Index);
        }
    }
}
