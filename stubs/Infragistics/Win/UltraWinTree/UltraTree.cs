// Small stand-in for the Infragistics WinForms tree (Infragistics.Win.UltraWinTree), written from the repository's callers:
// the selector, check and browser trees, built on the plain WinForms TreeView (nodes by key, per-node appearance and
// check boxes, before/after events with cancel, drag start from the node pressed, element hit-testing for tool tips).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : TreeView, ISupportInitialize
    {
        private const string BlankImageKey = "\u0001blank";
        private readonly ImageList _images = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        private readonly Dictionary<Image, string> _imageKeys = new Dictionary<Image, string>(new ReferenceComparer());
        private readonly SelectedNodesCollection _selectedNodes = new SelectedNodesCollection();
        private Override _override;
        private NodeConnectorStyle _nodeConnectorStyle = NodeConnectorStyle.Dotted;
        private Scrollbar _scrollbar;
        private UIElement _lastElement;
        private TreeNode _pressedNode;
        private Rectangle _dragBox;
        private int _initCount;

        public UltraTree()
        {
            Nodes = new TreeNodesCollection(null, this);
            ColumnSettings = new ColumnSettings();
            ShowNodeToolTips = false;
            Override = new Override();
        }

        public new TreeNodesCollection Nodes { get; }

        internal TreeNodeCollection BaseNodes => base.Nodes;

        /// <summary>Settings every node uses unless the node overrides them.</summary>
        public Override Override
        {
            get => _override;
            set
            {
                if (_override != null)
                    _override.Changed -= OverrideChanged;
                _override = value ?? new Override();
                _override.Changed += OverrideChanged;
                OverrideChanged(this, EventArgs.Empty);
            }
        }

        public ColumnSettings ColumnSettings { get; }

        /// <summary>Which scroll bars the tree may show; each setting lets the tree scroll when its nodes do not fit.</summary>
        public new Scrollbar Scrollable
        {
            get => _scrollbar;
            set
            {
                _scrollbar = value;
                base.Scrollable = true;
            }
        }

        public NodeConnectorStyle NodeConnectorStyle
        {
            get => _nodeConnectorStyle;
            set
            {
                _nodeConnectorStyle = value;
                ShowLines = value != NodeConnectorStyle.None;
                ShowRootLines = value != NodeConnectorStyle.None;
            }
        }

        public Color NodeConnectorColor
        {
            get => LineColor;
            set => LineColor = value;
        }

        public Color ImageTransparentColor
        {
            get => _images.TransparentColor;
            set => _images.TransparentColor = value;
        }

        public ViewStyle ViewStyle { get; set; }

        public TextRenderingMode TextRenderingMode { get; set; }

        public bool UseAppStyling { get; set; }

        public DefaultableBoolean UseOsThemes { get; set; }

        public bool AllowAutoDragScrolling { get; set; } = true;

        /// <summary>When false, typing letters does not jump to a matching node.</summary>
        public bool AllowKeyboardSearch { get; set; } = true;

        /// <summary>The node that has the focus (the selected node).</summary>
        public UltraTreeNode ActiveNode => SelectedNode?.Tag as UltraTreeNode;

        public SelectedNodesCollection SelectedNodes
        {
            get
            {
                _selectedNodes.Reset(ActiveNode != null ? new[] { ActiveNode } : new UltraTreeNode[0]);
                return _selectedNodes;
            }
        }

        /// <summary>The element tree of the control, for hit-testing.</summary>
        public UIElement UIElement => new TreeUIElement(this);

        public new event BeforeNodeChangedEventHandler BeforeExpand;

        public new event AfterNodeChangedEventHandler AfterCheck;

        public new event AfterNodeSelectEventHandler AfterSelect;

        /// <summary>Raised when the mouse moves onto another element (node, expansion indicator, empty area).</summary>
        public event UIElementEventHandler MouseEnterElement;

        /// <summary>Raised when the user starts dragging the selection.</summary>
        public event EventHandler SelectionDragStart;

        /// <summary>The node with the given key anywhere in the tree, or null.</summary>
        public UltraTreeNode GetNodeByKey(string key) => AllNodes().FirstOrDefault(n => n.Key == key);

        /// <summary>The node in the row under <paramref name="point"/> (control coordinates), or null.</summary>
        public UltraTreeNode GetNodeFromPoint(Point point) => GetNodeAt(point)?.Tag as UltraTreeNode;

        void ISupportInitialize.BeginInit()
        {
            _initCount++;
            BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            if (_initCount > 0)
            {
                _initCount--;
                EndUpdate();
            }
        }

        internal IEnumerable<UltraTreeNode> AllNodes() => Nodes.SelectMany(n => n.SelfAndDescendants());

        /// <summary>The image list key of a node image; the tree shows images once a node has one.</summary>
        internal string ImageKeyFor(Image image)
        {
            if (image == null)
                return BlankImageKey;
            if (ImageList == null)
                ImageList = _images;
            if (!_imageKeys.TryGetValue(image, out var key))
            {
                key = "img" + _imageKeys.Count;
                _imageKeys.Add(image, key);
                _images.Images.Add(key, image);
            }
            return key;
        }

        /// <summary>The check box image of a state; the tree shows check boxes once a node has one.</summary>
        internal int StateIndexFor(CheckState state)
        {
            if (StateImageList == null)
                StateImageList = CreateCheckImages();
            return state == CheckState.Checked ? 1 : state == CheckState.Indeterminate ? 2 : 0;
        }

        internal void OnNodeChecked(UltraTreeNode node) => AfterCheck?.Invoke(this, new NodeEventArgs(node));

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            if (e.Node?.Tag is UltraTreeNode node && BeforeExpand != null)
            {
                var args = new CancelableNodeEventArgs(node);
                BeforeExpand(this, args);
                e.Cancel = args.Cancel;
                if (args.Cancel)
                    node.SyncExpanded(false);
            }
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            (e.Node?.Tag as UltraTreeNode)?.SyncExpanded(true);
            base.OnAfterExpand(e);
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            (e.Node?.Tag as UltraTreeNode)?.SyncExpanded(false);
            base.OnAfterCollapse(e);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            AfterSelect?.Invoke(this, new SelectEventArgs());
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            // Mono starts a drag from the node under the pointer, or from none once the pointer is off a node's text: the node
            // pressed is dragged, once a press (OnMouseMove starts the drag where Mono does not).
            if (_pressedNode == null)
                return;
            e = new ItemDragEventArgs(e.Button, _pressedNode);
            _pressedNode = null;
            base.OnItemDrag(e);
            if (e.Button != MouseButtons.Left || !(e.Item is TreeNode treeNode) || !(treeNode.Tag is UltraTreeNode node))
                return;
            // The dragged node becomes the selection, as the drag handlers read SelectedNodes.
            if (SelectedNode != treeNode)
                SelectedNode = treeNode;
            var type = node.SelectionType;
            if (type == SelectType.SingleAutoDrag || type == SelectType.ExtendedAutoDrag)
                SelectionDragStart?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _pressedNode = GetNodeAt(e.Location);
            _dragBox = new Rectangle(e.X - SystemInformation.DragSize.Width / 2, e.Y - SystemInformation.DragSize.Height / 2,
                SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
            if (e.Button == MouseButtons.Left)
            {
                var hit = HitTest(e.Location);
                if (hit.Node?.Tag is UltraTreeNode node && node.HasCheckBox && hit.Location == TreeViewHitTestLocations.StateImage)
                    ToggleCheck(node);
            }
            base.OnMouseDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && ActiveNode != null && ActiveNode.HasCheckBox)
            {
                ToggleCheck(ActiveNode);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!AllowKeyboardSearch && !char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_pressedNode != null && e.Button == MouseButtons.Left && !_dragBox.Contains(e.Location))
                OnItemDrag(new ItemDragEventArgs(e.Button, _pressedNode));
            var element = UIElement.ElementFromPoint(e.Location);
            if (Equals(element, _lastElement))
                return;
            _lastElement = element;
            if (element != null)
                MouseEnterElement?.Invoke(this, new UIElementEventArgs(element));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _lastElement = null;
            base.OnMouseLeave(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            OverrideChanged(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _images.Dispose();
                StateImageList?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ToggleCheck(UltraTreeNode node) =>
            node.CheckedState = node.CheckedState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;

        private void OverrideChanged(object sender, EventArgs e)
        {
            if (_images.ImageSize != _override.ImageSize)
            {
                // Changing the size empties the list, so the images are added again.
                var images = _imageKeys.ToList();
                _images.Images.Clear();
                _images.ImageSize = _override.ImageSize;
                _images.Images.Add(BlankImageKey, new Bitmap(_override.ImageSize.Width, _override.ImageSize.Height));
                foreach (var pair in images)
                    _images.Images.Add(pair.Value, pair.Key);
            }
            else if (!_images.Images.ContainsKey(BlankImageKey))
            {
                _images.Images.Add(BlankImageKey, new Bitmap(_images.ImageSize.Width, _images.ImageSize.Height));
            }
            ImageKey = BlankImageKey;
            SelectedImageKey = BlankImageKey;
            ItemHeight = Math.Max(Font.Height, _override.ImageSize.Height) + 2 + _override.NodeSpacingAfter;
            foreach (var node in AllNodes())
                node.ApplyAppearance();
        }

        private static ImageList CreateCheckImages()
        {
            var list = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
            foreach (var state in new[] { ButtonState.Normal, ButtonState.Checked, ButtonState.Checked | ButtonState.Inactive })
            {
                var bitmap = new Bitmap(16, 16);
                using (var g = Graphics.FromImage(bitmap))
                    ControlPaint.DrawCheckBox(g, new Rectangle(1, 1, 13, 13), state | ButtonState.Flat);
                list.Images.Add(bitmap);
            }
            return list;
        }

        private sealed class ReferenceComparer : IEqualityComparer<Image>
        {
            public bool Equals(Image x, Image y) => ReferenceEquals(x, y);

            public int GetHashCode(Image obj) => RuntimeHelpers.GetHashCode(obj);
        }
    }

    /// <summary>The expansion indicator (plus/minus) of a node; its parent element is the node's element.</summary>
    public class ExpansionIndicatorUIElement : UIElement
    {
        internal ExpansionIndicatorUIElement(UIElement parent, Rectangle rect) : base(parent, rect, null)
        {
        }
    }

    /// <summary>The row of one node; its context is the node.</summary>
    internal sealed class NodeUIElement : UIElement
    {
        internal NodeUIElement(UIElement parent, Rectangle rect, UltraTreeNode node) : base(parent, rect, node)
        {
        }
    }

    /// <summary>The whole tree control; finds the node or expansion indicator under a point.</summary>
    internal sealed class TreeUIElement : UIElement
    {
        private readonly UltraTree _tree;

        internal TreeUIElement(UltraTree tree) : base(null, tree.ClientRectangle, tree)
        {
            _tree = tree;
        }

        public override UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point))
                return null;
            var hit = _tree.HitTest(point);
            if (!(hit.Node?.Tag is UltraTreeNode node))
                return this;
            var row = new Rectangle(0, hit.Node.Bounds.Top, _tree.ClientSize.Width, hit.Node.Bounds.Height);
            var nodeElement = new NodeUIElement(this, row, node);
            if (hit.Location == TreeViewHitTestLocations.PlusMinus)
                return new ExpansionIndicatorUIElement(nodeElement, row);
            return nodeElement;
        }
    }
}
