/*
 * Carries a custom function block tree description through WinForms drag and drop. The sender
 * wraps the description in this object and places it in the data object under Format. A drop
 * target then calls CanUnpack and Unpack to get it back.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    using System.Windows.Forms;

    public sealed class CustomFunctionBlockDragDropFormat
    {
        public static string Format
        {
            // The key is the full type name, so moving or renaming the class changes the key for
            // sender and receiver together.
            get { return typeof(CustomFunctionBlockDragDropFormat).FullName; }
        }

        private readonly ICustomFunctionBlockTreeInfo _functionBlockTreeInfo;

        /// <summary>
        /// Gets the custom function block description of the dragged custom function block.
        /// </summary>
        public ICustomFunctionBlockTreeInfo FunctionBlockTreeInfo
        {
            get { return _functionBlockTreeInfo; }
        }

        public CustomFunctionBlockDragDropFormat(ICustomFunctionBlockTreeInfo element, object source)
        {
            // A null description is rejected, and the source argument is not stored.
            if (element == null)
            {
                throw new System.ArgumentNullException("custom function block description");
            }
            _functionBlockTreeInfo = element;
        }

        public static CustomFunctionBlockDragDropFormat Unpack(IDataObject data)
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

            // The cast throws InvalidCastException if an object of another type was stored under
            // this key.
            return (CustomFunctionBlockDragDropFormat)dat;
        }

        public static CustomFunctionBlockDragDropFormat Unpack(DragEventArgs dragEventArgs)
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
        /// Null event args give false, just as Unpack gives null for them.
        /// </summary>
        public static bool CanUnpack(DragEventArgs dragEventArgs)
        {
            return dragEventArgs != null && CanUnpack(dragEventArgs.Data);
        }
    }
}
