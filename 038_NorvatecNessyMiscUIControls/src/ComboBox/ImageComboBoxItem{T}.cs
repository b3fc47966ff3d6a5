/*
 * Typed variant: the value is stored as UntypedValue in the base class and cast back to T by
 * Value.
 */
using System.Drawing;

namespace Norvatec.Nessy.Misc.UIControls.ComboBox
{
    public class ImageComboBoxItem<T> : ImageComboBoxItem
    {
        public ImageComboBoxItem(Image image, T value, string text):base(image, value, text)
        {
        }

        public T Value
        {
            get { return (T)this.UntypedValue; }
        }
    }
}
