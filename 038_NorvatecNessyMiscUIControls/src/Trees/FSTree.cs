using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#pragma warning disable 1591

namespace Norvatec.Nessy.Misc.UIControls.Trees
{
    /// <summary>
    /// A simple tree / node structure for the file system.
    /// </summary>
    public class FSTree : UserControl
    {
        /// <summary>
        /// Only written by the PreferredWidth setter; the tree never measures it, so the horizontal
        /// scroll extent stays zero until a caller sets it.
        /// </summary>
        int _preferredWidth = 0;
        readonly FSTreeNode _rootNode;

        /// <summary>
        /// Creates a new FSTree.
        /// </summary>
        public FSTree()
        {
            SuspendLayout();

            Name = @"FSTree";
            AutoScroll = true;

            // The hidden root node holds every top-level node, so the public Add and Remove
            // methods forward to its child list and it never shows as a node of its own.
            _rootNode = new FSTreeNode();
            _rootNode.IsExpanded = true;
            _rootNode.Dock = DockStyle.Fill;
            _rootNode.ChildrenPadding = new Padding(0, 0, 0, 0);
            // Each time the root node resizes, the scroll extent is recalculated so the scrollbars
            // match the expanded content.
            _rootNode.SizeChanged += RootNode_SizeChanged;
            Controls.Add(_rootNode);

            ResumeLayout(false);
        }

        /// <summary>
        /// This is employed in order to maintain the scrollbars when the root node is resized.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RootNode_SizeChanged(object sender, EventArgs e)
        {
            // Setting AutoScrollMinSize can cause a layout pass that resizes the root node again,
            // so the handler is detached while it runs to avoid re-entering itself.
            _rootNode.SizeChanged -= RootNode_SizeChanged;

            // The control's own vertical padding is added, e.g. content height 400 with padding 5
            // top and 5 bottom gives a scroll height of 410.
            var scrollableHeight = _rootNode.PreferredSize.Height + Padding.Vertical;
            AutoScrollMinSize = new Size(PreferredWidth, scrollableHeight);

            _rootNode.SizeChanged += RootNode_SizeChanged;
        }

        /// <summary>
        /// Always true.
        /// </summary>
        /// <remarks>If AutoScroll is false, the scrollbars will always remain invisible. We don't want this.</remarks>
        public override bool AutoScroll
        {
            // Only a getter is overridden, so setting AutoScroll still stores the value while
            // reads always return true; the constructor sets it anyway so the base stores true as
            // well.
            get { return true; }
        }

        /// <summary>
        /// Gets/sets the preferred tree width of the tree.
        /// </summary>
        [Description(@"The preferred width of the tree. Used for calculating the scrollbars."), Category("Layout"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int PreferredWidth
        {
            get { return _preferredWidth; }
            set { _preferredWidth = value; }
        }

        /// <summary>
        /// Gets/sets the margin between the children.
        /// </summary>
        [Description(@"Gets / sets the margin between the children."), Category("Layout"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int MarginBetweenChildren
        {
            get { return _rootNode.MarginBetweenChildren; }
            set { _rootNode.MarginBetweenChildren = value; }
        }

        /// <summary>
        /// Gets all Nodes in the tree.
        /// </summary>
        public IEnumerable<FSTreeNode> AllNodes
        {
            get { return _rootNode.Descendents; }
        }

        /// <summary> Gets the top-level nodes of the tree. </summary>
        public IEnumerable<FSTreeNode> RootNodes
        {
            get { return _rootNode.Children; }
        }

        /// <summary>
        /// Adds a custom node as root node to the tree.
        /// </summary>
        /// <param name="child"></param>
        public void AddRootNode(FSTreeNode child)
        {
            _rootNode.AddChild(child);
        }

        /// <summary>
        /// Adds several custom nodes as root nodes to the tree.
        /// </summary>
        /// <param name="children"></param>
        public void AddRootNodes(IEnumerable<FSTreeNode> children)
        {
            _rootNode.AddChildren(children);
        }

        /// <summary>
        /// Removes all nodes from the tree.
        /// </summary>
        public void RemoveAll()
        {
            _rootNode.RemoveAll();
        }

        /// <summary>
        /// Removes a custom node from the tree's root node.
        /// </summary>
        /// <param name="child"></param>
        public void RemoveRootNode(FSTreeNode child)
        {
            _rootNode.RemoveChild(child);
        }

        /// <summary>
        /// Removes several custom nodes from the tree's root node.
        /// </summary>
        /// <param name="children"></param>
        public void RemoveRootNodes(IEnumerable<FSTreeNode> children)
        {
            _rootNode.RemoveChildren(children);
        }

        /// <summary>
        /// Sets the <see cref="FSTreeNode.ReadOnly"/> property for all nodes and subnodes in the <see cref="FSTree"/>.
        /// </summary>
        public void SetReadOnlyForAllNodes(bool isReadOnly)
        {
            // AllNodes yields the root's descendants, so this reaches nested nodes as well as
            // top-level ones.
            foreach (var node in AllNodes)
                node.ReadOnly = isReadOnly;
        }
    }
}
