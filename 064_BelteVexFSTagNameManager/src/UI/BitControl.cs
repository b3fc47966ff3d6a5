/*
 * Shows one bit of a tag-name tree as a row: a painted input/output marker, clamp text, the item
 * image and its title on the left, and a text box for the user tag name on the right. The row
 * mirrors its ITnmBitItem. The constructor fills the box through UpdateUI and subscribes to the
 * item's Changed event and to language changes, and both of these refresh the row. Losing focus,
 * or a drop into the box, writes the cleaned text back to the item. When the item reports
 * MustDelete the control disposes itself, and disposing removes both subscriptions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using log4net;

using BelteVex.FSTagNameManager.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;

namespace BelteVex.FSTagNameManager.UI
{
	internal sealed partial class BitControl : UserControl
	{
		private static readonly ILog _log = LogManager.GetLogger(typeof(BitControl));

		private readonly SharedTnmResources _resources;

		#region property _item: ITnmBitItem
		private ITnmBitItem _item;

		public FSInterfaces.V1.PI.BitLocation BitLocation
		{
			get { return _item.Location; }
		}

		/// <summary>
		/// InitializeComponent must run before MaxLength is set and before UpdateUI, since both use
		/// the text box it creates; _item is assigned before UpdateUI, which reads it.
		/// </summary>
		public BitControl(ITnmBitItem item, SharedTnmResources resources)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}

			_resources = resources;

			InitializeComponent();

			_txtTagName.MaxLength = Dorreren.Interfaces.V1.Implementations.Settings.GlobalSettings.MaxTextLength;

			this.DoubleBuffered = true;

			_item = item;
			UpdateUI();

			// Only focus loss and drag-and-drop commit the text, so plain typing does not change
			// the item until the box is left.
			_txtTagName.LostFocus += new EventHandler(TxtTagName_LostFocus);

			_item.Changed += new EventHandler(Item_Changed);
			Properties.ResourceHelper.ResourcePackage.LanguageChanged += new EventHandler(ResourcePackage_LanguageChanged);
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					// Unsubscribing with a new delegate works because delegates over the same
					// method and target compare equal; without it the item and the static resource
					// package would keep referencing this control and call into it after disposal.
					_item.Changed -= new EventHandler(Item_Changed);
					Properties.ResourceHelper.ResourcePackage.LanguageChanged -= new EventHandler(ResourcePackage_LanguageChanged);
					_item = null;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		public ITnmBitItem Item
		{
			get { return _item; }
		}
		#endregion

		#region property ReadOnly
		private bool _readOnly;

		public bool ReadOnly
		{
			get
			{
				return _readOnly;
			}
			set
			{
				// Repaints only on a real change, so setting the same value again costs nothing.
				if (_readOnly != value)
				{
					_readOnly = value;
					UpdateUI();
				}
			}
		}
		#endregion

		private void UpdateUI()
		{
			_txtTagName.Text = _item.UserTagName;
			// The box is read-only if either this control is read-only or the item forbids
			// editing, so clearing ReadOnly cannot override the item's rule.
			_txtTagName.ReadOnly = _readOnly || !_item.IsUserTagNameEditable;

			// Only the title area is invalidated, and Refresh then repaints it at once rather than
			// waiting for the next paint message.
			Invalidate(GetTextRectangle());
			Refresh();
		}

		private void Item_Changed(object sender, EventArgs e)
		{
			// MustDelete tears the control down instead of refreshing it; the return keeps
			// UpdateUI from touching a disposed control.
			if (_item.State == ItemState.MustDelete)
			{
				base.Dispose();
				return;
			}

			UpdateUI();
		}

		private void TxtTagName_LostFocus(object sender, EventArgs e)
		{
			if (_item.IsUserTagNameEditable)
			{
				_item.UserTagName = GetAdjustedText(_txtTagName.Text);
			}
		}

		private void TxtTagName_TextChangedByDragAndDrop(object sender, EventArgs e)
		{
			if (_item.IsUserTagNameEditable)
			{
				_item.UserTagName = GetAdjustedText(_txtTagName.Text);
			}
		}

		/// <summary>
		/// Strips every character below code 32, such as tab or newline, so "A\tB" becomes "AB" and
		/// a warning is logged; null and text without such characters come back unchanged.
		/// </summary>
		private string GetAdjustedText(string tagText)
		{
			if (tagText == null)
			{
				return tagText;
			}

			if (tagText.Any(x => (x < 32)))
			{
				_log.WarnFormat("Removed invalid characters in tag name '{0}'.", tagText);
				return new string(tagText.Where(c => c >= 32).ToArray());
			}

			return tagText;
		}

		/// <summary>
		/// Parts are drawn left to right across the row, each placed by a rectangle derived from
		/// the one before it.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			DrawInputOutput(e.Graphics);
			DrawClamp(e.Graphics);
			DrawImage(e.Graphics);
			DrawText(e.Graphics);
		}

		private void DrawInputOutput(Graphics graphics)
		{
			Image image = _resources.GetInputOutputImage(_item);

			if (image == null)
			{
				return;
			}

			Rectangle bounds = GetInputOutputRectangle();

			new DrawHelper(graphics).DrawImageUnscaledAndClipped(image, bounds, Alignment.Left);
		}

		private Rectangle GetInputOutputRectangle()
		{
			return new Rectangle(2, 0, 14, this.Height);
		}

		private void DrawClamp(Graphics graphics)
		{
			if (string.IsNullOrEmpty(_item.Clamp))
			{
				return;
			}

			using (StringFormat stringFormat = new StringFormat(StringFormat.GenericDefault))
			{
				stringFormat.Trimming = StringTrimming.EllipsisCharacter;
				stringFormat.LineAlignment = StringAlignment.Center;

				using (Font font = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Bold))
				{
					Rectangle bounds = GetClampRectangle();

					graphics.DrawString(_item.Clamp, font, Brushes.Black, bounds, stringFormat);
				}
			}
		}

		private Rectangle GetClampRectangle()
		{
			return new Rectangle(GetInputOutputRectangle().Right + 2, 0, 43, this.Height);
		}

		private void DrawImage(Graphics graphics)
		{
			if (_item.Image == null || !_item.Image.ContainsImage)
			{
				return;
			}

			using (var imageLock = _item.Image.AcquireLock())
			{
				Rectangle bounds = GetImageRectangle();

				graphics.DrawImage(imageLock.Image, bounds);
			}
		}

		private Rectangle GetImageRectangle()
		{
			// Centers a 16x16 icon vertically: with the designer height of 21 it sits at y = (21 -
			// 16) / 2 = 2.
			return new Rectangle(GetClampRectangle().Right + 1, (this.Height - 16) / 2, 16, 16);
		}

		private void DrawText(Graphics graphics)
		{
			using (StringFormat stringFormat = new StringFormat(StringFormat.GenericDefault))
			{
				stringFormat.Trimming = StringTrimming.EllipsisCharacter;
				stringFormat.LineAlignment = StringAlignment.Center;

				using (Font font = new Font(FontFamily.GenericSansSerif, 8.25f))
				{
					stringFormat.FormatFlags |= StringFormatFlags.NoWrap;

					Rectangle bounds = GetTextRectangle();

					graphics.DrawString(_item.Title, font, Brushes.Black, bounds, stringFormat);
				}
			}
		}

		private Rectangle GetTextRectangle()
		{
			// Worked example: the marker spans x 2..16, the clamp 18..61 and the icon 62..78, so
			// the title starts at 81; with the text box at its designer left of 278 the title is
			// 278 - 78 - 3 = 197 pixels wide.
			Rectangle textRectangle = GetImageRectangle();

			int width = (_txtTagName.Left - textRectangle.Right) - 3;

			return new Rectangle(textRectangle.Right + 3, 0, width, this.Height);
		}

		/// <summary>
		/// Called by the parent node so all rows line up their boxes in one column; the box's top
		/// and height stay unchanged.
		/// </summary>
		public void AlignTagNameTextBox(int left, int width)
		{
			Rectangle textBounds = _txtTagName.Bounds;
			_txtTagName.Bounds = new Rectangle(left, textBounds.Top, width, textBounds.Height);
		}

		private void ResourcePackage_LanguageChanged(object sender, EventArgs e)
		{
			UpdateUI();
		}

		public override string ToString()
		{
			return _item.ToString();
		}
	}
}
