/*
 * Immutable combobox entry holding an image, an untyped value and display text; ToString returns
 * Text, which the combobox shows for the entry.
 */
using System.Drawing;

namespace Norvatec.Nessy.Misc.UIControls.ComboBox
{
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(Image image, object value, string text)
        {
            this.Image = image;
            this.UntypedValue = value;
            this.Text = text;
        }

        public Image Image { get; private set; }
        public string Text { get; private set; }
        public object UntypedValue { get; private set; }

        public override string ToString()
        {
            return this.Text;
        }
    }
}
