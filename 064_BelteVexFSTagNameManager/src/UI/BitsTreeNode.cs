/*
 * Tree node that gathers all bit children of a tree item into one node, hosting one BitControl per
 * ITnmBitItem child and stacking them vertically. The base class drives it through
 * CreateChildControl, RemoveChildControl, UpdateChildIndexes and the layout overrides. This class
 * orders the rows by sort index and passes its back color and read-only state down to each row. It
 * also lines up every row's tag-name box in one column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BelteVex.FSTagNameManager.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;

namespace BelteVex.FSTagNameManager.UI
{
	internal sealed partial class BitsTreeNode : BaseTreeNode
	{
		private System.ComponentModel.IContainer components;

		private Dorreren.ResourceManagement.TextLocalizer _textLocalizer;

		private BitsTreeNode(ITnmTreeItem containingItem, SharedTnmResources resources)
			: base(containingItem, resources)
		{
			InitializeComponent();
			this.DoubleBuffered = true;

			_textLocalizer.ResourcePackage = Properties.ResourceHelper.ResourcePackage;
			UpdateUI();
		}

		/// <summary>
		/// Returns a node as soon as the enumeration yields a first ITnmBitItem, and null when it
		/// yields none, so callers never get an empty bits node.
		/// </summary>
		public static BitsTreeNode Create(ITnmTreeItem containingItem, SharedTnmResources resources)
		{
			foreach (ITnmBitItem bit in containingItem.Items.IterateAs<ITnmBitItem>())
			{
				return new BitsTreeNode(containingItem, resources);
			}

			return null;
		}

		#region property BackColor
		public override Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				base.BackColor = value;

				foreach (BitControl bitControl in BitControls)
				{
					bitControl.BackColor = value;
				}
			}
		}
		#endregion

		private IEnumerable<BitControl> BitControls
		{
			get
			{
				return Controls.IterateAs<BitControl>();
			}
		}

		protected override int SortIndex
		{
			get
			{
				// The node sorts by the smallest sort index among the item and its bit children,
				// placing it where its first bit would go.
				int sortIndex = Item.SortIndex;

				foreach (ITnmItem item in Item.Items)
				{
					if (item is ITnmBitItem)
					{
						sortIndex = Math.Min(sortIndex, item.SortIndex);
					}
				}

				return sortIndex;
			}
		}

		#region Component Designer generated code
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._textLocalizer = new Dorreren.ResourceManagement.TextLocalizer(this.components);
			this.SuspendLayout();
            // 
            // BitsTreeNode
            // 
			this.AlwaysShowCollapseView = false;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.IsDesignTimeExpanded = true;
			this.Name = "BitsTreeNode";
			this.Size = new System.Drawing.Size(487, 28);
			this.ResumeLayout(false);

		}
		#endregion

		protected override void LayoutForCollapsedMode()
		{
			LayoutForExpandMode();
		}

		protected override void LayoutForExpandMode()
		{
			SuspendLayout();

			int top = 0;

			foreach (BitControl bitControl in BitControls)
			{
				// Example: two rows of height 21 land at y 0 and 22, top reaches 44 and the node
				// becomes 47 high, with a 1-pixel gap between rows and 3 pixels below the last
				// one.
				bitControl.Bounds = new Rectangle(0, top, Width, bitControl.Height);
				top = bitControl.Bottom + 1;
			}

			Height = top + 3;

			LayoutTagNameTextBox();

			ResumeLayout(false);
		}

		private void LayoutTagNameTextBox()
		{
			int tagNameTextBoxLeft = GetTagNameTextBoxLeft();
			// All rows share one left and width so their boxes form a single column; the 5 pixels
			// leave a margin at the right edge.
			int tagNameTextBoxWidth = (Width - tagNameTextBoxLeft) - 5;

			foreach (BitControl bitControl in BitControls)
			{
				bitControl.AlignTagNameTextBox(tagNameTextBoxLeft, tagNameTextBoxWidth);
			}
		}

		protected override void OnReadOnlyChanged(EventArgs args)
		{
			base.OnReadOnlyChanged(args);

			foreach (BitControl bitControl in BitControls)
			{
				bitControl.ReadOnly = ReadOnly;
			}
		}

		protected override void UpdateChildIndexes()
		{
			this.SuspendLayout();

			// Iterates a copy because SetChildIndex reorders Controls, which would break
			// enumeration of the live collection.
			foreach (BitControl bitControl in new List<BitControl>(BitControls))
			{
				base.Controls.SetChildIndex(bitControl, bitControl.Item.SortIndex);
			}

			this.ResumeLayout();
		}
		
		protected override void CreateChildControl(ITnmItem childItem)
		{
			ITnmBitItem bitItem = childItem as ITnmBitItem;

			if (bitItem == null)
			{
				return;
			}

			// A control is created only when none exists yet for this item, so repeated calls add
			// no duplicates; non-bit items are already skipped above.
			BitControl control = FindBitControl(childItem);

			if (control == null)
			{
				control = new BitControl(bitItem, Resources);
				control.BackColor = this.BackColor;
				Controls.Add(control);
			}
		}

		protected override void RemoveChildControl(ITnmItem childItem)
		{
			BitControl control = FindBitControl(childItem);

			if (control != null)
			{
				Controls.Remove(control);
			}
		}

		private BitControl FindBitControl(ITnmItem item)
		{
			foreach (BitControl control in BitControls)
			{
				if (control.Item == item)
				{
					return control;
				}
			}

			return null;
		}

		public override string ToString()
		{
			return "Bits of " + Item?.ToString();
		}
	}
}
