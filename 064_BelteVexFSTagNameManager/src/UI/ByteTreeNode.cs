/*
 * Shows a byte item as a node that paints its title, an optional image and a bit mask. It hosts a
 * tag name text box and adds a BitsTreeNode as its child. Collapsed, the node is one title row
 * high; expanded, it fills a box background and places the bits node below the title, lower when
 * the tag name box is visible. The text in the box is written back to the item on focus loss or
 * drop, but only while the item allows editing. The base child-sync hooks are overridden to do
 * nothing, so no children beyond the bits node come from the item's Items.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dorreren.Interfaces.V1.Implementations.Settings;
using FSInterfaces.V1.Misc;
using Dorreren.ResourceManagement;
using BelteVex.FSTagNameManager.Interfaces;
using BelteVex.FSTagNameManager.Properties;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.UIControls.Buttons;
using Norvatec.Nessy.Misc.UIControls.Trees;
using ResourceIds = BelteVex.FSTagNameManager.Properties.ResourceHelper.ResourceIds;

namespace BelteVex.FSTagNameManager.UI
{
    internal sealed partial class ByteTreeNode : BaseTreeNode
    {
        /// <summary>
        /// Position of the bits node when expanded; its Y depends on whether the tag name box is
        /// shown.
        /// </summary>
        private const int BitControlX = 20;
        private const int BitControlYWhenTagNameInvisible = 30;
        private const int BitControlYWhenTagNameVisible = 55;

        /// <summary>
        /// Margins that inset the painted box and the text box from the node's edges.
        /// </summary>
        private const int LeftMargin = 14;
        private const int RightMargin = 14;
        private const int TitleHeight = 24;

        private readonly BitsTreeNode _bitsNode;
        private readonly ITnmByteItem _item;
        private readonly BitMaskDrawable _bitMaskDrawable;

        public ByteTreeNode(ITnmByteItem item, SharedTnmResources resources)
            : base(item, resources)
        {
            InitializeComponent();

            // Caps tag name input at the application-wide text length.
            _txtByteTagName.MaxLength = GlobalSettings.MaxTextLength;

            DoubleBuffered = true;

            _item = item;

            _textLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;

            // Create can return null; the expanded height then stays at the title row plus the
            // bottom margin.
            _bitsNode = BitsTreeNode.Create(_item, resources);
            if (_bitsNode != null)
            {
                _bitsNode.BackColor = SharedTnmResources.BoxColor;
                AddChild(_bitsNode);
            }

            _bitMaskDrawable = new BitMaskDrawable(item, resources);
            // Set from the designer position of the text box; DrawBitMask recomputes it on every
            // paint once layout has moved the box.
            _bitMaskDrawable.BoundingRectangle = GetBitMaskRectangle();
            
            // Runs only after every field is set, because UpdateUIContent reads _item and the text
            // box.
            UpdateUI();
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    MemberDisposer.Dispose(ref components);
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void UpdateTagNameControlProperties()
        {
            // Hidden whenever the node is collapsed, even for items whose tag name is visible.
            _txtByteTagName.Visible = _item.IsTagNameVisible && IsExpanded;
            // Read-only when either the node is read-only or the item forbids editing.
            _txtByteTagName.ReadOnly = ReadOnly || !_item.IsTagNameEditable;
        }

        private void UpdateTagName()
        {
            _txtByteTagName.Text = _item.TagName;
        }
        
        protected override void LayoutForCollapsedMode()
        {
            Height = TitleHeight;
            LayoutTagNameTextBox();
        }

        protected override void LayoutForExpandMode()
        {
            SuspendLayout();

            int height = TitleHeight;

            if (_bitsNode != null)
            {
                // Example: a visible box puts the bits at Y 55; with a bits height of 40, height
                // becomes max(24, 95) = 95, then 98 after the margin. Without the box it is 30 +
                // 40 + 3 = 73.
                int bitsY = _txtByteTagName.Visible ? BitControlYWhenTagNameVisible : BitControlYWhenTagNameInvisible;
                // Width example: a node 634 wide gives 634 - 20 - 14 - 3 = 597.
                _bitsNode.Bounds = new Rectangle(BitControlX, bitsY, Width - BitControlX - RightMargin - 3,
                    _bitsNode.Height);
                height = Math.Max(height, bitsY + _bitsNode.Height);
            }

            // Only expanded mode adds this margin; collapsed height is exactly TitleHeight.
            height += 3; /* bottom margin */

            Height = height;

            LayoutTagNameTextBox();

            ResumeLayout(false);
        }

        private void LayoutTagNameTextBox()
        {
            Rectangle ctrlRect = _txtByteTagName.Bounds;
            ctrlRect.X = GetTagNameTextBoxLeft();
            // Example: Width 634 and X 225 give a box width of 634 - 225 - 14 - 8 = 387.
            ctrlRect.Width = Width - ctrlRect.X - RightMargin - 8;
            _txtByteTagName.Bounds = ctrlRect;
        }

        protected override void OnExpandOrCollapse()
        {
            base.OnExpandOrCollapse();

            // Box visibility depends on IsExpanded, so it is reapplied after every toggle.
            UpdateTagNameControlProperties();
        }

        protected override void OnReadOnlyChanged(EventArgs args)
        {
            base.OnReadOnlyChanged(args);

            // Applies the same rule as UpdateTagNameControlProperties.
            _txtByteTagName.ReadOnly = ReadOnly || !_item.IsTagNameEditable;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Both modes draw the same content; only expanded mode first fills the box behind it.
            if (IsExpanded)
            {
                DrawExpandedMode(e.Graphics);
            }
            else
            {
                DrawCollapsedMode(e.Graphics);
            }
        }

        private void DrawExpandedMode(Graphics graphics)
        {
            DrawBox(graphics);
            DrawImage(graphics);
            DrawTitle(graphics);
            DrawBitMask(graphics);
        }

        private void DrawCollapsedMode(Graphics graphics)
        {
            DrawImage(graphics);
            DrawTitle(graphics);
            DrawBitMask(graphics);
        }

        private void DrawBox(Graphics graphics)
        {
            Rectangle rect = GetBoxRectangle();
            graphics.FillRectangle(Resources.BoxBrush, rect);
        }

        private Rectangle GetBoxRectangle()
        {
            return new Rectangle(LeftMargin, 0, Width - LeftMargin - RightMargin, Height);
        }

        private void DrawImage(Graphics graphics)
        {
            // Without an image nothing is drawn, and GetTitleRectangle keeps the title at its left
            // position.
            if (_item.Image == null || !_item.Image.ContainsImage)
                return;

            // The lock is held only while drawing and is released when the using block ends.
            using (IImageLock lockObj = _item.Image.AcquireLock())
            {
                Rectangle rect = GetImageRectangle();
                graphics.DrawImage(lockObj.Image, rect);
            }
        }

        private static Rectangle GetImageRectangle()
        {
            return new Rectangle(19, 4, 16, 16);
        }

        private void DrawTitle(Graphics graphics)
        {
            using (StringFormat format = new StringFormat(StringFormat.GenericDefault)
            {
                Trimming = StringTrimming.EllipsisCharacter,
                LineAlignment = StringAlignment.Center
            })
            {
                // Keeps the title on one line and cuts it with an ellipsis.
                format.FormatFlags |= StringFormatFlags.NoWrap;

                Rectangle rect = GetTitleRectangle();
                graphics.DrawString(_item.Title, Resources.NormalFont, Brushes.Black, rect, format);
            }
        }

        private Rectangle GetTitleRectangle()
        {
            Rectangle rect = new Rectangle();
            rect.X = LeftMargin + 2;
            rect.Y = 0;
            rect.Width = 188;
            rect.Height = TitleHeight;

            // With an image, X = 35 + 3 = 38 and the width shrinks by 38 - 16 = 22 to 166, so the
            // right edge stays at 204.
            if (_item.Image != null && _item.Image.ContainsImage)
            {
                rect.X = GetImageRectangle().Right + 3;
                rect.Width -= rect.X - (LeftMargin + 2);
            }

            return rect;
        }

        private void DrawBitMask(Graphics graphics)
        {
            // Recomputed on every paint because the text box moves during layout.
            _bitMaskDrawable.BoundingRectangle = GetBitMaskRectangle();
            _bitMaskDrawable.Draw(graphics);
        }

        private Rectangle GetBitMaskRectangle()
        {
            Rectangle rect = GetTitleRectangle();
            Rectangle boxRect = GetBoxRectangle();

            // Example: box Left 225 and node Width 634 give X 187 and width (634 - 14) - 187 =
            // 433. Y and height come from the title row.
            rect.X = _txtByteTagName.Left - 38;
            rect.Width = boxRect.Right - rect.X;

            return rect;
        }

        private void TxtByteTagName_LostFocus(object sender, EventArgs e)
        {
            // When the item is not editable, the box text is not stored; it is replaced on the
            // next UpdateTagName.
            if (_item.IsTagNameEditable)
            {
                _item.TagName = _txtByteTagName.Text;
            }
        }

        private void TxtByteTagName_TextChangedByDragAndDrop(object sender, EventArgs e)
        {
            if (_item.IsTagNameEditable)
            {
                _item.TagName = _txtByteTagName.Text;
            }
        }

        /// <summary>
        /// Bits are children of this control.
        /// </summary>
        protected override void CreateChildControl(ITnmItem childItem)
        {
        }

        /// <summary>
        /// Bits are children of this control.
        /// </summary>
        protected override void RemoveChildControl(ITnmItem childItem)
        {
        }

        protected override void UpdateUIContent()
        {
            // Also runs on language change, through the base class.
            UpdateTagNameControlProperties();
            UpdateTagName();
            Invalidate();
        }
    }
}
