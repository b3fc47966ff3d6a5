// Small stand-in for the Infragistics WinForms tree (Infragistics.Win.UltraWinTree), written from the repository's callers:
// a tree node with a key, text, tag, child nodes, expansion, check state and per-node appearance, shown through a
// plain WinForms TreeNode.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeNode
    {
        private bool _expanded;
        private CheckState _checkedState = CheckState.Unchecked;
        private Override _override;

        /// <summary>A node with the given key; until <see cref="Text"/> is set, the node shows its key.</summary>
        public UltraTreeNode(string key) : this(key, key)
        {
        }

        public UltraTreeNode(string key, string text)
        {
            Key = key;
            TreeNode = new TreeNode(text ?? string.Empty) { Tag = this };
            Nodes = new TreeNodesCollection(this, null);
        }

        /// <summary>The WinForms node that shows this node.</summary>
        internal TreeNode TreeNode { get; }

        internal UltraTree Tree => TreeNode.TreeView as UltraTree;

        public string Key { get; set; }

        public string Text
        {
            get => TreeNode.Text;
            set => TreeNode.Text = value ?? string.Empty;
        }

        public object Tag { get; set; }

        public TreeNodesCollection Nodes { get; }

        public UltraTreeNode Parent => TreeNode.Parent?.Tag as UltraTreeNode;

        /// <summary>The node's row in tree coordinates (empty while the node is not shown).</summary>
        public Rectangle Bounds => TreeNode.Bounds;

        public bool Expanded
        {
            get => _expanded;
            set
            {
                _expanded = value;
                ApplyExpansion();
            }
        }

        public CheckState CheckedState
        {
            get => _checkedState;
            set
            {
                if (_checkedState == value)
                    return;
                _checkedState = value;
                ApplyAppearance();
                Tree?.OnNodeChecked(this);
            }
        }

        /// <summary>This node's own settings (appearance, style, selection type); unset ones come from the tree.</summary>
        public Override Override
        {
            get
            {
                if (_override == null)
                {
                    _override = new Override();
                    _override.Changed += (s, e) => ApplyAppearance();
                }
                return _override;
            }
        }

        internal bool HasCheckBox => _override != null && _override.NodeStyle == NodeStyle.CheckBox;

        internal SelectType SelectionType
        {
            get
            {
                if (_override != null && _override.SelectionType != SelectType.Default)
                    return _override.SelectionType;
                return Tree?.Override.SelectionType ?? SelectType.Default;
            }
        }

        /// <summary>Called by the tree when the WinForms node was expanded or collapsed.</summary>
        internal void SyncExpanded(bool expanded) => _expanded = expanded;

        private void ApplyExpansion()
        {
            if (Tree == null)
                return;
            if (_expanded && !TreeNode.IsExpanded)
                TreeNode.Expand();
            else if (!_expanded && TreeNode.IsExpanded)
                TreeNode.Collapse();
        }

        /// <summary>Applies colors, font, image and check box to the WinForms node (needs the tree for fonts and images).</summary>
        internal void ApplyAppearance()
        {
            var tree = Tree;
            if (tree == null)
                return;
            var own = _override?.NodeAppearance;
            var shared = tree.Override.NodeAppearance;
            TreeNode.ForeColor = Appearance.Resolve(a => a.ForeColor, Color.Empty, own, shared);
            var back = Appearance.Resolve(a => a.BackColor, Color.Empty, own, shared);
            TreeNode.BackColor = back == Color.Transparent ? Color.Empty : back;
            var font = Appearance.ResolveFont(tree.Font, own, shared);
            TreeNode.NodeFont = ReferenceEquals(font, tree.Font) ? null : font;
            var key = tree.ImageKeyFor(Appearance.ResolveImage(own, shared));
            TreeNode.ImageKey = key;
            TreeNode.SelectedImageKey = key;
            TreeNode.StateImageIndex = HasCheckBox ? tree.StateIndexFor(_checkedState) : -1;
        }

        /// <summary>Called when this node (with its subtree) has been put into a tree.</summary>
        internal void OnAttached()
        {
            ApplyAppearance();
            foreach (var child in Nodes)
                child.OnAttached();
            ApplyExpansion();
        }

        /// <summary>This node and all nodes below it, depth first.</summary>
        internal IEnumerable<UltraTreeNode> SelfAndDescendants()
        {
            yield return this;
            foreach (var child in Nodes)
            {
                foreach (var node in child.SelfAndDescendants())
                    yield return node;
            }
        }
    }

    /// <summary>The child nodes of a node, or the root nodes of a tree.</summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly UltraTreeNode _ownerNode;
        private readonly UltraTree _ownerTree;

        internal TreeNodesCollection(UltraTreeNode ownerNode, UltraTree ownerTree)
        {
            _ownerNode = ownerNode;
            _ownerTree = ownerTree;
        }

        private TreeNodeCollection Inner => _ownerNode != null ? _ownerNode.TreeNode.Nodes : _ownerTree.BaseNodes;

        public int Count => Inner.Count;

        public UltraTreeNode this[int index] => (UltraTreeNode)Inner[index].Tag;

        public UltraTreeNode Add(UltraTreeNode node)
        {
            Inner.Add(node.TreeNode);
            if (node.Tree != null)
                node.OnAttached();
            return node;
        }

        public void AddRange(UltraTreeNode[] nodes)
        {
            foreach (var node in nodes)
                Add(node);
        }

        public void Clear() => Inner.Clear();

        public IEnumerator<UltraTreeNode> GetEnumerator() =>
            Inner.Cast<TreeNode>().Select(n => (UltraTreeNode)n.Tag).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The selected nodes of a tree.</summary>
    public class SelectedNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly List<UltraTreeNode> _nodes = new List<UltraTreeNode>();

        internal SelectedNodesCollection()
        {
        }

        internal void Reset(IEnumerable<UltraTreeNode> nodes)
        {
            _nodes.Clear();
            _nodes.AddRange(nodes);
        }

        /// <summary>Orders the nodes as they are shown in the tree, top to bottom.</summary>
        public void SortByPosition()
        {
            _nodes.Sort((a, b) => a.Bounds.Top.CompareTo(b.Bounds.Top));
        }

        public IEnumerator<UltraTreeNode> GetEnumerator() => _nodes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
