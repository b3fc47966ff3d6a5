/*
 * A drawable rectangle that fills its bounds with BackgroundColor and then outlines them with a
 * one-pixel BorderColor line. The border is drawn last so it lies over the fill. Subclasses can
 * change either step by overriding DrawBackground or DrawBorder.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.UIControls.ByteContainer
{
    public class RectangleDrawable : IDrawable
    {
        int _borderWidth = 1;
        Color _backgroundColor;
        Rectangle _boundingRectangle;
        Color _borderColor;
        int _zIndex;

        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            set { _backgroundColor = value; }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        public int BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; }
        }

        public virtual void Draw(Graphics graphics)
        {
            // The order matters: swapping these calls would let the fill cover the border.
            DrawBackground(graphics);
            DrawBorder(graphics);
        }

        protected virtual void DrawBackground(Graphics graphics)
        {
            var rect = BoundingRectangle;
            // The fill is shrunk by one like the border, so it stays inside the bounds.
            rect.Width -= 1;
            rect.Height -= 1;

            using (var brush = new SolidBrush(BackgroundColor))
            {
                graphics.FillRectangle(brush, rect);
            }
        }

        protected virtual void DrawBorder(Graphics graphics)
        {
            var rect = BoundingRectangle;
            // DrawRectangle with width w touches w + 1 pixel columns. A 100 by 18 bound therefore
            // becomes 99 by 17, and the outline lands on exactly the 100 by 18 pixels.
            rect.Width -= 1;
            rect.Height -= 1;

            using (var pen = new Pen(BorderColor, 1))
            {
                graphics.DrawRectangle(pen, rect);
            }
        }

        public Rectangle BoundingRectangle { get { return _boundingRectangle; } set { _boundingRectangle = value; } }

        public int ZIndex { get { return _zIndex; } set { _zIndex = value; } }
    }
}
