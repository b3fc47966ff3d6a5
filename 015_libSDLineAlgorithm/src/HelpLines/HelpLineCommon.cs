/*
 * Base for help lines, which are integer coordinates with a direction of low, both or high,
 * ordered by coordinate and then direction. Each line holds sub help lines that are split and
 * queried through the array coordinates of other help lines. A subclass only chooses the kind of
 * sub line built on the first AddSource call. The expected order is AddSource, then
 * SetArrayCoordinate while one sub line exists, then Blocks calls that may add sub lines, followed
 * by CoordinateExists, LineIsCovered and GetSubHelpLine queries.
 * SetMaximalDistanceBeforeNeighbourOptimisation stores a reachable coordinate range that the two
 * getters return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lib.SD.LineAlgorithm.Helper;
using System.Diagnostics;

namespace lib.SD.LineAlgorithm.HelpLines
{
    abstract class HelpLineCommon : IHelpLine
    {
        /// <summary>
        /// Kept far below one coordinate unit, so the direction never reorders lines that have
        /// different integer coordinates.
        /// </summary>
        private const double DirektionShiftConstant = 0.01f;


        #region fields
        /// <summary>
        /// Index used by other lines' sub lines to express ranges; it is meaningful only after
        /// SetArrayCoordinate.
        /// </summary>
        private int _itsArrayCoordinate;
        /// <summary>
        /// Null until the first AddSource call, so the methods that enumerate it require AddSource
        /// first.
        /// </summary>
        private List<ISubHelpLine> _itsSubHelpLines;
        private double _maxHigherCoordinateBeforeNeighbourOptimisation;
        private double _minLowerCoordinateBeforeNeighbourOptimisation;
        #endregion fields

        public int Coordinate { get; private set; }
        public EHelpLineDirectionType Direction { get; private set; }

        protected abstract ISubHelpLine CreateNewSubHelpLine(IHelpLine lowerLineSource, IHelpLine upperLineSource);

        public void AddSource(IHelpLine lowerLineSource, IHelpLine upperLineSource)
        {
            // The first source creates the single sub line; later sources are merged into it,
            // which is valid only before Blocks has split it.
            if (_itsSubHelpLines == null)
            {
                _itsSubHelpLines = new List<ISubHelpLine>();
                _itsSubHelpLines.Add(this.CreateNewSubHelpLine(lowerLineSource, upperLineSource));

            }
            else
            {
                Debug.Assert(_itsSubHelpLines.Count == 1);
                _itsSubHelpLines[0].AddSource(lowerLineSource, upperLineSource);
            }
        }

        protected HelpLineCommon(EHelpLineDirectionType direction, int coordinate)
        {
            Direction = direction;
            this.Coordinate = coordinate;
        }
        /// <summary>
        /// used as offset wich is used in writeback
        /// </summary>
        public int DirectionAsValue
        {
            get
            {
                Debug.Assert((int)EHelpLineDirectionType.low >= 0 && (int)EHelpLineDirectionType.low <= 2);
                Debug.Assert((int)EHelpLineDirectionType.high >= 0 && (int)EHelpLineDirectionType.high <= 2);
                Debug.Assert((int)EHelpLineDirectionType.both >= 0 && (int)EHelpLineDirectionType.both <= 2);
                // Maps the directions, valued 0 to 2, to offsets -1 (low), 0 (both) and 1 (high).
                return ((int)this.Direction - 1);
            }
        }

        /// <summary>
        /// helpline order implementation:
        /// First position, secondary direction
        /// </summary>
        /// <param name="helpLineTwo"></param>
        public int Compare(IHelpLine helpLineTwo)
        {
            Debug.Assert(helpLineTwo != null);
            if (this.Coordinate == helpLineTwo.Coordinate)
            {
                // At equal coordinates lines are ordered low, then both, then high, which relies
                // on these enum values.
                Debug.Assert((int)EHelpLineDirectionType.high > (int)EHelpLineDirectionType.both
                    && (int)EHelpLineDirectionType.both > (int)EHelpLineDirectionType.low);
                // Example: both lines at coordinate 5, this high and the other low, gives a
                // positive result.
                return (int)this.Direction - (int)helpLineTwo.Direction;
            }
            else
            {
                return this.Coordinate - helpLineTwo.Coordinate;
            }
        }

        public override int GetHashCode()
        {
            // Uses the coordinate alone, so lines equal under Compare share a hash, and lines
            // differing only in direction collide but stay unequal.
            return this.Coordinate;
        }

        public override bool Equals(Object obj)
        {
            return Compare(obj as IHelpLine) == 0;
        }
        /// <summary>
        /// Posititon to compare adjacent loglines.
        /// Addidate the direciton
        /// </summary>
        public double GetPosInklDirektionShift()
        {
            // Example: coordinate 40 gives about 39.99 for low, 40 for both and about 40.01 for
            // high.
            return this.Coordinate + this.DirectionAsValue * DirektionShiftConstant;
        }

        public int GetPos()
        {
            return this.Coordinate;
        }

        public int GetItsArrayCoordinate()
        {
            return _itsArrayCoordinate;
        }

        public void SetArrayCoordinate(int itsArrayCoordinate, int maxArrayCoordinateForSubLines)
        {
            _itsArrayCoordinate = itsArrayCoordinate;
            // Requires exactly one sub line, so it must run after AddSource and before Blocks adds
            // more.
            Debug.Assert(_itsSubHelpLines.Count == 1);
            _itsSubHelpLines[0].SetMaxArrayCoordinate(maxArrayCoordinateForSubLines);
        }



        public void Blocks(IHelpLine lowerBlockHelpLine, IHelpLine higherBlockHelpLine)
        {
            Debug.Assert(_itsSubHelpLines != null);
            ISubHelpLine newSubLine = null;
            // Stops at the first sub line that reports success. The sub line it returned is added
            // after the loop, because adding to the list while enumerating it would throw.
            foreach (var subLine in _itsSubHelpLines)
            {
                if (subLine.SplitRespAdaptRange(lowerBlockHelpLine.GetItsArrayCoordinate(), higherBlockHelpLine.GetItsArrayCoordinate(), out newSubLine))
                {
                    break;
                }
            }
            if (newSubLine != null)
            {
                _itsSubHelpLines.Add(newSubLine);
            }
        }

        public bool CoordinateExists(IHelpLine helpLineForCoordinate)
        {
            return _itsSubHelpLines.Any(subLine => subLine.CoordinateExists(helpLineForCoordinate.GetItsArrayCoordinate()));
        }

        public bool LineIsCovered(IHelpLine lowerHelpLine, IHelpLine higherhelpLine)
        {
            Debug.Assert(lowerHelpLine.GetItsArrayCoordinate() <= higherhelpLine.GetItsArrayCoordinate());
            return _itsSubHelpLines.Any(subLine => subLine.LineIsCovered(lowerHelpLine.GetItsArrayCoordinate(), higherhelpLine.GetItsArrayCoordinate()));
        }

        public ISubHelpLine GetSubHelpLine(IHelpLine uniquePortLineSource)
        {
            // Valid only for a both-direction line queried with a one-sided source; returns the
            // first sub line holding that source, or null if none does.
            Debug.Assert(this.Direction == EHelpLineDirectionType.both
                && uniquePortLineSource.Direction != EHelpLineDirectionType.both);
            foreach (var subLine in _itsSubHelpLines)
            {
                if (subLine.ContainsSource(uniquePortLineSource))
                {
                    return subLine;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the live list, so a caller's changes reach this line.
        /// </summary>
        public IEnumerable<ISubHelpLine> GetSubHelpLines()
        {
            return _itsSubHelpLines;
        }

        public void AddSubHelpLines(IEnumerable<ISubHelpLine> newSubHelpLines)
        {
            _itsSubHelpLines.AddRange(newSubHelpLines);
        }

        public void SetMaximalDistanceBeforeNeighbourOptimisation(int maxRelPos, DrawParameterContainer drawParameters)
        {
            switch (this.Direction)
            {
                // Example with coordinate 100, MoveDistance 5, Factor 2 and maxRelPos 2: low
                // stores higher 100 and lower 107, high stores higher 111 and lower 100.
                case EHelpLineDirectionType.low: // portshift by dir
                    _maxHigherCoordinateBeforeNeighbourOptimisation = this.Coordinate;
                    _minLowerCoordinateBeforeNeighbourOptimisation = this.Coordinate + drawParameters.MoveDistance + drawParameters.Factor * (maxRelPos - 1);
                    break;
                case EHelpLineDirectionType.high:
                    _maxHigherCoordinateBeforeNeighbourOptimisation = this.Coordinate + drawParameters.MoveDistance + drawParameters.Factor * (maxRelPos + 1);
                    _minLowerCoordinateBeforeNeighbourOptimisation = this.Coordinate;
                    break;
                case EHelpLineDirectionType.both:
                    // A both-direction line with no relative positions keeps its own coordinate
                    // for both values; otherwise only 2 or 4 are expected.
                    if (maxRelPos == 0)
                    {
                        _maxHigherCoordinateBeforeNeighbourOptimisation = this.Coordinate;
                        _minLowerCoordinateBeforeNeighbourOptimisation = this.Coordinate;
                    }
                    else
                    {
                        Debug.Assert(maxRelPos == 4 || maxRelPos == 2);
                        _maxHigherCoordinateBeforeNeighbourOptimisation = this.Coordinate + drawParameters.MoveDistance + drawParameters.Factor * (maxRelPos + 1);
                        _minLowerCoordinateBeforeNeighbourOptimisation = this.Coordinate + drawParameters.MoveDistance + drawParameters.Factor * 1;
                    }
                    break;
                default:
                    Debug.Assert(false);
                    break;
            }
        }

        public double GetLowerReachableCoordinate()
        {
            return _minLowerCoordinateBeforeNeighbourOptimisation;
        }

        public double GetHigherReachableCoordinate()
        {
            return _maxHigherCoordinateBeforeNeighbourOptimisation;
        }

        public override string ToString()
        {
            return "Cordinate: " + Coordinate + " [" + GetItsArrayCoordinate() + "]" + Direction.ToString();
        }
    }
}
