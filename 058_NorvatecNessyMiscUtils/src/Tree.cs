using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Norvatec.Nessy.Misc.Utils
{
    /// <summary>
    /// Owns the root nodes and is the only place that sets the Parent and Tree of a node, which
    /// keeps the two links consistent with the child lists.
    /// </summary>
    public class Tree<T>
    {
        public Int32 NodeCount
        {
            get { return _rootNodes.Count; }
        }

        public IList<TreeNode<T>> Nodes
        {
            // A read-only wrapper, so callers cannot add nodes without going through AddRootNode
            // or AddNode.
            get { return _rootNodes.AsReadOnly(); }
        }

        /// <summary>
        /// 	Adds a root node to the tree.
        /// </summary>
        /// <param name="childNode"> The root node to add to the tree. </param>
        /// <exception cref="ArgumentNullException">
        /// 	<paramref name="childNode"/> is <see langword="null"/>.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// 	<paramref name="childNode"/> already belongs to another tree.
        /// </exception>
        public void AddRootNode(TreeNode<T> childNode)
        {
            if (childNode == null) throw new ArgumentNullException("childNode");
            // A node can be linked to only one place; a node that is already attached must first
            // be detached with RemoveNode.
            if (childNode.Parent != null || childNode.Tree != null) throw new ArgumentException("childNode already belongs to another tree.", "childNode");

            AddNodeCore(null, childNode);
        }

        /// <summary>
        /// 	Adds a root node to this list with the given data to the current tree.
        /// </summary>
        /// <param name="data">
        /// 	The value of the node to add at the end of this tree.
        /// </param>
        /// <returns>
        ///  	The created node, added to this tree.
        /// </returns>
        public TreeNode<T> AddRootNode(T data)
        {
            TreeNode<T> newNode = new TreeNode<T>(data);
            AddRootNode(newNode);
            return newNode;
        }

        /// <summary>
        /// 	Adds a new node to the tree as a subtree of the given parent node.
        /// </summary>
        /// <param name="parentNode"> The parent node to add the child node to. </param>
        /// <param name="childNode"> The child node to add as a subtree. </param>
        /// <exception cref="ArgumentNullException">
        /// 	<paramref name="parentNode"/> is <see langword="null"/> or <paramref name="childNode"/> is <see langword="null"/>.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// 	<paramref name="childNode"/> already belongs to another tree or <paramref name="parentNode"/> doesn't belong to this tree.
        /// </exception>
        public void AddNode(TreeNode<T> parentNode, TreeNode<T> childNode)
        {
            if (parentNode == null) throw new ArgumentNullException("parentNode");
            if (childNode == null) throw new ArgumentNullException("childNode");
            // The parent must already be in this tree, otherwise the new child would get a Tree
            // that its parent does not share.
            if (parentNode.Tree != this) throw new ArgumentException("parentNode doesn't belong to this tree.", "parentNode");
            if (childNode.Parent != null || childNode.Tree != null) throw new ArgumentException("childNode already belongs to another tree.", "childNode");

            AddNodeCore(parentNode, childNode);
        }

        /// <summary>
        /// 	Adds a child node to the tree with the given data as a subtree of the given parent node.
        /// </summary>
        /// <param name="parentNode"> The parent node to the new child node. </param>
        /// <param name="data">
        /// 	The value of the node to add at the end of the <paramref name="parentNode"/>.
        /// </param>
        /// <returns> The created node, added to the given parent node. </returns>
        /// <exception cref="ArgumentNullException">
        /// 	<paramref name="parentNode"/> is <see langword="null"/>.
        /// </exception>
        public TreeNode<T> AddNode(TreeNode<T> parentNode, T data)
        {
            TreeNode<T> newNode = new TreeNode<T>(data);
            AddNode(parentNode, newNode);
            return newNode;
        }

        private void AddNodeCore(TreeNode<T> parentNode, TreeNode<T> childNode)
        {
            Debug.Assert(childNode != null);
            Debug.Assert(childNode.Parent == null);
            Debug.Assert(childNode.Tree == null);

            IList<TreeNode<T>> nodes;
            if (parentNode != null)
            {
                Debug.Assert(parentNode.Tree == this);
                nodes = parentNode.NodesCore;
            }
            else
            {
                nodes = _rootNodes;
            }

            // The links are set before the node is added to the list; if a check has to come
            // first, it must come before this point.
            childNode.Parent = parentNode;
            childNode.Tree = this;
            nodes.Add(childNode);
            foreach (TreeNode<T> descendant in Tree<T>.GetAllChildNodes(childNode))
            {
                descendant.Tree = this;
            }
        }

        /// <summary>
        ///     Removes the given node from the tree.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        ///     node is <see langword="null"/>.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     node doesn't belong to this tree. 
        /// </exception>
        public void RemoveNode(TreeNode<T> node)
        {
            if (node == null) throw new ArgumentNullException("node");
            if (node.Tree != this) throw new ArgumentException("node doesn't belong to this tree.", "node");

            // The node is detached together with its subtree. Its children keep pointing to it,
            // but no node of the subtree belongs to this tree any more.
            IList<TreeNode<T>> nodes = GetNodesOfSameLevel(node);
            nodes.Remove(node);
            node.Parent = null;
            node.Tree = null;
            foreach (TreeNode<T> descendant in Tree<T>.GetAllChildNodes(node))
            {
                descendant.Tree = null;
            }
        }

        /// <summary>
        /// 	Returns the first node in the tree starting from the given node that is matched by the specified predicate.
        /// </summary>
        /// <param name="node"> The starting node. </param>
        /// <param name="predicate"> The predicate. </param>
        /// <returns>
        /// 	The first node matched by the specified predicate.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// 	<paramref name="node"/> is <see langword="null"/> or <paramref name="predicate"/> is
        /// 	<see langword="null"/>.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// 	node doesn't belong to this tree.
        /// </exception>
        public TreeNode<T> FindChildNode(TreeNode<T> node, Predicate<TreeNode<T>> predicate)
        {
            if (node == null) throw new ArgumentNullException("node");
            if (node.Tree != this) throw new ArgumentException("node doesn't belong to this tree.", "node");
            if (predicate == null) throw new ArgumentNullException("predicate");

            // Searches only the descendants of node, in depth-first order; node itself is never
            // tested.
            return Tree<T>.FindNodeCore(Tree<T>.GetAllChildNodes(node), predicate);
        }

        /// <summary>
        /// 	Returns all nodes starting from the given node that are matched by the specified predicate.
        /// </summary>
        /// <param name="node"> The starting node. </param>
        /// <param name="predicate"> The predicate. </param>
        /// <returns> The nodes matched by the specified predicate. </returns>
        /// <exception cref="ArgumentException">
        /// 	node doesn't belong to this tree.
        /// </exception>
        public IEnumerable<TreeNode<T>> FindChildNodes(TreeNode<T> node, Predicate<TreeNode<T>> predicate)
        {
            if (node == null) throw new ArgumentNullException("node");
            if (node.Tree != this) throw new ArgumentException("node doesn't belong to this tree.", "node");
            if (predicate == null) throw new ArgumentNullException("predicate");

            // The result is evaluated lazily, so changing the tree while it is enumerated changes
            // or breaks the enumeration.
            return Tree<T>.FindNodesCore(Tree<T>.GetAllChildNodes(node), predicate);
        }

        /// <summary>
        /// 	Returns the first node in the tree that is matched by the specified predicate.
        /// </summary>
        /// <param name="predicate"> The predicate. </param>
        /// <returns>
        /// 	The first node matched by the specified predicate.
        /// </returns>
        public TreeNode<T> FindNode(Predicate<TreeNode<T>> predicate)
        {
            if (predicate == null) throw new ArgumentNullException("predicate");

            return Tree<T>.FindNodeCore(GetAllNodes(), predicate);
        }

        /// <summary>
        /// 	Returns all nodes in the tree that are matched by the specified predicate.
        /// </summary>
        /// <param name="predicate"> The predicate. </param>
        /// <returns>
        /// 	The nodes matched by the specified predicate.
        /// </returns>
        public IEnumerable<TreeNode<T>> FindNodes(Predicate<TreeNode<T>> predicate)
        {
            if (predicate == null) throw new ArgumentNullException("predicate");

            return Tree<T>.FindNodesCore(GetAllNodes(), predicate);
        }

        private static TreeNode<T> FindNodeCore(IEnumerable<TreeNode<T>> nodes, Predicate<TreeNode<T>> predicate)
        {
            Debug.Assert(nodes != null);
            Debug.Assert(predicate != null);

            // Returns null when no node matches.
            return nodes.FirstOrDefault(n => predicate(n));
        }

        private static IEnumerable<TreeNode<T>> FindNodesCore(IEnumerable<TreeNode<T>> nodes, Predicate<TreeNode<T>> predicate)
        {
            Debug.Assert(nodes != null);
            Debug.Assert(predicate != null);

            return nodes.Where(n => predicate(n));
        }

        internal TreeNode<T> GetNextSibling(TreeNode<T> node)
        {
            Debug.Assert(node != null);
            Debug.Assert(node.Tree == this);

            IList<TreeNode<T>> nodes = GetNodesOfSameLevel(node);

            Int32 pos = nodes.IndexOf(node);
            Debug.Assert(pos != -1);

            // Returns null for the last node in its level; for example, at index 2 of 3 the index
            // becomes 3, which is out of range.
            return ((++pos) < nodes.Count) ? nodes[pos] : null;
        }

        internal TreeNode<T> GetPreviousSibling(TreeNode<T> node)
        {
            Debug.Assert(node != null);
            Debug.Assert(node.Tree == this);

            IList<TreeNode<T>> nodes = GetNodesOfSameLevel(node);

            Int32 pos = nodes.IndexOf(node);
            Debug.Assert(pos != -1);

            // Returns null for the first node in its level.
            return ((--pos) >= 0) ? nodes[pos] : null;
        }

        private IList<TreeNode<T>> GetNodesOfSameLevel(TreeNode<T> node)
        {
            Debug.Assert(node != null);
            Debug.Assert(node.Tree == this);

            // Root nodes are listed in _rootNodes, not under a parent node, so they need their own
            // case.
            return (IsRootNode(node)) ? _rootNodes : node.Parent.NodesCore;
        }

        /// <summary>
        ///     Returns all nodes in the tree in depth-first order.
        /// </summary>
        private IEnumerable<TreeNode<T>> GetAllNodes()
        {
            // Pre-order traversal: each root is yielded before its descendants, one root after
            // another.
            foreach (TreeNode<T> node in _rootNodes)
            {
                yield return node;
                foreach (TreeNode<T> childNode in GetAllChildNodes(node))
                {
                    yield return childNode;
                }
            }
        }

        /// <summary>
        ///     Returns all child nodes of the given node.
        /// </summary>
        private static IEnumerable<TreeNode<T>> GetAllChildNodes(TreeNode<T> node)
        {
            Debug.Assert(node != null);

            // Recursion depth equals the tree depth, and every nested iterator adds work per
            // level, so very deep trees are slow to walk.
            foreach (TreeNode<T> childNode in node.Nodes)
            {
                yield return childNode;
                foreach (TreeNode<T> grandChildNode in GetAllChildNodes(childNode))
                {
                    yield return grandChildNode;
                }
            }
        }

        internal Boolean IsRootNode(TreeNode<T> node)
        {
            Debug.Assert(node != null);
            Debug.Assert(node.Tree == this);

            // A node in the tree is a root exactly when it has no parent, because AddNodeCore only
            // leaves Parent null for root nodes.
            return node.Parent == null;
        }

        public override String ToString()
        {
            return StringHelper.Format("{0} root nodes", _rootNodes.Count);
        }

        private readonly System.Collections.Generic.List<TreeNode<T>> _rootNodes = new List<TreeNode<T>>();
    }
}
