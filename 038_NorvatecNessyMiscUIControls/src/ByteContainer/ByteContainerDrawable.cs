using System;
using System.Collections.Generic;
using System.Drawing;
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.UIControls.ByteContainer
{
	/// <summary>
	/// Byte container drawable, which is used to create a FlexiSpeed like drawing
	/// with the <see cref="ByteContainerControl"/>.
	/// </summary>
	public class ByteContainerDrawable : IDrawable
	{
		private Rectangle _boundingRectangle;

		private List<BitListDrawable> _bitListDrawables;

		private List<ByteDrawable> _byteDrawables;

		private bool _selected;

		private ByteContainerUISettings _settings = ByteContainerUISettings.Default;

		private string _tagName;

		private Rectangle _tagNameBounds;

		private object _tag;

		private Color _textColor;

		private string _title;

		private Rectangle _titleBounds;

		private int _zIndex;

		#region Properties

		/// <summary>
		/// Returns all bit lists of this drawable.
		/// </summary>
		public IList<BitListDrawable> BitListDrawables
		{
			get
			{
				if (_bitListDrawables == null) _bitListDrawables = new List<BitListDrawable>();
				return _bitListDrawables;
			}
		}

		/// <summary>
		/// Returns all place holders of this drawable.
		/// </summary>
		public IList<ByteDrawable> ByteDrawables
		{
			get
			{
				if (_byteDrawables == null) _byteDrawables = new List<ByteDrawable>();
				return _byteDrawables;
			}
		}

		/// <summary>
		/// Is true when the drawable is selected, otherwise false.
		/// </summary>
		public bool Selected
		{
			get { return _selected; }
			set { _selected = value; }
		}

		/// <summary>
		/// The common UI settings that are shared by all drawables
		/// </summary>
		internal ByteContainerUISettings Settings
		{
			get { return _settings; }
			set { _settings = value; }
		}

		/// <summary>
		/// The text color of the drawable title
		/// </summary>
		public Color TextColor
		{
			get { return _textColor; }
			set { _textColor = value; }
		}

		/// <summary>
		/// A user value which could be used to identifiy the drawable later
		/// </summary>
		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		/// <summary>
		/// The tag name of this drawable.
		/// </summary>
		public string TagName
		{
			get { return _tagName; }
			set { _tagName = value; }
		}

		/// <summary>
		/// Returns the bounds for tag name.
		/// </summary>
		public Rectangle TagNameBounds
		{
			get { return _tagNameBounds; }
			set
			{
				_tagNameBounds = value;
			}
		}

		/// <summary>
		/// The title that should be shown
		/// </summary>
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		/// <summary>
		/// Returns the bounds for title.
		/// </summary>
		public Rectangle TitleBounds
		{
			get { return _titleBounds; }
			set
			{
				_titleBounds = value;
			}
		}

		#endregion

		#region Methods

		private void DrawByteArea(Graphics graphics)
		{
			using (Brush borderbrush = new SolidBrush(Settings.ByteContainerBackgroundColor))
			{
				// The byte area leaves out the shadow strip at the bottom, so the shadow shows
				// below it.
				var rect = new Rectangle(BoundingRectangle.Left, BoundingRectangle.Top, Settings.ByteAreaWidth, BoundingRectangle.Height - Settings.ShadowWidth);

				graphics.FillRectangle(borderbrush, rect);
				graphics.DrawRectangle(Pens.Black, rect);
			}
		}

		private void DrawOnlineMonitorArea(Graphics graphics)
		{
			using (Brush borderbrush = new SolidBrush(Settings.OnlineMonitorBackgroundColor))
			{
				// The online monitor area is the width left after the byte area, less the shadow
				// strip on the right.
				var rect = new Rectangle(BoundingRectangle.Left + Settings.ByteAreaWidth, BoundingRectangle.Top, BoundingRectangle.Width - Settings.ByteAreaWidth - Settings.ShadowWidth, BoundingRectangle.Height - Settings.ShadowWidth);

				graphics.FillRectangle(borderbrush, rect);
				graphics.DrawRectangle(Pens.Black, rect);
			}
		}

		private void DrawSelection(Graphics graphics)
		{
			if (!Selected) return;
			using (var borderbrush = new Pen(Color.Black, 2))
			{
				// The two-pixel pen is inset by one pixel so the border stays inside the box and
				// off the shadow.
				var rect = new Rectangle(BoundingRectangle.Left + 1, BoundingRectangle.Top + 1, BoundingRectangle.Width - Settings.ShadowWidth - 1,
										 BoundingRectangle.Height - Settings.ShadowWidth - 1);
				graphics.DrawRectangle(borderbrush, rect);
			}
		}

		private void DrawShadow(Graphics graphics)
		{
			using (Brush borderbrush = new SolidBrush(Color.FromArgb(180, Color.DimGray)))
			{
				// The shadow is the box moved down and right by the shadow width; drawn first, the
				// areas cover all of it except that offset strip.
				var rect = new Rectangle(BoundingRectangle.Left + Settings.ShadowWidth, BoundingRectangle.Top + Settings.ShadowWidth,
										 BoundingRectangle.Width - Settings.ShadowWidth, BoundingRectangle.Height - Settings.ShadowWidth);
				graphics.FillRectangle(borderbrush,  rect);
			}
		}

		private void DrawTitle(Graphics graphics)
		{
			DrawStringScaled(graphics, Title, TitleBounds, true);
		}

		private void DrawTagName(Graphics graphics)
		{
			DrawStringScaled(graphics, TagName, TagNameBounds, false);
		}

		/// <summary>
		/// Draws text with best matching font into the given bounds
		/// </summary>
		private void DrawStringScaled(Graphics graphics, string text, Rectangle textBounds, bool bold)
		{
			// Null or empty text draws nothing.
			if (string.IsNullOrEmpty(text)) return;

			// compute next rectangle
			Rectangle rect = new Rectangle(
				BoundingRectangle.Left + textBounds.Left,
				BoundingRectangle.Top + textBounds.Top,
				textBounds.Width,
				textBounds.Height);

			// Create string format
			using (var format = new StringFormat(StringFormat.GenericDefault))
			{
				format.LineAlignment = StringAlignment.Center;
				format.Trimming = StringTrimming.EllipsisWord;

				// Scale font as long as the text can be drawn exactly one line in the given rectangle
				for (float size = 8.25f; size > 6.0f; size -= 0.25f)
				{
					using (var font = new Font(FontFamily.GenericSansSerif, size, bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point))
					{
						// Measuring with the rectangle width wraps the text, so the height check
						// rejects sizes needing more lines than fit.
						SizeF textSize = graphics.MeasureString(text, font, rect.Width);

						if ((textSize.Width <= rect.Width && textSize.Height <= rect.Height) || size - 0.25f <= 6.0f)
						{
							// If text can be fully displayed with the current font size, or this is the smallest size
							// (where the format trims it), draw string and exit loop
							graphics.DrawString(text, font, Brushes.Black, rect, format);

							break;
						}
					}
				}
			}
		}

		#endregion

		#region Overrides

		/// <summary>
		/// return the <see cref="Title"/> of the drawable
		/// </summary>
		public override string ToString()
		{
			return this.Title;
		}

		#endregion

		#region IDrawable

		/// <summary>
		/// The bounding rectangle of the control
		/// </summary>
		public Rectangle BoundingRectangle
		{
			get { return _boundingRectangle; }
			set { _boundingRectangle = value; }
		}

		/// <summary>
		/// The z-index that specifies the order in which the drawable is drawn
		/// </summary>
		public int ZIndex
		{
			get { return _zIndex; }
			set { _zIndex = value; }
		}

		/// <summary>
		/// Draws the drawable
		/// </summary>
		public void Draw(Graphics graphics)
		{
			// Shadow comes first so the areas cover it, and selection comes last so nothing paints
			// over the border.
			DrawShadow(graphics);
			DrawByteArea(graphics);
			DrawOnlineMonitorArea(graphics);
			DrawTitle(graphics);
			DrawTagName(graphics);
			DrawSelection(graphics);
		}

		#endregion
	}
}
