/*
 * Holds one node of a generic tree: its data, a display title, a lazily created child list and
 * links to its parent and owning tree. The Parent and Tree setters are internal, and Tree<T> sets
 * them when it attaches or detaches a node. Sibling lookup and root detection are delegated to the
 * owning tree. A node that belongs to no tree reports no siblings and is not treated as a root.
 */
using System;
using System.Collections.Generic;

namespace Norvatec.Nessy.Misc.Utils
{
    public class TreeNode<T>
    {
        public Int32 NodeCount
        {
            get
            {
                return Nodes.Count;
            }
        }

        public IList<TreeNode<T>> Nodes
        {
            get
            {
                // The child list is created on first read, so even reading NodeCount or
                // HasChildren on a leaf allocates an empty list. The read-only wrapper still
                // reflects later additions.
                if (_nodes == null)
                    _nodes = new List<TreeNode<T>>();

                return _nodes.AsReadOnly();
            }
        }

        /// <summary>
        /// The mutable list that Tree&lt;T&gt; adds to and removes from. Adding through it directly
        /// skips the Parent and Tree updates that Tree&lt;T&gt; performs.
        /// </summary>
        internal IList<TreeNode<T>> NodesCore
        {
            get
            {
                if (_nodes == null)
                    _nodes = new List<TreeNode<T>>();

                return _nodes;
            }
        }

        public T Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public Boolean IsRootNode
        {
            get
            {
                // A detached node has a null Parent but still returns false here, because no tree
                // is asked.
                return (Tree != null) ? Tree.IsRootNode(this) : false;
            }
        }

        public Boolean HasChildren
        {
            get
            {
                return NodeCount > 0;
            }
        }

        public TreeNode<T> NextSibling
        {
            get
            {
                return (Tree != null) ? Tree.GetNextSibling(this) : null;
            }
        }

        public TreeNode<T> Parent
        {
            get { return _parent; }
            internal set { _parent = value; }
        }

        public TreeNode<T> PreviousSibling
        {
            get
            {
                return (Tree != null) ? Tree.GetPreviousSibling(this) : null;
            }
        }

        public Tree<T> Tree
        {
            get { return _tree; }
            internal set { _tree = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary> 
        /// 	Initializes a new instance of the <see cref="TreeNode&lt;T&gt;" /> class.
        /// </summary>
        public TreeNode()
        {
        }

        /// <summary> 
        /// 	Initializes a new instance of the <see cref="TreeNode&lt;T&gt;" /> class.
        /// </summary>
        /// <param name="data"> The data belonging to the tree node. </param>
        public TreeNode(T data)
        {
            Data = data;
        }

        public override string ToString()
        {
            // Returns null when no Title was set; Data is not used.
            return Title;
        }

        private List<TreeNode<T>> _nodes;
        private T _data;
        private TreeNode<T> _parent;
        private String _title;
        private Tree<T> _tree;
    }
}
