/*
 * Holds a horizontal line segment as rectangle coordinates whose upper and lower y are the same,
 * with the x-range normalized so the left end never exceeds the right.
 */
using lib.SD.LineAlgorithm.Contracts;

namespace lib.SD.LineAlgorithm.Data
{
    class HorizontalLineKoordinates : IRectangleKoordinates
    {
        private readonly int _leftXPos;
        private readonly int _rightXPos;
        private readonly int _yPos;

        public HorizontalLineKoordinates(int xPos, int yPos, int length)
        {
            _yPos = yPos;
            // A negative length runs leftward from xPos, e.g. xPos 10 and length -4 give left 6
            // and right 10.
            if (length >= 0)
            {
                _leftXPos = xPos;
                _rightXPos = xPos + length;
            }
            else
            {
                _leftXPos = xPos + length;
                _rightXPos = xPos;
            }
        }

        public int LeftXPos
        {
            get { return _leftXPos; }
        }

        public int RightXPos
        {
            get { return _rightXPos; }
        }

        /// <summary>
        /// Upper and lower both return the single y, so the rectangle has zero height.
        /// </summary>
        public int UpperYPos
        {
            get { return _yPos; }
        }

        public int LowerYPos
        {
            get { return _yPos; }
        }
    }
}
