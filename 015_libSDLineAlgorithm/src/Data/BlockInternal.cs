using System.Diagnostics;
using System.Text;
using lib.SD.LineAlgorithm.Contracts;
using lib.SD.LineAlgorithm.HelpLines;

namespace lib.SD.LineAlgorithm.Data
{
    /// <summary>
    /// Internal representation of a block, used for the route calculation
    /// </summary>
    class BlockInternal
    {
        private int _topAvoidDistance;
        private int _downAvoidDistance;
        private int _rightAvoidDistance;
        private int _leftAvoidDistance;
        private int _top;
        private int _lower;
        private int _right;
        private int _left;

        /// <summary>
        /// Help lines are assigned only through the setters and stay null until set; the getters
        /// return them without a check.
        /// </summary>
        private IHelpLine _itsLeftHelpLine;
        private IHelpLine _itsRightHelpLine;
        private IHelpLine _itsUpperHelpLine;
        private IHelpLine _itsLowerHelpLine;

        /// <summary>
        /// Updates the fields according to the given block
        /// </summary>
        /// <param name="blockExternal">For the route calculation block relevant informations</param>
        /// <param name="calculationType">Calculation type of the algorithm (e.g. for the logic editor) </param>
        /// <param name="areaWidth">Width of the area, used for the topological view</param>
        public void UpdateFields(IBlockForLineAlg blockExternal, LogicLineCalculationTypeEnum calculationType,
            int areaWidth)
        {
            // Bounds and avoid distances are read once per update; all eight fields are
            // overwritten, so a block instance can be reused across calculations.
            var blockExternalBounds = blockExternal.GetBounds();
            var avoidDistance = blockExternal.GetAvoidDistance();

            // Any calculation type other than the two handled ones aborts line calculation with an
            // exception, leaving the fields with their previous values.
            switch (calculationType)
            {
                case LogicLineCalculationTypeEnum.ForTheLogicEditor:
                    // Logic editor keeps the external orientation unchanged; right and lower edges
                    // are derived from width and height, so both are exclusive-style bounds at
                    // left + width and top + height.
                    _left = blockExternalBounds.Left;
                    _top = blockExternalBounds.Top;
                    _lower = _top + blockExternalBounds.Height;
                    _right = _left + blockExternalBounds.Width;

                    _topAvoidDistance = avoidDistance.Top;
                    _downAvoidDistance = avoidDistance.Bottom;
                    _rightAvoidDistance = avoidDistance.Right;
                    _leftAvoidDistance = avoidDistance.Left;
                    break;
                case LogicLineCalculationTypeEnum.ForTheTopologicalView:
                    // Topological view rotates the layout: external Top measured from the right
                    // edge of the area becomes the internal right edge. Example: areaWidth 1000,
                    // Top 100, Height 40 gives _right 900 and _left 860.
                    _right = areaWidth - blockExternalBounds.Top;
                    _left = _right - blockExternalBounds.Height;
                    // The debug check expects areaWidth to exceed Top + Height, so that the
                    // rotated block stays right of x = 0.
                    Debug.Assert(_left > 0);
                    // External Left becomes the internal top, and the external width becomes the
                    // internal vertical extent.
                    _top = blockExternalBounds.Left;
                    _lower = _top + blockExternalBounds.Width;

                    // Margins rotate with the bounds: external left and right margins become
                    // internal top and bottom, and external top becomes internal right.
                    _topAvoidDistance = avoidDistance.Left;
                    _downAvoidDistance = avoidDistance.Right;
                    _rightAvoidDistance = avoidDistance.Top;
                    // External bottom margin becomes the internal left margin, completing the
                    // rotation of the four margins.
                    _leftAvoidDistance = avoidDistance.Bottom;
                    break;
                default:
                    throw new CouldNotCalculateLinesException(
                    "Unconsidered calculationType at Block generation: " + calculationType);
            }
        }

        /// <summary>
        /// Returns the x-coordinate of the upper left corner
        /// </summary>
        public int GetXcoordinateOfUpperLeftCorner()
        {
            return _left;
        }

