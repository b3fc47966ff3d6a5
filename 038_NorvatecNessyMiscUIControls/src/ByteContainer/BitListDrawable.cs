/*
 * Holds one row of a byte display, a hex text plus up to one image per bit offset, and paints them
 * into BoundingRectangle. Draw first writes HexValue into a left column of width
 * Settings.BitListHexValueWidth. It then lays the stored bit images left to right, from bit 7 down
 * to bit 0, directly after that column. Images live in a dictionary keyed by offset, so a bit only
 * appears after SetBitImage was called for it, and offsets without an image are skipped.
 */
using System.Collections.Generic;
using System.Drawing;
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.UIControls.ByteContainer
{
    public class BitListDrawable : IDrawable
    {
        /// <summary>
        /// Keyed by bit offset; DrawImages only looks up keys 7 down to 0, so images stored under
        /// other keys are kept but never painted.
        /// </summary>
        private readonly Dictionary<int, Image> _bitImages = new Dictionary<int, Image>();
        private Rectangle _boundingRectangle;
        private string _hexValue;
        /// <summary>
        /// Starts as ByteContainerUISettings.Default; drawing reads the hex column width and the
        /// font from it.
        /// </summary>
        private ByteContainerUISettings _settings = ByteContainerUISettings.Default;
        private object _tag;
        private int _zIndex;

        public string HexValue
        {
            get { return _hexValue; }
            set { _hexValue = value; }
        }

        #region IDrawable Members

        public Rectangle BoundingRectangle
        {
            get { return _boundingRectangle; }
            set { _boundingRectangle = value; }
        }

        internal ByteContainerUISettings Settings
        {
            get { return _settings; }
            set { _settings = value; }
        }
        #endregion

        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        public int ZIndex
        {
            get { return _zIndex; }
            set { _zIndex = value; }
        }

        public Image GetBitImage(int bitOffset)
        {
            Image image;
            // TryGetValue leaves image as null when the offset was never set, so callers get null
            // rather than an exception.
            _bitImages.TryGetValue(bitOffset, out image);
            return image;
        }

        #region IDrawable Members

        public void Draw(Graphics graphics)
        {
            DrawHexValue(graphics);
            DrawImages(graphics);
        }

        #endregion

        public void SetBitImage(int bitOffset, Image image)
        {
            _bitImages[bitOffset] = image;
        }

        public override string ToString()
        {
            return HexValue;
        }

        private void DrawHexValue(Graphics graphics)
        {
            Rectangle boundingRectangle;
            boundingRectangle =
                new Rectangle
                    {
                        X = BoundingRectangle.Left,
                        Y = BoundingRectangle.Top,
                        Width = Settings.BitListHexValueWidth,
                        Height = BoundingRectangle.Height
                    };
            // TextRenderer nicht verwendbar, da rotiert gezeichnet wird

            var format = new StringFormat(StringFormat.GenericDefault) {LineAlignment = StringAlignment.Center};

            graphics.DrawString(HexValue, Settings.BitListFont, Brushes.Black, boundingRectangle, format);
        }


        private void DrawImages(Graphics graphics)
        {
            int x = BoundingRectangle.Left + Settings.BitListHexValueWidth;
            int y = BoundingRectangle.Top;
            // Trace with Left 10, hex width 20 and 16-pixel images: bit 7 lands at x=30 and bit 6
            // at 46; if bit 6 has no image, bit 5 takes 46 and no gap is left.
            for (int i = 7; i >= 0; i--)
            {
                Image image = GetBitImage(i);
                if (image != null)
                {
                    Rectangle bitRectangle;
                    // Centers vertically: a row 24 high with a 16-pixel image gives y = Top + 4,
                    // and the image keeps its own size.
                    bitRectangle =
                        new Rectangle
                            {
                                X = x,
                                Y = y + (BoundingRectangle.Height - image.Height) / 2,
                                Width = image.Width,
                                Height = image.Height,
                            };
                    graphics.DrawImageUnscaledAndClipped(image, bitRectangle);
                    x += image.Width;
                }
            }
        }
    }
}
