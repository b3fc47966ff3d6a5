/*
 * Records the force setting for one process image bit: its location numbers, its id and offset,
 * and its force mode.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.ProcessImage
{
    public class ForcedImageBit : IForcedImageBit
    {
        private int _pobNumber;
        private int _inOutNumber;
        private int _id;
        private int _offset;
        private ForceModeStates.ForceState _forceMode;

        /// <summary>
        /// Every number starts at -1, so an unset field can be told apart from a real 0. The mode
        /// starts as NotForced, so a fresh instance forces nothing.
        /// </summary>
        public ForcedImageBit()
        {
            _pobNumber = -1;
            _inOutNumber = -1;
            _id = -1;
            _offset = -1;
            _forceMode = ForceModeStates.ForceState.NotForced;
        }
        
        public int PobNumber
        {
            get { return _pobNumber; }
            set { _pobNumber = value; }
        }

        public int InOutNumber
        {
            get { return _inOutNumber; }
            set { _inOutNumber = value; }
        }

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public int Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        /// <summary>
        /// Uses the ForceState enum, the same type as ProcessImageBit.ForceState.
        /// </summary>
        public ForceModeStates.ForceState ForceMode
        {
            get { return _forceMode; }
            set { _forceMode = value; }
        }
    }
}
