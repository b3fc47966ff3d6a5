using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;
using Norvatec.Nessy.Misc.UIControls.Buttons;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;

namespace Norvatec.Nessy.Misc.UIControls.Trees
{
    /// <summary>
    /// Represents a fully self-layouting tree node.
    /// </summary>
    /// <remarks>
    /// Can be used within winforms designer.<br></br><br></br>
    /// If used in code: <br></br>
    /// Set FSTreeNode.ExpandView and <see cref="FSTreeNode.CollapseView"/> and<see cref="FSTreeNode.ExpandButton"/><br></br>
    /// to your end-users liking.
    /// </remarks>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class FSTreeNode : UserControl
    {
        /// <summary>
        /// The view shown while collapsed, and also while expanded when AlwaysShowCollapseView is
        /// true.
        /// </summary>
        private Control _collapseView;
        
        private Control _expandView;
        
        private ExpandButton _expandButton;
        
        private bool _isExpanded;
        
        private bool _readOnly;

        /// <summary>
        /// Expansion state used only in the designer; ResolvedIsExpanded chooses between this and
        /// _isExpanded.
        /// </summary>
        private bool _isDesignTimeExpanded;

        private bool _alwaysShowCollapseView = true;
        /// <summary>
        /// Left and top place the first child; the horizontal sum is taken off the child width;
        /// bottom is added below the last child.
        /// </summary>
        private Padding _childrenPadding = new Padding(30, 25, 3, 3);
        private int _marginBetweenChildren = 2;
        private bool _isNodeVisible = true;

        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public FSTreeNode()
        {
            Name = nameof(FSTreeNode);
        }

        [Description("If this is true, CollapseView is always visible, even when the the node is expanded.")]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]

        /// <summary>
        /// See Description
        /// </summary>
        public bool AlwaysShowCollapseView
        {
            get => _alwaysShowCollapseView;
            set
            {
                if (_alwaysShowCollapseView != value)
                {
                    _alwaysShowCollapseView = value;
                    UpdateUI();
                }
            }
        }

        [Description("Determines how the child nodes are layed out.")]
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        /// <summary>
        /// See Description
        /// </summary>
        public Padding ChildrenPadding
        {
            get => _childrenPadding;
            set
            {
                if (_childrenPadding != value)
                {
                    _childrenPadding = value;
                    // Layout only depends on the padding while expanded, so a collapsed node skips
                    // the relayout.
                    if (ResolvedIsExpanded)
                        PerformLayout();
                }
            }
        }

