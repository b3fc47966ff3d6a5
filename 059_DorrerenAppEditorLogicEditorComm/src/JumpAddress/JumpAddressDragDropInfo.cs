using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.JumpAddress
{
    /// <summary>
    /// use that class when drag and drop an jump address over the logiceditor (symbol toolbox -> page)
    /// this class is also used for registering the drop in the editorview
    /// </summary>
    public sealed class JumpAddressDragDropInfo
    {
        private Point _position;
        /// <summary>
        /// -1 until a page number is assigned.
        /// </summary>
        private int _pageNumber = -1;
        private JumpAddressInformation _jumpAddressInfo;
        /// <summary>
        /// Null while no size for the placed address is known.
        /// </summary>
        private Size? _sizeOfPlacedAddress;

        /// <summary>
        /// Mutable drag state; the drop side reads it back to register the drop in the editor view.
        /// </summary>
        public Point Position
        {
            get { return this._position; }
            set { this._position = value; }
        }

        public int PageNumber
        {
            get { return this._pageNumber; }
            set { this._pageNumber = value; }
        }

        public JumpAddressInformation JumpAddressInfo
        {
            get { return this._jumpAddressInfo; }
            set { this._jumpAddressInfo = value; }
        }

        public Size? SizeOfPlacedAddress
        {
            get { return this._sizeOfPlacedAddress; }
            set { this._sizeOfPlacedAddress = value; }
        }
    }
}
