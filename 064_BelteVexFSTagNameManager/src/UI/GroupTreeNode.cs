/*
 * Shows a group item as a node with a fixed 30-pixel header strip. The strip paints the image, a
 * bold title, a bit mask and the tag name text, and an editable tag name box is shown when the
 * item permits. A BitsTreeNode child is added, and the base class child sync still creates nodes
 * for the item's Items through UIFactory. When the box is shown, the children area's top padding
 * grows from 32 to 67 to make room below the header. On disposal the designer container and the
 * bit mask drawable are released and the item reference is cleared.
 */
using System;
using System.Windows.Forms;
using BelteVex.FSTagNameManager.Interfaces;
using BelteVex.FSTagNameManager.Properties;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;
using Dorreren.Interfaces.V1.Implementations.Settings;
using FSInterfaces.V1.Misc;
using Microsoft.Practices.ObjectBuilder;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.UIControls.Trees;
using ResourceIds = BelteVex.FSTagNameManager.Properties.ResourceHelper.ResourceIds;
using Graphics = System.Drawing.Graphics;
using Padding = System.Windows.Forms.Padding;
using Rectangle = System.Drawing.Rectangle;
using StringFormat = System.Drawing.StringFormat;
using StringTrimming = System.Drawing.StringTrimming;
using StringAlignment = System.Drawing.StringAlignment;

namespace BelteVex.FSTagNameManager.UI
{
    internal sealed partial class GroupTreeNode : BaseTreeNode
    {
        /// <summary>
        /// Matches the header strip height used in GetBackgroundRectangle.
        /// </summary>
        private const int CollapsedHeight = 30;

        private static readonly Padding TagNameInvisiblePadding = new Padding(45, 32, 10, 3);
        /// <summary>
        /// Only the top differs: 67 instead of 32 leaves room for the tag name box above the
        /// children.
        /// </summary>
        private static readonly Padding TagNameVisiblePadding = new Padding(45, 67, 10, 3);

        private ITnmGroupItem _item;
        private BitMaskDrawable _bitMaskDrawable;

