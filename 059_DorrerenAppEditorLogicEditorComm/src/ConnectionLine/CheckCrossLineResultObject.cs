/*
 * Holds a pitch and an X position as public integers that callers set after construction.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine
{
    public class CheckCrossLineResultObject
    {
        #region fields

        public int PitchX;
        public int XPos;

        #endregion

        #region Constructors

        public CheckCrossLineResultObject()
        {
        }

        #endregion

    }
}
