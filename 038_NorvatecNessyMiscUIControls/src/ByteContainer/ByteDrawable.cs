/*
 * Draws one byte row: a background colored by drop or selection state, a border, and four fields
 * placed across the row from the shared settings: offset, title, input/output text and an optional
 * image. Settings must be assigned before drawing or reading any layout rectangle, since every
 * position comes from it. The caller must also set OffsetWidth, for instance from
 * MeasureOffsetWidth, for the offset to get room. Draw runs the base background and border steps,
 * both overridden here, and then DrawText on top of them.
 */
using System;
using System.Drawing;

using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.UIControls.ByteContainer
{
    public class ByteDrawable : RectangleDrawable
    {
        bool _isFirstByte;
        Image _image;
        string _inputOutput;
        bool _markForDrop;
        string _offset;
        float _offsetWidth;
        bool _selected;
        ByteContainerUISettings _settings;
        object _tag;
        Color _textColor;
        string _title;

        public Image Image { get => _image; set => _image = value; }

        public string InputOutput { get => _inputOutput; set => _inputOutput = value; }

        /// <summary>
        /// DrawBorder uses this to choose between a full rectangle and an outline without its top
        /// edge.
        /// </summary>
        internal bool IsFirstByte { get => _isFirstByte; set => _isFirstByte = value; }
        
        /// <summary>
        /// Each read builds a new format: text at the near edge, on a single line, centered
        /// vertically and cut with an ellipsis when too long.
        /// </summary>
        static StringFormat LeftAlignedStringFormat
        {
            get
            {
                //This Method creates a new StringFormat for the specified Format and alignment.

                StringFormat _SF_ = new StringFormat(StringFormat.GenericDefault);

                _SF_.Alignment = StringAlignment.Near;

                _SF_.FormatFlags |= StringFormatFlags.NoWrap;

                _SF_.LineAlignment = StringAlignment.Center;

                _SF_.Trimming = StringTrimming.EllipsisCharacter;

                return _SF_;
            }
        }

        /// <summary>
        /// When true, the drop colors win over both the selection colors and the byte's own colors.
        /// </summary>
        internal bool MarkForDrop { get => _markForDrop; set => _markForDrop = value; }

        public string Offset { get => _offset; set => _offset = value; }
        
        /// <summary>
        /// An offset that parses as an int, such as "12", is right-aligned. Anything else, such as
        /// "0x0C" or null, is left-aligned.
        /// </summary>
        StringFormat OffsetStringFormat => int.TryParse(Offset, out _) ? (RightAlignedStringFormat) : (LeftAlignedStringFormat);
        
        /// <summary>
        /// Same as LeftAlignedStringFormat, except the text sits at the far edge.
        /// </summary>
        static StringFormat RightAlignedStringFormat
        {
            get
            {
                //This Method creates a new StringFormat for the specified Format and alignment.

                StringFormat _SF_ = new StringFormat(StringFormat.GenericDefault);

                _SF_.Alignment = StringAlignment.Far;

                _SF_.FormatFlags |= StringFormatFlags.NoWrap;

                _SF_.LineAlignment = StringAlignment.Center;

                _SF_.Trimming = StringTrimming.EllipsisCharacter;

                return _SF_;
            }
        }

        public bool Selected { get => _selected; set => _selected = value; }

        internal ByteContainerUISettings Settings { get => _settings; set => _settings = value; }

        public Color TextColor { get => _textColor; set => _textColor = value; }

        public object Tag { get => _tag; set => _tag = value; }

        public string Title { get => _title; set => _title = value; }

        /// <summary>
        /// Gets the image rectangle.
        /// </summary>
        /// <value>
        /// The image rectangle.
        /// </value>
        RectangleF ImageRectangle
        {
            get
            {
                RectangleF _result = BoundingRectangle;
                // With the default settings the image starts 300 + 55 + 5 = 360 pixels from the
                // row's left edge and is 16 pixels wide.
                _result.X += Settings.ByteImageLeft;
                _result.Width = Settings.ByteImageWidth;
                return _result;
            }
        }

        /// <summary>
        /// Gets the input output rectangle.
        /// </summary>
        /// <value>The input output rectangle.</value>
        RectangleF InputOutputRectangle
        {
            get
            {
                var rect = BoundingRectangle;
                // Measured from the row's left edge: 300 pixels in and 55 pixels wide with the
                // defaults.
                rect.X += Settings.ByteInputOutputLeft;
                rect.Width = Settings.ByteInputOutputWidth;
                return rect;
            }
        }

        /// <summary>
        /// Gets the offset rectangle.
        /// </summary>
        /// <value>The offset rectangle.</value>
        RectangleF OffsetRectangle
        {
            get
            {
                RectangleF rect = BoundingRectangle;
                rect.X += Settings.ByteOffsetLeft;
                // The width comes from OffsetWidth, which stays 0 until it is set, leaving the
                // offset no space.
                rect.Width = OffsetWidth;
                return rect;
            }
        }

        RectangleF TitleRectangle
        {
            get
            {
                RectangleF rect = BoundingRectangle;
                // The title starts one margin after the offset and ends one margin before the
                // input/output column. For a row at X 0 with OffsetWidth 20 and default settings,
                // X = 10 + 20 + 10 = 40 and Width = 300 - 40 - 10 = 250.
                rect.X = OffsetRectangle.Right + Settings.ByteContainerTitleHorizontalMargin;
                rect.Width = Settings.ByteInputOutputLeft - rect.X - Settings.ByteContainerTitleHorizontalMargin;
                return rect;
            }
        }

        /// <summary>
        /// Gets the width of the offset.
        /// </summary>
        /// <value>The width of the offset.</value>
        public float OffsetWidth
        {
            get => _offsetWidth;
            set => _offsetWidth = value;
        }

        /// <summary>
        /// This only measures Offset in ByteFont and does not store the result, so callers must
        /// assign it to OffsetWidth themselves.
        /// </summary>
        public float MeasureOffsetWidth(Graphics graphics)
        {
            var font = Settings.ByteFont;
            return graphics.MeasureString(Offset, font).Width;
        }

        protected virtual Color ResolvedBackgroundColor
        {
            get
            {
                // The priority is drop marking first, then selection, then the byte's own
                // BackgroundColor.
                if (MarkForDrop)
                    return Settings.DroppedByteBackgroundColor;
                else if (Selected)
                    return Settings.SelectedByteBackgroundColor;
                else
                    return BackgroundColor;
            }
        }

        protected virtual Color ResolvedTextColor
        {
            get
            {
                // Same priority as the background: drop marking, then selection, then TextColor.
                if (MarkForDrop)
                    return Settings.DroppedByteTextColor;
                else if (Selected)
                    return Settings.SelectedByteTextColor;
                else
                    return TextColor;
            }
        }

        /// <summary>
        /// Zeichnet eine Instanz.
        /// </summary>
        /// <param name="graphics">Zeichenfläche.</param>
        public override void Draw(Graphics graphics)
        {
            base.Draw(graphics);

            DrawText(graphics);
        }

        protected override void DrawBackground(Graphics graphics)
        {
            var backColor = BackgroundColor;

            try
            {
                // The base method fills with BackgroundColor, so the resolved color is swapped in
                // for that one call.
                BackgroundColor = ResolvedBackgroundColor;
                base.DrawBackground(graphics);
            }
            finally
            {
                // Restoring the stored color stops a selection or drop color from sticking once
                // that state is cleared.
                BackgroundColor = backColor;
            }
        }

        protected override void DrawBorder(Graphics graphics)
        {
            // This is overwritten on every draw, so a BorderColor set from outside does not
            // survive drawing.
            BorderColor = Settings.ByteBorderColor;

            if (IsFirstByte)
            {
                base.DrawBorder(graphics);
            }
            else
            {
                // Shrinking by one keeps the right and bottom lines inside the bounds, the same
                // way the base border does.
                var rect = BoundingRectangle;
                rect.Width--;
                rect.Height--;

                using (var pen = new Pen(BorderColor, 1))
                {
                    // Only the left, bottom and right edges are drawn, so every byte except the
                    // first has no top line.
                    var points = new[]
                    {
                        new Point(rect.Left, rect.Top),
                        new Point(rect.Left, rect.Bottom),
                        new Point(rect.Right, rect.Bottom),
                        new Point(rect.Right, rect.Top)
                    };

                    graphics.DrawLines(pen, points);
                }
            }
        }

        /// <summary>
        /// Zeichnet den Text für das Byte.
        /// </summary>
        /// <param name="graphics">Zeichenfläche.</param>
        private void DrawText(Graphics graphics)
        {
            var font = Settings.ByteFont;
            var textColor = ResolvedTextColor;

            using (var brush = new SolidBrush(textColor))
            {
                var format = OffsetStringFormat;
                // Each field gets its own rectangle. The string formats trim overlong text with an
                // ellipsis instead of wrapping it.
                graphics.DrawString(Offset, font, brush, OffsetRectangle, format);
                graphics.DrawString(Title, font, brush, TitleRectangle, LeftAlignedStringFormat);
                graphics.DrawString(InputOutput, font, brush, InputOutputRectangle, LeftAlignedStringFormat);

                // The image is optional. Without one, the image column shows only background.
                if (Image != null)
                    graphics.DrawImage(Image, ImageRectangle);
            }
        }

        /// <summary>
        /// Gibt eine Zeichenkette zurück, für diese Instanz.
        /// </summary>
        /// <returns>Eine Zeichenkette.</returns>
        public override string ToString()
        {
            // Returns Title, which DragByteEventArgs.ToString also relies on.
            return Title;
        }
    }
}