        public GroupTreeNode(ITnmGroupItem item, SharedTnmResources resources)
            : base(item, resources)
        {
            // Set before InitializeComponent and UpdateUI, both of which lead to code that reads
            // _item.
            _item = item;

            InitializeComponent();

            _bitMaskDrawable = new BitMaskDrawable(item, resources);
            // Computed once from the designer position of the text box; DrawBitMask draws with
            // this rectangle and does not recompute it.
            _bitMaskDrawable.BoundingRectangle = GetBitMaskRectangle();

            BitsTreeNode bitsNode = BitsTreeNode.Create(_item, resources);
            if (bitsNode != null)
            {
                // The bits node takes on this node's background colour.
                bitsNode.BackColor = BackColor;
                AddChild(bitsNode);
            }

            _txtTagName.MaxLength = GlobalSettings.MaxTextLength;

            UpdateUI();
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    MemberDisposer.Dispose(ref components);
                    MemberDisposer.Dispose(ref _bitMaskDrawable);

                    // Only this class's reference is cleared; the base class keeps its own
                    // reference to the item.
                    _item = null;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected override void OnReadOnlyChanged(EventArgs args)
        {
            base.OnReadOnlyChanged(args);

            // Follows only the node's ReadOnly; editability is handled through the box's
            // visibility.
            _txtTagName.ReadOnly = ReadOnly;
        }

        protected override void UpdateUIContent()
        {
            // Visibility and padding both depend on IsTagNameEditable, so the children area moves
            // together with the box.
            _txtTagName.Visible = _item.IsTagNameEditable;
            _txtTagName.Text = _item.TagName;

            ChildrenPadding = _item.IsTagNameEditable ? TagNameVisiblePadding : TagNameInvisiblePadding;

            Invalidate();
        }

        protected override void OnExpandOrCollapse()
        {
            base.OnExpandOrCollapse();

            // Reapplied after each toggle, whether the node was expanded or collapsed.
            _txtTagName.Visible = _item.IsTagNameEditable;
        }

        protected override void LayoutForCollapsedMode()
        {
            Height = CollapsedHeight;

            LayoutTagNameTextBox();
        }

        protected override void LayoutForExpandMode()
        {
            // The base layout runs first, then the box is repositioned for the current width.
            base.LayoutForExpandMode();

            LayoutTagNameTextBox();
        }

        private void LayoutTagNameTextBox()
        {
            Rectangle ctrlRect = _txtTagName.Bounds;
            ctrlRect.X = GetTagNameTextBoxLeft();
            // Example: Width 794 and X 225 give a box width of 794 - 225 - 5 = 564.
            ctrlRect.Width = Width - ctrlRect.X - 5;
            _txtTagName.Bounds = ctrlRect;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Order sets the stacking: background first, then the image, title, bit mask and tag
            // name text on top.
            DrawBackground(e.Graphics);
            DrawImage(e.Graphics);
            DrawTitle(e.Graphics);
            DrawBitMask(e.Graphics);
            DrawTagName(e.Graphics);
        }

        private void DrawBackground(Graphics graphics)
        {
            graphics.FillRectangle(Resources.GroupBackgroundBrush, GetBackgroundRectangle());
        }

        private Rectangle GetBackgroundRectangle()
        {
            // Covers the full width but only the header height, so the children area is not
            // filled.
            return new Rectangle(0, 0, Width, CollapsedHeight);
        }

        private void DrawImage(Graphics graphics)
        {
            using (IImageLock lockObj = _item.Image.AcquireLock())
            {
                Rectangle rect = GetImageRectangle();
                // The image is drawn unscaled, left-aligned and clipped to its 24-pixel slot.
                new DrawHelper(graphics).DrawImageUnscaledAndClipped(lockObj.Image, rect, Alignment.Left);
            }
        }

        private Rectangle GetImageRectangle()
        {
            Rectangle rect = GetBackgroundRectangle();
            // Image slot: X 45, width 24, height 30.
            rect.X += 45;
            rect.Width = 24;
            return rect;
        }

        private void DrawTitle(Graphics graphics)
        {
            using (StringFormat format = new StringFormat(StringFormat.GenericDefault) {
                Trimming = StringTrimming.EllipsisCharacter,
                LineAlignment = StringAlignment.Center
            })
            {
                Rectangle rect = GetTitleRectangle();
                graphics.DrawString(_item.Title, Resources.BoldFont, Resources.GroupTextBrush, rect, format);
            }
        }

        private Rectangle GetTitleRectangle()
        {
            Rectangle rect = GetImageRectangle();
            // Title starts at 45 + 24 + 4 = 73 and is 140 wide.
            rect.X = rect.Right + 4;
            rect.Width = 140;
            return rect;
        }

        private void DrawBitMask(Graphics graphics)
        {
            _bitMaskDrawable.Draw(graphics);
        }

        private Rectangle GetBitMaskRectangle()
        {
            Rectangle rect = GetTitleRectangle();
            rect.X = _txtTagName.Left - 38;
            // Example: box Left 450 and Width 794 give X 412 and width 794 - 412 - 4 = 378.
            rect.Width = Width - rect.X - 4;
            return rect;
        }

        private void DrawTagName(Graphics graphics)
        {
            using (StringFormat format = new StringFormat(StringFormat.GenericDefault) {
                Trimming = StringTrimming.EllipsisCharacter,
                LineAlignment = StringAlignment.Center
            })
            {
                // Drawn within the text box's bounds; a visible box covers this text, and a hidden
                // box leaves the tag name readable as plain text.
                graphics.DrawString(_item.TagName, Resources.NormalFont, Resources.GroupTextBrush, _txtTagName.Bounds, format);
            }
        }

        private void TxtTagName_LostFocus(object sender, EventArgs e)
        {
            // Unlike ByteTreeNode, the text is written without checking IsTagNameEditable.
            _item.TagName = _txtTagName.Text;
        }

        private void TxtTagName_TextChangedByDragAndDrop(object sender, EventArgs e)
        {
            _item.TagName = _txtTagName.Text;
        }
    }
}