        /// <summary>
        /// Returns true or false if the node is expanded. Setting this property will expand or collapse the node.
        /// </summary>
        [Description(
             "Returns true or false if the node is expanded. Setting this property will expand or collapse the node.")]
        [Category("Action")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        /// <summary>
        /// See Description
        /// </summary>
        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                // The button state is synced first, then visibility and layout; OnExpandOrCollapse
                // runs last, so overrides see the new layout.
                if (_isExpanded != value)
                {
                    _isExpanded = value;
                    if (_expandButton != null)
                        _expandButton.IsExpanded = value;
                    UpdateUI();
                    OnExpandOrCollapse();
                }
            }
        }

        /// <summary>
        /// Returns true or false if the node is readonly.
        /// </summary>
        #region IsReadOnly
        /// <summary>
        /// If true, the node is readonly.
        /// </summary>
        /// <value></value>
        [Description("If true, the node is readonly.")]
        [Category("Behavior")]
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                if (_readOnly != value)
                {
                    _readOnly = value;
                    OnReadOnlyChanged(EventArgs.Empty);
                }
            }
        }
        #endregion

        /// <summary>
        /// This property determines whether a node is visible (when the parent node is expanded).
        /// </summary>
        #region IsNodeVisible
        [Description("This property determines whether a node is visible (when the parent node is expanded).")]
        [Category("Appearance")]
        [DefaultValue(true)]
        public bool IsNodeVisible
        {
            get
            {
                return _isNodeVisible;
            }
            set
            {
                if (_isNodeVisible != value)
                {
                    // The parent is relaid out because hidden children take no vertical space in
                    // LayoutForExpandMode.
                    _isNodeVisible = value;
                    Visible = value && (ParentNode == null || ParentNode.ResolvedIsExpanded);
                    if (ParentNode != null)
                        ParentNode.PerformLayout();
                }
            }
        }
        #endregion

        /// <summary>
        /// Valid in design mode only: allows you to expand or collapse the control. This doesn't have an influence during runtime.
        /// </summary>
        [Description("Valid in design mode only: allows you to expand or collapse the control. This doesn't have an influence during runtime.")]
        [Category("Action")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool IsDesignTimeExpanded
        {
            get => _isDesignTimeExpanded;
            set
            {
                if (_isDesignTimeExpanded != value)
                {
                    _isDesignTimeExpanded = value;
                    // Outside the designer only the stored flag changes, so it has no effect at
                    // run time.
                    if (DesignMode)
                    {
                        if (_expandButton != null)
                            _expandButton.IsExpanded = value;
                        UpdateUI();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the actual value of IsExpanded depending on the UI mode.
        /// </summary>
        private bool ResolvedIsExpanded => DesignMode ? _isDesignTimeExpanded : _isExpanded;

        [Description("Gets / sets the margin between the children.")]
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(2)]
        public int MarginBetweenChildren
        {
            get => _marginBetweenChildren;
            set
            {
                if (_marginBetweenChildren != value)
                {
                    _marginBetweenChildren = value;
                    PerformLayout();
                }
            }
        }

        
        /// <summary>
        /// Gets all direct descendant nodes.
        /// </summary>
        public IEnumerable<FSTreeNode> Children => Iterator.IterateAs<FSTreeNode>(Controls);

        /// <summary>
        /// Gets all descendant nodes.
        /// </summary>
        public IEnumerable<FSTreeNode> Descendents
        {
            get
            {
                foreach (FSTreeNode child in Children)
                {
                    yield return child;
                    foreach (FSTreeNode desc in child.Descendents)
                    {
                        yield return desc;
                    }
                }
            }
        }

        /// <summary>
        /// Gets all sibling nodes.
        /// </summary>
        public IEnumerable<FSTreeNode> Siblings
        {
            get
            {
                if (ParentNode != null)
                {
                    foreach (FSTreeNode child in ParentNode.Children)
                    {
                        if (child != this)
                            yield return child;
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets the next sibling tree node.
        /// </summary>
        public FSTreeNode NextSibling
        {
            get
            {
                if (ParentNode == null) return null;
                // The children are copied into a list to find this node's position. This costs
                // linear time per call.
                List<FSTreeNode> list = new List<FSTreeNode>(ParentNode.Children);
                int index = list.IndexOf(this);
                // A node whose parent is an FSTreeNode is always among that parent's children, so
                // the index is expected to be found.
                Debug.Assert(index != -1);
                return index < (list.Count - 1) ? list[index + 1] : null;
            }
        }

        /// <summary>
        /// Gets the parent tree node.
        /// </summary>
        public FSTreeNode ParentNode => Parent as FSTreeNode;
        
        /// <summary>
        /// Gets / sets the control that is visible when the node is expanded.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Control ExpandView
        {
            get => _expandView;
            set
            {
                if (_expandView != value)
                {
                    _expandView = value;
                    UpdateUI();
                }
            }
        }
        
        /// <summary>
        /// Gets / sets the control that is visible when the node is collapsed.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Control CollapseView
        {
            get => _collapseView;
            set
            {
                if (_collapseView != value)
                {
                    _collapseView = value;
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Gets / sets the expand button.
        /// </summary>
        /// <remarks>
        /// This is by default the only row that is not resized due to layout events (i.e. when changing the
        /// size of the tree).
        /// </remarks>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ExpandButton ExpandButton
        {
            get => _expandButton;
            set
            {
                // Unhooks the click handler from the old button so it no longer toggles this node,
                // then syncs the new button with the current state.
                if (_expandButton == value)
                    return;

                if (_expandButton != null)
                    _expandButton.Click -= ExpandButton_Click;
                _expandButton = value;
                if (_expandButton != null)
                {
                    _expandButton.IsExpanded = ResolvedIsExpanded;
                    _expandButton.Click += ExpandButton_Click;
                }
            }
        }
        
        /// <summary>
        /// Center in this node's coordinates, e.g. bounds (4,6,16,16) give (12,14).
        /// </summary>
        private Point ExpandButtonCenter
        {
            get
            {
                if (ExpandButton == null)
                {
                    // Returns Point.Empty in release builds; the callers only use it after
                    // checking ExpandButton.
                    Debug.Fail("ExpandButton is not set.");
                    return Point.Empty;
                }

                Rectangle bounds = ExpandButton.Bounds;
                int x = bounds.X + bounds.Width / 2;
                int y = bounds.Y + bounds.Height / 2;
                return new Point(x, y);
            }
        }

        /// <summary>
        /// Adds a child tree node.
        /// </summary>
        public void AddChild(FSTreeNode child)
        {
            if (child == null) throw new ArgumentNullException(nameof(child));
            // Layout is suspended while adding and resumed without a pass, because UpdateUI
            // performs the single layout afterwards.
            SuspendLayout();
            Controls.Add(child);
            ResumeLayout(false);
            UpdateUI();
        }

        /// <summary>
        /// Adds a lot of child nodes.
        /// </summary>
        public void AddChildren(IEnumerable<FSTreeNode> children)
        {
            if (children == null) throw new ArgumentNullException(nameof(children));
            SuspendLayout();
            foreach (FSTreeNode child in children)
            {
                Controls.Add(child);
            }
            ResumeLayout(false);
            UpdateUI();
        }

        /// <summary>
        /// Removes all child nodes.
        /// </summary>
        public void RemoveAll()
        {
            SuspendLayout();
            // Goes backwards so RemoveAt does not shift the indexes still to be visited; controls
            // that are not nodes stay.
            for (int cnt = Controls.Count - 1; cnt >= 0; cnt--)
            {
                if (Controls[cnt] is FSTreeNode child)
                {
                    Controls.RemoveAt(cnt);
                    // Removed nodes are disposed, so callers must not reuse them after removal.
                    child.Dispose();
                }
            }
            // Unlike the other mutators, this one skips UpdateUI and relies on the layout pass
            // from ResumeLayout(true).
            ResumeLayout(true);
        }

        /// <summary>
        /// Removes a child node.
        /// </summary>
        public void RemoveChild(FSTreeNode child)
        {
            if (child == null) throw new ArgumentNullException(nameof(child));
            SuspendLayout();
            Controls.Remove(child);
            child.Dispose();
            ResumeLayout(false);
            UpdateUI();
        }

        /// <summary>
        /// Removes a lot of child nodes.
        /// </summary>
        public void RemoveChildren(IEnumerable<FSTreeNode> children)
        {
            if (children == null) throw new ArgumentNullException(nameof(children));
            SuspendLayout();
            foreach (FSTreeNode child in children)
            {
                Controls.Remove(child);
                child.Dispose();
            }
            ResumeLayout(false);
            UpdateUI();
        }


        private void UpdateUI()
        {
            SuspendLayout();
            if (_collapseView != null)
                _collapseView.Visible = !ResolvedIsExpanded || _alwaysShowCollapseView;
            if (_expandView != null)
                _expandView.Visible = ResolvedIsExpanded;

            // A child is shown only when this node is expanded and the child is itself marked
            // visible.
            foreach (FSTreeNode child in Children)
                child.Visible = ResolvedIsExpanded && child.IsNodeVisible;

            ResumeLayout(true);
            Invalidate();
        }

        /// <summary>
        /// Called when the node is collapsed or expanded.
        /// </summary>
        protected virtual void OnExpandOrCollapse()
        {
        }

        /// <summary>
        /// Handels layout changes.
        /// </summary>
        protected sealed override void OnLayout(LayoutEventArgs e)
        {
            // The parent is suspended so this node's height change triggers one parent layout when
            // it resumes, not one per step.
            ParentNode?.SuspendLayout();
            SuspendLayout();
            // Sealed so subclasses change layout through LayoutForExpandMode and
            // LayoutForCollapsedMode instead.
            base.OnLayout(e);

            if (ResolvedIsExpanded)
            {
                LayoutForExpandMode();
            }
            else
            {
                LayoutForCollapsedMode();
            }
            ResumeLayout(false);
            ParentNode?.ResumeLayout(true);
            Invalidate(false);
        }

        /// <summary>
        /// Called in OnLayout, when the node is expanded.
        /// </summary>
        protected virtual void LayoutForExpandMode()
        {
            int x = ChildrenPadding.Left;
            int y = ChildrenPadding.Top;
            int minRight = 0;
            int minBottom = 0;
            foreach (FSTreeNode child in Children)
            {
                if (!child.IsNodeVisible)
                    continue;
                // Children are stacked vertically at a fixed left indent. Each child keeps its own
                // height and fills the width minus the horizontal padding.
                child.Bounds = new Rectangle(x, y, Width - ChildrenPadding.Horizontal, child.Height);
                y += child.Bounds.Height;
                minRight = Math.Max(child.Right, minRight);
                minBottom = Math.Max(child.Bounds.Bottom, minBottom);
                y += MarginBetweenChildren;
            }

            // Example: padding top 25 and two children of height 20 with margin 2 give y 69, and
            // bottom 3 makes 72. The trailing margin after the last child is included.
            int height = y + ChildrenPadding.Bottom;
            if (_expandView != null)
            {
                // The node also grows to contain the expand view and, if it stays visible, the
                // collapse view.
                height = Math.Max(height, _expandView.Bottom);
            }
            if (_collapseView != null && _alwaysShowCollapseView)
            {
                height = Math.Max(height, _collapseView.Height);
            }
            Height = height;
        }

        /// <summary>
        /// Called in OnLayout, when the node is collapsed.
        /// </summary>
        protected virtual void LayoutForCollapsedMode()
        {
            // Without a collapse view the height is left unchanged.
            if (_collapseView != null)
                Height = _collapseView.Bottom;
        }

        /// <summary>
        /// Handles the paint event for drawing all root lines.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawRootLines(e.Graphics);
        }

        /// <summary>
        /// Draws all root lines.
        /// </summary>
        protected virtual void DrawRootLines(Graphics graphics)
        {
            // draw root lines or something else.
            using (GraphicsPath path = GetRootLinesPath())
            {
                using (Pen pen = new Pen(ForeColor)) 
                {
                    graphics.DrawPath(pen, path);
                }
            }
        }

        /// <summary>
        /// More granular method to gain control over the root lines.
        /// </summary>
        protected GraphicsPath GetRootLinesPath()
        {
            GraphicsPath path = new GraphicsPath();
            List<FSTreeNode> children = new List<FSTreeNode>(Children);
            // An empty path is returned rather than null, so DrawRootLines can always draw and
            // dispose it.
            if (children.Count == 0 || ExpandButton == null || !ResolvedIsExpanded)
                return path;

            // The trunk runs down from this node's button center to the lowest child button
            // center. Child Top converts a child center to this node's coordinates, and only Y is
            // extended.
            Point center = ExpandButtonCenter;
            foreach (FSTreeNode child in children)
            {
                if (child.ExpandButton != null)
                    center.Y = Math.Max(center.Y, child.Top + child.ExpandButtonCenter.Y);
            }

            // draw the trunk:
            if (center != ExpandButtonCenter)
            {
                path.StartFigure();
                path.AddLine(ExpandButtonCenter, center);
            }

            // draw the children roots:
            if (ResolvedIsExpanded)
            {
                foreach (FSTreeNode child in children)
                {
                    if (child.ExpandButton != null)
                    {
                        path.StartFigure();
                        // Each branch runs horizontally from the trunk's X to the child's button
                        // center.
                        Point cc = new Point(child.Left + child.ExpandButtonCenter.X,
                            child.Top + child.ExpandButtonCenter.Y);
                        Point c2 = new Point(ExpandButtonCenter.X, cc.Y);
                        
                        path.AddLine(c2, cc);
                    }
                }
            }

            return path;
        }

        private void ExpandButton_Click(object sender, EventArgs e)
        {
            IsExpanded = !IsExpanded;
        }

        #region Event Handling

        /// <summary>
        /// Is fired when the ReadOnly property has been changed.
        /// <seealso cref="ReadOnly"/>
        /// </summary>
        public event EventHandler ReadOnlyChanged;

        /// <summary>
        /// Raises the <see cref="ReadOnlyChanged"/> event.
        /// </summary>
        protected virtual void OnReadOnlyChanged(EventArgs args)
        {
            // Fire is called on a possibly null event, so it must handle the case where no handler
            // is attached.
            ReadOnlyChanged.Fire(this, args);
        }
        #endregion
    }
}
