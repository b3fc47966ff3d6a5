using System;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace Norvatec.Nessy.Misc.Utils.Misc
{
    /// <summary>
    /// Container for drawing helper methods.
    /// </summary>
    public sealed class DrawHelper
    {
        /// <summary>
        /// This instance does not create the Graphics, and it never disposes it; the caller remains
        /// the owner.
        /// </summary>
        private readonly Graphics _graphics;

        /// <summary>
        /// Create a new instance of the helper class.
        /// </summary>
        /// <param name="graphics">Specify a valid Graphics instance.</param>
        public DrawHelper(Graphics graphics)
        {
            if (graphics == null)
                throw new ArgumentNullException("graphics");

            _graphics = graphics;
        }

        /// <summary>Draws the passed image into the intended rectangle with a specific alignment.</summary>
        /// <param name="image">
        /// Image instance that shall be drawn. If null, this method does nothing.
        /// </param>
        /// <param name="rc">Rectangle within the image is drawn.</param>
        /// <param name="alignment">Alignment of the image within the rectangle.</param>
        public void DrawImage(Image image, Rectangle rc, Alignment alignment)
        {
            if (image == null) return;

            Point alignedPoint = GetAlignedPoint(image, rc, alignment);
            // The rectangle has the image's own size, so the image is placed by the alignment but
            // never stretched to fill rc.
            Rectangle alignedRc = new Rectangle(alignedPoint, image.Size);

            _graphics.DrawImage(image, alignedRc);
        }

        public void DrawImageUnscaled(Image image, Rectangle rc, Alignment alignment)
        {
            if (image == null) return;

            Point p = GetAlignedPoint(image, rc, alignment);
            _graphics.DrawImageUnscaled(image, p);
        }

        public void DrawImageUnscaledAndClipped(Image image, Rectangle rc, Alignment alignment)
        {
            if (image == null) return;

            Point alignedPoint = GetAlignedPoint(image, rc, alignment);
            Rectangle alignedRc = new Rectangle(alignedPoint, image.Size);

            // The image keeps its size but anything past alignedRc is cut off; when the image is
            // larger than rc it can still spill outside rc.
            _graphics.DrawImageUnscaledAndClipped(image, alignedRc);
        }

        private static Point GetAlignedPoint(Image image, Rectangle rc, Alignment alignment)
        {
            Point p = new Point();

            // For center, a 100-wide rc at Left 10 with a 30-wide image gives X = 10 + 35 = 45; an
            // image wider than rc gives a smaller X than Left.
            p.X = alignment.IsRight ? rc.Right - image.Width : (alignment.IsLeft) ? rc.Left : rc.Left + (rc.Width - image.Width) / 2;
            p.Y = alignment.IsBottom ? rc.Bottom - image.Height : (alignment.IsTop) ? rc.Top : rc.Top + (rc.Height - image.Height) / 2;
            return p;
        }

        ///<summary>
        /// Creates a graphics path representing a rounded rectangle
        ///</summary>
        ///<param name="rc">Base rectangle</param>
        ///<param name="cornerRadius">Radius of the arcs. Needs to be at least 1.</param>
        ///<returns>Returns a GraphicsPath instance.</returns>
        public static GraphicsPath GetRoundedRectangle(Rectangle rc, int cornerRadius)
        {
            int lt = rc.X;
            int tp = rc.Y;
            // The right and bottom arcs start cornerRadius+1 inside the edge, so with rc at 0,0
            // and 100x50 and radius 10, they start at x 89 and y 39.
            int rt = rc.Right - cornerRadius - 1;
            int bt = rc.Bottom - cornerRadius - 1;

            GraphicsPath path = new GraphicsPath();

            // The arcs go clockwise from top-left, and CloseFigure draws the last straight edge
            // back to the start.
            path.AddArc(lt, tp, cornerRadius, cornerRadius, 180, 90);
            path.AddArc(rt, tp, cornerRadius, cornerRadius, 270, 90);
            path.AddArc(rt, bt, cornerRadius, cornerRadius, 0, 90);
            path.AddArc(lt, bt, cornerRadius, cornerRadius, 90, 90);

            path.CloseFigure();
            return path;
        }
    }
}
