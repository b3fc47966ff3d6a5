/*
 * Holds an immutable pair of jump-address kind and name; instances are the list items carried by
 * JumpAddressDragDropFormat.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.JumpAddress
{
    /// <summary>
    /// only use this class for drag and drop format in JumpAddressDragDropFormat
    /// </summary>
    public sealed class JumpAddressInformation
    {
        private readonly JumpAddressEnum _jumpAddressType;
        private readonly string _jumpAddressName;

        /// <summary>
        /// Neither argument is checked, so a null name is stored as given.
        /// </summary>
        public JumpAddressInformation(JumpAddressEnum jumpAddressType, string jumpAddressName)
        {
            this._jumpAddressType = jumpAddressType;
            this._jumpAddressName = jumpAddressName;
        }

        public JumpAddressEnum JumpAddressType
        {
            get { return this._jumpAddressType; }
        }

        public string JumpAddressName
        {
            get { return this._jumpAddressName; }
        }
    }
}
