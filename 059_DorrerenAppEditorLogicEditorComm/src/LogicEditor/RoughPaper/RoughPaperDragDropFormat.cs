/*
 * Carries a text through WinForms drag and drop under the key Format, which is the class's full
 * type name. CanUnpack checks for the key, and Unpack returns the object or null.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper
{
    using System.Windows.Forms;

    public sealed class RoughPaperDragDropFormat
    {
        /// <summary>
        /// experimental
        /// </summary>
        public static string RoughPaper
        {
            // This constant is separate from Format, and nothing in this class uses it as a key.
            get { return "RoughPaper"; }
        }

        public static string Format
        {
            get { return typeof(RoughPaperDragDropFormat).FullName; }
        }

        private readonly string _text;

        public string Text
        {
            get { return _text; }
        }

        public RoughPaperDragDropFormat(string element, object source)
        {
            // Unlike the other drag formats, there is no null check here, so Text may be null;
            // source is ignored.
            _text = element;
        }

        public static RoughPaperDragDropFormat Unpack(IDataObject data)
        {
            if (data == null)
            {
                return null;
            }

            var dat = data.GetData(Format);
            if (dat == null)
            {
                return null;
            }

            // Throws InvalidCastException if an object of another type sits under the key.
            return (RoughPaperDragDropFormat)dat;
        }

        public static RoughPaperDragDropFormat Unpack(DragEventArgs dragEventArgs)
        {
            return dragEventArgs == null ? null : Unpack(dragEventArgs.Data);
        }

        public static bool CanUnpack(IDataObject data)
        {
            if (data == null)
            {
                return false;
            }

            return data.GetDataPresent(Format);
        }

        public static bool CanUnpack(DragEventArgs dragEventArgs)
        {
            return dragEventArgs != null && CanUnpack(dragEventArgs.Data);
        }
    }
}
