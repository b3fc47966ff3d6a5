/*
 * Plain holder for one logic element's identifier, name, kind flags, position and number; each
 * property just reads or writes its backing field.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public class LogicElementInfo
    {
        /// <summary>
        /// Fields start as null, 0 or false. Setters store any value unchecked, so several kind
        /// flags may be true at once and names may stay null.
        /// </summary>
        private string _ElementIdentifier;
        private int _xPos;
        private int _yPos;
        private int _number;
        private string _ElementName;
        private bool _isFunctionBlock;
        private bool _isInput;
        private bool _isJumpAddress;

        public string ElementIdentifier
        {
            get { return (_ElementIdentifier); }
            set { _ElementIdentifier = value; }
        }

        public string ElementName
        {
            get { return (_ElementName); }
            set { _ElementName = value; }
        }

        public bool IsFunctionBlock
        {
            get { return (_isFunctionBlock); }
            set { _isFunctionBlock = value; }
        }

        public bool IsInput
        {
            get { return (_isInput); }
            set { _isInput = value; }
        }

        public bool IsJumpAddress
        {
            get { return (_isJumpAddress); }
            set { _isJumpAddress = value; }
        }

        /// <summary>
        /// XPos and YPos are stored as plain integers; no unit or origin is applied here.
        /// </summary>
        public int XPos
        {
            get { return (_xPos); }
            set { _xPos = value; }
        }

        public int YPos
        {
            get { return (_yPos); }
            set { _yPos = value; }
        }

        public int Number
        {
            get { return (_number); }
            set { _number = value; }
        }
    }
}
