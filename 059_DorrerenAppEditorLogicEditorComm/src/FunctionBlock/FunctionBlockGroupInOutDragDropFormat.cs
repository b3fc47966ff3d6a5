/*
 * Wraps a function block group in/out element for WinForms drag and drop, keyed by this class's
 * full type name. Drop handlers test with CanUnpack and extract with Unpack. Both give false or
 * null when the argument is null or the key is absent.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    using System.Windows.Forms;

    public sealed class FunctionBlockGroupInOutDragDropFormat
    {
        public static string Format
        {
            get { return typeof(FunctionBlockGroupInOutDragDropFormat).FullName; }
        }

        private readonly IFunctionBlockGroupInOut _inOut;

        /// <summary>
        /// Gets description of the dragged element.
        /// </summary>
        public IFunctionBlockGroupInOut InOut
        {
            get { return _inOut; }
        }

        public FunctionBlockGroupInOutDragDropFormat(IFunctionBlockGroupInOut element, object source)
        {
            // Construction fails with ArgumentNullException for a null element, so InOut is never
            // null on an instance built by this constructor.
            if (element == null)
            {
                throw new System.ArgumentNullException("function block group in out");
            }
            _inOut = element;
        }

        public static FunctionBlockGroupInOutDragDropFormat Unpack(IDataObject data)
        {
            if (data == null)
            {
                return null;
            }

            object dat = data.GetData(Format);
            if (dat == null)
            {
                return null;
            }

            // If a non-null object of any other type is stored under the same key, this cast
            // throws.
            return (FunctionBlockGroupInOutDragDropFormat)dat;
        }

        public static FunctionBlockGroupInOutDragDropFormat Unpack(DragEventArgs dragEventArgs)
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

        /// <summary>
        /// The short-circuit means Data is read only when the args exist.
        /// </summary>
        public static bool CanUnpack(DragEventArgs dragEventArgs)
        {
            return dragEventArgs != null && CanUnpack(dragEventArgs.Data);
        }
    }
}
