/*
 * Draws localized text boxes, described by an overlay file, onto a copy of a bitmap. The overlay
 * is loaded through GetImageOverlay relative to the executing assembly. If none loads, the
 * original bitmap is returned rather than the copy. Each text entry is drawn inside its rectangle
 * without wrapping, aligned top-left and trimmed with an ellipsis. Its string is fetched from the
 * resource package by ResourceID.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using lib.ResourceManagement;

namespace Norvatec.Nessy.Misc.Utils
{
    public static class ImageOverlayExtensionMethods
    {
        public static Bitmap OverlayImage(this Bitmap bitmap, string overlayFileName, DelegatingResourcePackage resourcePackage)
        {
            var bitmapWithOverlay = bitmap.Clone() as Bitmap;
            var overLay = Assembly.GetExecutingAssembly().GetImageOverlay(overlayFileName);

            if (overLay == null)
            {
                return bitmap;
            }

            using (var g = Graphics.FromImage(bitmapWithOverlay))
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
                g.CompositingQuality = CompositingQuality.HighQuality;
                
                foreach (var text in overLay.Text)
                {
                    // A named font is created only when the entry gives one. Otherwise the generic
                    // sans-serif font of the same size is used.
                    var svFont = string.IsNullOrEmpty(text.Font) ? null : new Font(text.Font, text.FontSize, FontStyle.Regular);
                    // A missing colour becomes opaque black. A given colour is always fully
                    // opaque, because only its red, green and blue parts are read.
                    var fontColor = text.Color != null ? Color.FromArgb(text.Color.Red, text.Color.Green, text.Color.Blue) : Color.FromArgb(0, 0, 0);
                    
                    using (var bmFont = new Font(FontFamily.GenericSansSerif, text.FontSize, FontStyle.Regular))
                    {
                        using (var stringFormat = new StringFormat(StringFormat.GenericDefault) { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                        {
                            using (var sb = new SolidBrush(fontColor))
                            {
                                // Fractional positions and sizes are truncated to whole pixels, so
                                // 10.7 becomes 10.
                                var dim = new Rectangle((int)text.Dimension.XPos, (int)text.Dimension.YPos, (int)text.Dimension.Width, (int)text.Dimension.Heigth);
                                var content = resourcePackage.GetObject<string>(text.ResourceID);
                                g.DrawString(content, svFont ?? bmFont, sb, dim, stringFormat);
                            }
                        }
                    }

                    if (svFont != null)
                        svFont.Dispose();
                }
            }
            
            return bitmapWithOverlay;
        }
    }
}
