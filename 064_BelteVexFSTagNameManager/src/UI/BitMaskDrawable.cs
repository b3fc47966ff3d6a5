/*
 * Paints a byte's bit mask for an item inside BoundingRectangle: a hex value, then eight bit icons
 * with bit 7 leftmost, green for the bits the item offers and gray for the rest. Nothing is drawn
 * unless the item is an ITnmItemWithBitmask with ShowBitMask set, and each part is skipped once it
 * would run past the right edge.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BelteVex.FSTagNameManager.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;

namespace BelteVex.FSTagNameManager.UI
{
	internal sealed class BitMaskDrawable : FSInterfaces.V1.Misc.IDrawable
	{
		private readonly ITnmItem _item;

		private readonly SharedTnmResources _resources;

		public BitMaskDrawable(ITnmItem item, SharedTnmResources resources)
		{
			_item = item;
			_resources = resources;
		}

		public void Draw(Graphics graphics)
		{
			List<int> availableBits = GetAvailableBits();

			if (availableBits != null)
			{
				DrawHexValueAndBits(graphics, availableBits);
			}
		}

		#region property BoundingRectangle
		public Rectangle BoundingRectangle
		{
			get;
			set;
		}
		#endregion

		#region property ZIndex
		public int ZIndex
		{
			get;
			set;
		}
		#endregion


		private void DrawHexValueAndBits(Graphics graphics, List<int> availableBits)
		{
			DrawHexValue(graphics, availableBits);
			DrawBits(graphics, availableBits);
		}

		private List<int> GetAvailableBits()
		{
			// Null means draw nothing; otherwise the list holds the OffsetWithinByte of each
			// available bit.
			ITnmItemWithBitmask tnmBitMask = _item as ITnmItemWithBitmask;

			if (tnmBitMask == null || !tnmBitMask.ShowBitMask)
			{
				return null;
			}

			return tnmBitMask.AvailableBits.Select(availableBit => availableBit.OffsetWithinByte).ToList();
		}

		private void DrawHexValue(Graphics graphics, IEnumerable<int> availableBits)
		{
			Rectangle hexValueRectangle = GetHexValueRectangle();

			// The hex text is left out entirely, not clipped, when its 35-pixel column does not
			// fit.
			if (hexValueRectangle.Right > BoundingRectangle.Right)
			{
				return;
			}

			using (StringFormat stringFormat = new StringFormat(StringFormat.GenericDefault))
			{
				stringFormat.LineAlignment = StringAlignment.Center;
				stringFormat.Alignment = StringAlignment.Near;

				int byteValue = Arithmetic.GetHexValue(availableBits);
				// X2 prints two uppercase hex digits after the 0x prefix.
				string text = StringHelper.Format("0x{0:X2}", byteValue);
				graphics.DrawString(text, _resources.NormalFont, Brushes.Black, hexValueRectangle, stringFormat);
			}
		}

		private Rectangle GetHexValueRectangle()
		{
			Rectangle hexValueRectangle = BoundingRectangle;
			hexValueRectangle.Width = 35;

			return hexValueRectangle;
		}

		private void DrawBits(Graphics graphics, ICollection<int> availableBits)
		{
			DrawHelper drawHelper = new DrawHelper(graphics);

			Rectangle buttonRectangle = GetBitsRectangle();

			// Example: with BoundingRectangle at x 0 and width 100, cells start at 37 and end at
			// 53, 69, 85 and 101, so only bits 7, 6 and 5 are drawn before the bound check stops
			// the loop.
			for (int i = 7; i >= 0; i--)
			{
				if (buttonRectangle.Right > BoundingRectangle.Right)
				{
					return;
				}

				bool bitAvailable = availableBits.Contains(i);

				Image image = _resources.GetBitImage(i, bitAvailable ? Norvatec.Nessy.Misc.UIControls.ByteContainer.BitState.Green : Norvatec.Nessy.Misc.UIControls.ByteContainer.BitState.Gray);
				drawHelper.DrawImage(image, buttonRectangle, Alignment.Center);

				buttonRectangle.Offset(buttonRectangle.Width, 0);
			}
		}

		private Rectangle GetBitsRectangle()
		{
			Rectangle bitsRectangle = GetHexValueRectangle();
			bitsRectangle.X = bitsRectangle.Right + 2;
			bitsRectangle.Width = 16;

			return bitsRectangle;
		}
	}
}
