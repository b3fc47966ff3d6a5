/*
 * Wraps a list of jump-address descriptions as a drag-and-drop payload, keyed by the class's full
 * type name. A sender puts an instance into an IDataObject under Format. A receiver calls
 * CanUnpack to test for it and Unpack to get it back. The DragEventArgs overloads forward to the
 * IDataObject ones.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.Common.JumpAddress
{
    /// <summary>
    /// this is the only known class for the drag and drop format, use this format for drag / drop of the jump address
    /// </summary>
    public sealed class JumpAddressDragDropFormat
    {
        private readonly IList<JumpAddressInformation> _jumpAddressInformationList;

        public static JumpAddressEnum SourceJumpAddress
        {
            get { return JumpAddressEnum.Source; }
        }

        public static JumpAddressEnum DestinationJumpAddress
        {
            get { return JumpAddressEnum.Destination; }
        }

        public static string Format
        {
            // The full type name serves as the data-format key, so sender and receiver agree on it
            // without a shared constant.
            get { return typeof(JumpAddressDragDropFormat).FullName; }
        }

        public IList<JumpAddressInformation> JumpAddressInfo
        {
            get { return this._jumpAddressInformationList; }
        }

        public JumpAddressDragDropFormat(IList<JumpAddressInformation> jumpAddressInformationList, object source)
        {
            this._jumpAddressInformationList = jumpAddressInformationList;
        }

        // IDataObject
        public static JumpAddressDragDropFormat Unpack(IDataObject data)
        {
            // Returns null for null data or when nothing is stored under Format. Anything else
            // stored under that key is cast, and a different type would throw
            // InvalidCastException.
            if (data == null)
            {
                return null;
            }

            object formatObject = data.GetData(JumpAddressDragDropFormat.Format);
            if (formatObject == null)
            {
                return null;
            }

            return (JumpAddressDragDropFormat)formatObject;
        }

        // DragEventArgs
        public static JumpAddressDragDropFormat Unpack(DragEventArgs dragEventArgs)
        {
            if (dragEventArgs != null)
            {
                return Unpack(dragEventArgs.Data);

            }
            return null;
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
            if (dragEventArgs == null)
            {
                return false;
            }

            return CanUnpack(dragEventArgs.Data);
        }
    }
}
