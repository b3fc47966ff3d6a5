/*
 * Base for sub help lines that cover an inclusive range of array coordinates, starting as 0 to
 * int.MaxValue. Subclasses narrow the range and manage their own sources, while the shared methods
 * test coordinates and intervals against it.
 */
using System;

namespace lib.SD.LineAlgorithm.HelpLines {
    abstract class SubHelpLineCommon : ISubHelpLine {
        protected SubHelpLineCommon() {
            LowerArrayRange = 0;
            UpperArrayRange = int.MaxValue;
        }

        public int LowerArrayRange { get; protected set; }
        public int UpperArrayRange { get; protected set; }

        private int _maxRelPos = 0;
        public int MaxRelPos { get { return _maxRelPos;} }
        
        public abstract bool SplitRespAdaptRange(int lowerBlockArrayCoordinate, int higherBlockArrayCoordinate, out ISubHelpLine newlyGeneratedSubLine);
        public bool CoordinateExists(int arrayCoordinate) {
            return arrayCoordinate >= LowerArrayRange && arrayCoordinate <= UpperArrayRange;
        }

        /// <summary>
        /// True only when the whole interval lies inside the range, with both bounds inclusive.
        /// </summary>
        public bool LineIsCovered(int lowerArrayCoordinate, int higherArrayCoordinate) {
            System.Diagnostics.Debug.Assert(lowerArrayCoordinate <= higherArrayCoordinate);
            return lowerArrayCoordinate >= LowerArrayRange && higherArrayCoordinate <= UpperArrayRange;
        }

        public int GetOutermostArrayCoordinate(bool inHigherDirection) {
            if (inHigherDirection) {
                return UpperArrayRange;
            }

            return LowerArrayRange;
        }

        public abstract bool ContainsSource(IHelpLine sourceCoordinate);
        /// <summary>
        /// Can only lower the upper bound, never raise it: a range up to 10 given 20 keeps 10.
        /// </summary>
        public void SetMaxArrayCoordinate(int maxArrayCoordinateForSubLines) {
            UpperArrayRange = Math.Min(UpperArrayRange, maxArrayCoordinateForSubLines);
        }

        public abstract void AddSource(IHelpLine lowerLineSource, IHelpLine upperLineSource);
    }
}
