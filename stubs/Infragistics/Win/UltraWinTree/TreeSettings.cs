// Small stand-in for the Infragistics WinForms tree (Infragistics.Win.UltraWinTree), written from the repository's callers:
// the settings objects, enums, event arguments and delegates that the selector trees and designer files use.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win.UltraWinTree
{
    public enum NodeConnectorStyle
    {
        None,
        Solid,
        Dotted
    }

    public enum Scrollbar
    {
        ShowIfNeeded,
        Vertical,
        Both
    }

    public enum ViewStyle
    {
        Standard,
        OutlookExpress
    }

    public enum AllowAutoDragExpand
    {
        ExpandOnDragHoverWhenExpansionIndicatorVisible
    }

    public enum NodeDoubleClickAction
    {
        ToggleExpansion
    }

    /// <summary>Selection behaviour; the AutoDrag kinds start a drag (SelectionDragStart) when a selected node is dragged.</summary>
    public enum SelectType
    {
        Default,
        SingleAutoDrag,
        ExtendedAutoDrag
    }

    public enum SortType
    {
        None
    }

    public enum TipStyleNode
    {
        Hide
    }

    public enum TipStyleCell
    {
        Hide
    }

    /// <summary>How a node is drawn: Default is a plain node, CheckBox adds a check box in front of it.</summary>
    public enum NodeStyle
    {
        Default,
        CheckBox
    }

    public enum AllowCellEdit
    {
        No
    }

    /// <summary>
    /// Settings of the whole tree (UltraTree.Override) or of one node (UltraTreeNode.Override); a node setting that is left
    /// at its default falls back to the tree's.
    /// </summary>
    public class Override
    {
        private NodeStyle _nodeStyle;
        private SelectType _selectionType;
        private Size _imageSize = new Size(16, 16);
        private int _nodeSpacingAfter;

        public Override()
        {
            NodeAppearance = new Appearance();
            SelectedNodeAppearance = new Appearance();
            NodeAppearance.Changed += (s, e) => OnChanged();
            SelectedNodeAppearance.Changed += (s, e) => OnChanged();
        }

        internal event EventHandler Changed;

        public Appearance NodeAppearance { get; }

        public Appearance SelectedNodeAppearance { get; }

        public NodeStyle NodeStyle
        {
            get => _nodeStyle;
            set { _nodeStyle = value; OnChanged(); }
        }

        public SelectType SelectionType
        {
            get => _selectionType;
            set { _selectionType = value; OnChanged(); }
        }

        public Size ImageSize
        {
            get => _imageSize;
            set { _imageSize = value; OnChanged(); }
        }

        /// <summary>Extra pixels below each node.</summary>
        public int NodeSpacingAfter
        {
            get => _nodeSpacingAfter;
            set { _nodeSpacingAfter = value; OnChanged(); }
        }

        public AllowAutoDragExpand AllowAutoDragExpand { get; set; }

        public DefaultableBoolean AllowCopy { get; set; }

        public DefaultableBoolean AllowCut { get; set; }

        public DefaultableBoolean AllowDelete { get; set; }

        public DefaultableBoolean AllowPaste { get; set; }

        public UIElementBorderStyle BorderStyleNode { get; set; }

        public NodeDoubleClickAction NodeDoubleClickAction { get; set; }

        public SortType Sort { get; set; }

        public TipStyleNode TipStyleNode { get; set; }

        private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Column settings of a tree shown with columns; the trees here only store them.</summary>
    public class UltraTreeColumnSet
    {
        public AllowCellEdit AllowCellEdit { get; set; }
    }

    public class ColumnSettings
    {
        public AllowCellEdit AllowCellEdit { get; set; }

        public UltraTreeColumnSet RootColumnSet { get; set; }

        public TipStyleCell TipStyleCell { get; set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node)
        {
            TreeNode = node;
        }

        public UltraTreeNode TreeNode { get; }
    }

    /// <summary>Arguments of a "before" event; setting Cancel stops the change.</summary>
    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node)
        {
            TreeNode = node;
        }

        public UltraTreeNode TreeNode { get; }
    }

    /// <summary>Arguments of AfterSelect; the new selection is read from the tree (ActiveNode, SelectedNodes).</summary>
    public class SelectEventArgs : EventArgs
    {
    }

    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);

    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);

    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
}
