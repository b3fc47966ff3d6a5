/*
 * Owner-draws a combobox whose entries are ImageComboBoxItem objects. Each entry's image is
 * painted at the left edge and its text in a column that starts after the widest image in the
 * list. GetMaxImageSize scans all items on every call, so text alignment follows the current item
 * set. AddItems is the path that adjusts ItemHeight; items added straight through Items keep the
 * previous height.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls.ComboBox
{
    public class ImageComboBox : System.Windows.Forms.ComboBox
    {
        #region Construction
        public ImageComboBox()
        {
            this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        }

        public void AddItems(object[] items)
        {
            this.Items.AddRange(items);
            // Example: images of 16x16 and 24x20 give a maximum height of 20 + 4 = 24, so
            // ItemHeight becomes 24; with no images the height is 4 and the minimum of 16 applies.
            this.ItemHeight = Math.Max(16, this.GetMaxImageSize().Height);
        }
        #endregion

        #region Drawing

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // this line renders the background, foreground and focus-rectangle with standard colors
            base.OnDrawItem(e);

            // Overwrites the selection color that base painted with BackColor; DrawText then
            // refills only the text area with e.BackColor, so the highlight sits behind the text
            // and not behind the image.
            this.DrawBackground(e);         // this line renders the background area of the image and the text (not the control)
            if (e.Index == -1)              // no item, just cueBanner
                return;
            this.DrawImage(e);              // Zeichnen des Images
            this.DrawText(e);               // Zeichne den Text nach dem Image
        }

        private void DrawBackground(DrawItemEventArgs e)
        {
            using (SolidBrush backgroundColorBrush = new SolidBrush(this.BackColor))
            {
                e.Graphics.FillRectangle(backgroundColorBrush, e.Bounds);
            }
        }

        private void DrawImage(DrawItemEventArgs e)
        {
            var item = this.Items[e.Index] as ImageComboBoxItem;
            Debug.Assert(item != null, "You must only add ImageComboBoxItem or derived objects to this combobox!");

            // Zeichne nur wenn ein Bild vorhanden ist
            if (item.Image != null)
            {
                // Berechne die Position des Bildes
                int imageY = e.Bounds.Top;
                // Centers vertically: bounds 24 high and a 16-pixel image give an offset of 4, and
                // the image is drawn at its own size.
                imageY += (e.Bounds.Height - item.Image.Height)/2;
                Rectangle location = new Rectangle(e.Bounds.Left, imageY, item.Image.Width, item.Image.Height);

                // Zeichne das Bild
                e.Graphics.DrawImageUnscaledAndClipped(item.Image, location);
            }
        }

        private void DrawText(DrawItemEventArgs e)
        {
            var item = this.Items[e.Index] as ImageComboBoxItem;
            Debug.Assert(item != null, "You must only add ImageComboBoxItem or derived objects to this combobox!");

            Size maxImageSize = this.GetMaxImageSize();

            // Bestimme die zu beschriftende Flaeche
            Rectangle bounds = e.Bounds;
            // Rows line up because text always starts after the widest image plus 3 pixels: a
            // 24-wide maximum image puts the area at Left + 27, and the Inflate below puts the
            // text at Left + 30.
            bounds.X += maxImageSize.Width + 3;
            bounds.Width -= maxImageSize.Width + 3;

            Rectangle textlabel = bounds;
            textlabel.Inflate(-3, 0);

            using (SolidBrush backgroundColorBrush = new SolidBrush(e.BackColor))
            using (SolidBrush foregroundColorBrush = new SolidBrush(e.ForeColor))
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            {
                e.Graphics.FillRectangle(backgroundColorBrush, bounds);
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisWord;
                e.Graphics.DrawString(item.Text, e.Font, foregroundColorBrush, textlabel, format);
            }
        }
        #endregion

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size preferredSize = base.GetPreferredSize(proposedSize);
            Size maxImageSize = this.GetMaxImageSize();
            // Grows the preferred height to the tallest image plus 4 pixels when that exceeds the
            // base size.
            preferredSize.Height = Math.Max(preferredSize.Height, maxImageSize.Height);
            return preferredSize;
        }

        private Size GetMaxImageSize()
        {
            Size maximumImageSize = Size.Empty;
            // ReSharper disable once LoopCanBeConvertedToQuery
            foreach (ImageComboBoxItem item in this.Items.OfType<ImageComboBoxItem>())
            {
                if (item.Image != null)
                {
                    maximumImageSize.Width = Math.Max(maximumImageSize.Width, item.Image.Width);
                    maximumImageSize.Height = Math.Max(maximumImageSize.Height, item.Image.Height);
                }
            }
            maximumImageSize.Height += 4;
            return maximumImageSize;
        }
        
    }
}
