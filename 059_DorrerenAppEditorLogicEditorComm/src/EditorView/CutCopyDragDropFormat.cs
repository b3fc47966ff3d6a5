/*
 * Wraps a CutCopyDragDropInfo so it can travel through a Windows Forms data object during cut,
 * copy, paste or drag and drop, keyed by this class's full type name. The static CanUnpack and
 * Unpack overloads let a paste or drop target test for the wrapper and recover it, and the
 * DragEventArgs overloads forward to the IDataObject ones.
 */
using System;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.Common.EditorView
{
    /// <summary>
    /// Provides the needed information between cut  paste operation
    /// </summary>
    public sealed class CutCopyDragDropFormat
    {
        private readonly CutCopyDragDropInfo _ccInfo;

        /// <summary>
        /// Key that CanUnpack and Unpack look up, so data must be placed in the data object under
        /// this same name to be found.
        /// </summary>
        public static string Format { get { return typeof(CutCopyDragDropFormat).FullName; } }

        public CutCopyDragDropFormat(CutCopyDragDropInfo ccInfo, object source)
        {
            if (ccInfo == null)
                throw new ArgumentNullException("CutCopyDragDropFormat: no type defined");

            _ccInfo = ccInfo;
        }

        public static CutCopyDragDropFormat Unpack(IDataObject data)
        {
            if (data == null)
                return null;

            object obj = data.GetData(Format);
            if (obj == null)
                return null;

            // If a non-null object of another type sits under this key, the cast throws
            // InvalidCastException.
            return (CutCopyDragDropFormat)obj;
        }

        public static CutCopyDragDropFormat Unpack(DragEventArgs dragEventArgs)
        {
            if (dragEventArgs != null)
                return Unpack(dragEventArgs.Data);

            return null;
        }

        public static bool CanUnpack(IDataObject data)
        {
            if (data == null)
                return false;

            return data.GetDataPresent(Format);
        }

        public static bool CanUnpack(DragEventArgs dragEventArgs)
        {
            if (dragEventArgs == null)
                return false;

            return CanUnpack(dragEventArgs.Data);
        }

        public CutCopyDragDropInfo CcInfo { get { return _ccInfo; } }
    }
}
