/*
 * Tree node header for a location item: an expand button, the item image and its bold title in a
 * 22-pixel strip. When collapsed the node shrinks to that strip, and content updates repaint only
 * the title area.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

using BelteVex.FSTagNameManager.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;

namespace BelteVex.FSTagNameManager.UI
{
	internal sealed partial class LocationTreeNode : BaseTreeNode
	{
		private const int CollapsedHeight = 22;

		private IContainer components;

		private Norvatec.Nessy.Misc.UIControls.Buttons.ExpandButton _btnExpand;

		public LocationTreeNode(ITnmTreeItem item, SharedTnmResources resources)
			: base(item, resources)
		{
			InitializeComponent();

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

		protected override void UpdateUIContent()
		{
			Invalidate(GetTitleRectangle());
		}

		protected override void LayoutForCollapsedMode()
		{
			Height = CollapsedHeight;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			DrawImage(e.Graphics);
			DrawTitle(e.Graphics);
		}

		private void DrawImage(Graphics graphics)
		{
			if (Item.Image == null || !Item.Image.ContainsImage)
			{
				return;
			}

			Rectangle bounds = GetImageRectangle();

			using (var imageLock = Item.Image.AcquireLock())
			{
				new DrawHelper(graphics).DrawImageUnscaledAndClipped(imageLock.Image, bounds, Alignment.Left);
			}
		}

		/// <summary>
		/// The image column spans x 14..38, to the right of the 10-pixel expand button placed at x
		/// 0.
		/// </summary>
		private static Rectangle GetImageRectangle()
		{
			return new Rectangle(14, 0, 24, CollapsedHeight);
		}

		private void DrawTitle(Graphics graphics)
		{
			using (StringFormat stringFormat = new StringFormat(StringFormat.GenericDefault))
			{
				stringFormat.Trimming = StringTrimming.EllipsisCharacter;
				stringFormat.LineAlignment = StringAlignment.Center;
				// NoWrap with ellipsis trimming keeps long titles on one line inside the 22-pixel
				// strip.
				stringFormat.FormatFlags |= StringFormatFlags.NoWrap;

				Rectangle bounds = GetTitleRectangle();

				graphics.DrawString(Item.Title, Resources.BoldFont, Brushes.Black, bounds, stringFormat);
			}
		}

		private Rectangle GetTitleRectangle()
		{
			// The title fills the rest of the strip: with the designer width of 307 it starts at
			// 40 and is 307 - 38 - 2 = 267 wide.
			Rectangle imageRectangle = GetImageRectangle();

			return new Rectangle
			{
				X = imageRectangle.Right + 2,
				Y = 0,
				Width = Width - imageRectangle.Right - 2,
				Height = CollapsedHeight
			};
		}

		private void InitializeComponent()
		{
			this._btnExpand = new Norvatec.Nessy.Misc.UIControls.Buttons.ExpandButton();
			this.SuspendLayout();
            // 
            // btnExpand
            // 
			this._btnExpand.FlatAppearance.BorderSize = 0;
			this._btnExpand.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this._btnExpand.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this._btnExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._btnExpand.IsExpanded = false;
			this._btnExpand.Location = new System.Drawing.Point(0, 8);
			this._btnExpand.Name = "_btnExpand";
			this._btnExpand.Size = new System.Drawing.Size(10, 10);
			this._btnExpand.TabIndex = 3;
			this._btnExpand.TabStop = false;
            // 
            // LocationTreeNode
            // 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.Controls.Add(this._btnExpand);
			this.ExpandButton = this._btnExpand;
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.Name = "LocationTreeNode";
			this.Size = new System.Drawing.Size(307, 22);
			this.ResumeLayout(false);

		}
	}
}
