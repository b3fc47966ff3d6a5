/*
 * Mutable record of a pin's position, integer type and connection flag, with defaults 0, 0, 0 and
 * false; setters store values unchecked.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public class LogicFBPin
    {
        private int _xPos;
        private int _yPos;
        private int _type;
        private bool _connected;

        public int XPos
        {
            get { return _xPos; }
            set { _xPos = value; }
        }

        public int YPos
        {
            get { return _yPos; }
            set { _yPos = value; }
        }

        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Connected is set by callers; nothing here computes it.
        /// </summary>
        public bool Connected
        {
            get { return _connected; }
            set { _connected = value; }
        }
    }
}
