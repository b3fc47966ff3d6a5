// Missing from the first commit; written from its caller BaseTreeNode.CreateChildControl and the node classes.
using BelteVex.FSTagNameManager.Interfaces;

namespace BelteVex.FSTagNameManager.UI
{
    /// <summary>
    /// Picks the tree node for an item: groups, bytes and locations get their own node; bits get
    /// none here, because the BitsTreeNode of their parent shows them as rows.
    /// </summary>
    internal static class UIFactory
    {
        public static BaseTreeNode CreateTreeNode(ITnmItem item, SharedTnmResources resources)
        {
            if (item is ITnmGroupItem groupItem)
            {
                return new GroupTreeNode(groupItem, resources);
            }

            if (item is ITnmByteItem byteItem)
            {
                return new ByteTreeNode(byteItem, resources);
            }

            if (item is ITnmBitItem)
            {
                return null;
            }

            if (item is ITnmTreeItem treeItem)
            {
                return new LocationTreeNode(treeItem, resources);
            }

            return null;
        }
    }
}
