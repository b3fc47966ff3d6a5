/*
 * Sub help line that keeps the source help lines lying in its range and gives way to blocked
 * intervals. SplitRespAdaptRange trims the range from either end or cuts it in two. When it cuts,
 * the sources above the cut go to a new instance built with the private constructor, so each
 * instance holds only the sources inside its own range.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace lib.SD.LineAlgorithm.HelpLines {
    class SubHelpLineForNonOverlapping : SubHelpLineCommon {
        private List<IHelpLine> _sourceCoordinates;

        internal SubHelpLineForNonOverlapping(IHelpLine lineSource) {
            this._sourceCoordinates = new List<IHelpLine>();
            this.AddSource(lineSource);
        }

        private void AddSource(IHelpLine lineSource) {
            _sourceCoordinates.Add(lineSource);
        }

        /// <summary>
        /// Takes ownership of the given list rather than copying it; in debug builds it checks that
        /// each source lies inside the new range.
        /// </summary>
        private SubHelpLineForNonOverlapping(int lowerArrayRange, int higherArrayRange, List<IHelpLine> sourceCoordinates) {
            Debug.Assert(lowerArrayRange <= higherArrayRange);
            LowerArrayRange = lowerArrayRange;
            UpperArrayRange = higherArrayRange;
            _sourceCoordinates = sourceCoordinates;
            DebugAssertSourceCoordinatesAreInsideRange();
        }

        [Conditional("DEBUG")]
        private void DebugAssertSourceCoordinatesAreInsideRange() {
            foreach (IHelpLine helpLine in _sourceCoordinates) {
                Debug.Assert(helpLine.GetItsArrayCoordinate() >= LowerArrayRange &&
                             helpLine.GetItsArrayCoordinate() <= UpperArrayRange);
            }
        }

        public override void AddSource(IHelpLine lowerLineSource, IHelpLine upperLineSource) {
            AddSource(lowerLineSource);
        }

        /// <summary>
        /// Returns false and changes nothing when the block only touches or misses the range, for
        /// example range 0 to 10 with block 10 to 15. Otherwise it returns true. Block -5 to 4
        /// raises the lower bound to 4, and block 7 to 20 lowers the upper bound to 7. Block 3 to 6
        /// keeps 0 to 3 and returns a new line for 6 to 10 holding the sources at 6 or above.
        /// </summary>
        public override bool SplitRespAdaptRange(int lowerBlockArrayCoordinate, int higherBlockArrayCoordinate, out ISubHelpLine newlyGeneratedSubLine) {
            Debug.Assert(lowerBlockArrayCoordinate < higherBlockArrayCoordinate);
            Debug.Assert(LowerArrayRange <= UpperArrayRange);

            if (UpperArrayRange <= lowerBlockArrayCoordinate || LowerArrayRange >= higherBlockArrayCoordinate) {
                newlyGeneratedSubLine = null;
                return false;
            }

            SubHelpLineForNonOverlapping helpLine;
            int lowerPosOfHigherInterval = Math.Max(higherBlockArrayCoordinate, LowerArrayRange);
            int lowerBlockArrayCoordinateConstrained = Math.Min(lowerBlockArrayCoordinate, UpperArrayRange);
            if (lowerPosOfHigherInterval <= UpperArrayRange) {
                if (lowerBlockArrayCoordinateConstrained >= LowerArrayRange) {
                    List<IHelpLine> laterList =
                        (from sourceHelpLine in _sourceCoordinates where sourceHelpLine.GetItsArrayCoordinate() >= lowerPosOfHigherInterval select sourceHelpLine).ToList();
                    // No new line is made for an upper part without sources.
                    if (laterList.Count > 0) {
                        helpLine = new SubHelpLineForNonOverlapping(lowerPosOfHigherInterval, UpperArrayRange, laterList);
                    }
                    else {
                        helpLine = null;
                    }

                    UpperArrayRange = lowerBlockArrayCoordinateConstrained;
                    Debug.Assert(LowerArrayRange <= UpperArrayRange);
                    // Drops the sources handed to the new line; the assertion expects no source to
                    // lie strictly between the two remaining parts.
                    int numRemoved = _sourceCoordinates.RemoveAll(SourceOutOfRange);
                    Debug.Assert(numRemoved == laterList.Count);

                    // If every source moved up, this instance takes over the upper part instead of
                    // returning a new one. For example, with the only source at 8 it becomes 6 to
                    // 10, and the out value is null.
                    if (_sourceCoordinates.Count <= 0) {
                        Debug.Assert(helpLine != null);
                        LowerArrayRange = helpLine.LowerArrayRange;
                        UpperArrayRange = helpLine.UpperArrayRange;
                        _sourceCoordinates = helpLine._sourceCoordinates;
                        helpLine = null;
                    }
                } else {
                    helpLine = null;
                    LowerArrayRange = lowerPosOfHigherInterval;
                    Debug.Assert(LowerArrayRange <= UpperArrayRange);
                }
            } else {
                Debug.Assert(lowerBlockArrayCoordinateConstrained >= LowerArrayRange);
                helpLine = null;
                UpperArrayRange = lowerBlockArrayCoordinateConstrained;
                Debug.Assert(LowerArrayRange <= UpperArrayRange);
            }
            newlyGeneratedSubLine = helpLine;
            return true;
        }

        public override bool ContainsSource(IHelpLine uniquePortLineSource) {
            return _sourceCoordinates.Contains(uniquePortLineSource);
        }

        private bool SourceOutOfRange(IHelpLine value) {
            return value.GetItsArrayCoordinate() < LowerArrayRange ||
                   value.GetItsArrayCoordinate() > UpperArrayRange;
        }
    }
}