        /// <summary>
        /// Returns the y-coordinate of the upper left corner
        /// </summary>
        public int GetYcoordinateOfUpperLeftCorner()
        {
            return _top;
        }

        /// <summary>
        /// Returns the y-coordinate of the lower right corner
        /// </summary>
        public int GetYcoordinateOfLowerRightCorner()
        {
            return _lower;
        }

        /// <summary>
        /// Returns the x-coordinate of the lower right corner
        /// </summary>
        public int GetXcoordinateOfLowerRightCorner()
        {
            return _right;
        }

        /// <summary>
        /// Returns the left helpline
        /// </summary>
        public IHelpLine GetLeftHelpLine()
        {
            return _itsLeftHelpLine;
        }

        /// <summary>
        /// Returns the right helpline
        /// </summary>
        public IHelpLine GetRightHelpLine()
        {
            return _itsRightHelpLine;
        }

        /// <summary>
        /// Returns the secified vertical helpline
        /// </summary>
        /// <param name="isLeft">If true the left helpline will be returned, otherwise the right line</param>
        public IHelpLine GetVerticalHelpLine(bool isLeft)
        {
            if (isLeft)
            {
                return _itsLeftHelpLine;
            }
            else
            {
                return _itsRightHelpLine;
            }
        }

        /// <summary>
        /// Returns the upper helpline
        /// </summary>
        public IHelpLine GetUpperHelpLine()
        {
            return _itsUpperHelpLine;
        }

        /// <summary>
        /// Returns the lower helpline
        /// </summary>
        public IHelpLine GetLowerHelpLine()
        {
            return _itsLowerHelpLine;
        }

        /// <summary>
        /// Sets the left helpline
        /// </summary>
        /// <param name="leftHelpLine">Left helpline</param>
        public void SetLeftHelpLine(IHelpLine leftHelpLine)
        {
            _itsLeftHelpLine = leftHelpLine;
        }

        /// <summary>
        /// Sets the right helpline
        /// </summary>
        /// <param name="rightHelpLine">Right helpline</param>
        public void SetRightHelpLine(IHelpLine rightHelpLine)
        {
            _itsRightHelpLine = rightHelpLine;
        }

        /// <summary>
        /// Sets the upper helpline
        /// </summary>
        /// <param name="upperHelpLine">Upper helpline</param>
        public void SetUpperHelpLine(IHelpLine upperHelpLine)
        {
            _itsUpperHelpLine = upperHelpLine;
        }

        /// <summary>
        /// Sets the lower helpline
        /// </summary>
        /// <param name="lowerHelpLine">Lower helpline</param>
        public void SetLowerHelpLine(IHelpLine lowerHelpLine)
        {
            _itsLowerHelpLine = lowerHelpLine;
        }

        /// <summary>
        /// Format is (left/top:right/lower) in internal, possibly rotated, coordinates, not in the
        /// external coordinates.
        /// </summary>
        public override string ToString()
        {
            var printString = new StringBuilder();
            printString.Append("(").Append(_left).Append("/").Append(_top).Append(":").Append(_right).
                Append("/").Append(_lower).Append(")    ");
            return printString.ToString();
        }

        /// <summary>
        /// Returns the relevant part from the AvoidDistance (top)
        /// </summary>
        public int GetTopAvoidDistance()
        {
            return _topAvoidDistance;
        }

        /// <summary>
        /// Returns the relevant part from the AvoidDistance (down)
        /// </summary>
        public int GetDownAvoidDistance()
        {
            return _downAvoidDistance;
        }

        /// <summary>
        /// Returns the relevant part from the AvoidDistance (left)
        /// </summary>
        public int GetLeftAvoidDistance()
        {
            return _leftAvoidDistance;
        }

        /// <summary>
        /// Returns the relevant part from the AvoidDistance (right)
        /// </summary>
        public int GetRightAvoidDistance()
        {
            return _rightAvoidDistance;
        }
    }

}
