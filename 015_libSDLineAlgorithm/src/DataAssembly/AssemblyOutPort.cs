/*
 * Groups the connections that leave one out port and routes them as orthogonal polylines through a
 * shared vertical line. A caller sets the comparison position and, on conflicts, lets the
 * DetermineInitial methods set a shift for the out-port segment and per-connection shifts for
 * in-port ends. One of the two WriteBackTheLines methods then computes the vertical line's x
 * position and writes bend points and branch points back to each connection. In the right-book
 * variant, multicast connections may get their own vertical line when both kinds are present.
 * Out-port coordinates are read from the first connection in the collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lib.SD.LineAlgorithm.Contracts;
using lib.SD.LineAlgorithm.HelperCommon;
using lib.SD.LineAlgorithm.HelperAssembly;
using System.Diagnostics;
using System.Windows;
using System.Windows.Media;

namespace lib.SD.LineAlgorithm.DataAssembly
{
    class AssemblyOutPort
    {
        /// <summary>
        /// Every entry shares the same out port, which Add checks under debug, and the comparer
        /// given here fixes the order used by Get(0), First and the loops below.
        /// </summary>
        private OrderedCollection<IConnectionForAssemblyLineAlg> _itsConnections = new OrderedCollection<IConnectionForAssemblyLineAlg>(ComparerViaHorizontalInPortPosition.GetInstance());
        /// <summary>
        /// Vertical offset for the horizontal segment at the out port: 0 means no shift, otherwise
        /// plus or minus the minimal line distance set by DetermineInitialShift.
        /// </summary>
        private double _shiftValue = 0;
        /// <summary>
        /// Must be nonzero before any vertical line coordinate is computed; the sign selects the
        /// formula branch and the magnitude the step count.
        /// </summary>
        private int _inPortComparisonPosition;
        /// <summary>
        /// Created on the first in-port shift; maps a connection to the vertical offset applied at
        /// its in-port end.
        /// </summary>
        private Dictionary<IConnectionForAssemblyLineAlg, double> _shiftValueInPort;

        /// <summary>
        /// The first connection fixes the out port for the whole group, so the collection is never
        /// empty.
        /// </summary>
        public AssemblyOutPort(IConnectionForAssemblyLineAlg connection)
        {
            _itsConnections.Add(connection);
        }

        public void Add(IConnectionForAssemblyLineAlg connection)
        {
            Debug.Assert(_itsConnections.Count > 0);
            Debug.Assert((_itsConnections.Count == 0)
                || CommonStaticFunctions.ForDebugHasSamePortCoordinate(_itsConnections.Get(0).GetItsOutPort(), connection.GetItsOutPort()));
            _itsConnections.Add(connection);
        }

        /// <summary>
        /// Uses only the first connection's in port; a smaller or equal y value at the out port
        /// gives true.
        /// </summary>
        public bool IsAboveOrEqualItsInPortsCoordinate()
        {
            Debug.Assert(_itsConnections.Count > 0);
            return CommonStaticFunctions.GetsItsCoordinate(_itsConnections.Get(0).GetItsOutPort(), false) <= CommonStaticFunctions.GetsItsCoordinate(_itsConnections.Get(0).GetItsInPort(), false);
        }

        public void SetInPortComparisonPosition(int value)
        {
            _inPortComparisonPosition = value;
        }


        /// <summary>
        /// Positive when the first connection's in port lies at a larger x than the out port.
        /// </summary>
        public double GetPortDistance()
        {
            return CommonStaticFunctions.GetsItsCoordinate(_itsConnections.Get(0).GetItsInPort(), true) - CommonStaticFunctions.GetsItsCoordinate(_itsConnections.Get(0).GetItsOutPort(), true);
        }

        public IEnumerable<IConnectionForAssemblyLineAlg> GetItsConnection()
        {
            return _itsConnections;
        }

        public void DetermineInitialShiftAllUpRespDownHaveSameDistance(double yPosConflicting,
            double minimalHorizontalLineDistance,
            AssemblyOutPort outPortOfConflictingInPort)
        {
            // Both positions use a line distance of 1, so only the ordering of the two vertical
            // lines matters; only the port whose line lies further right moves its segment.
            if (this.GetVerticalLineCoordinateAllUpRespDownHaveSameDistance(1) > outPortOfConflictingInPort.GetVerticalLineCoordinateAllUpRespDownHaveSameDistance(1))
            {
                this.DetermineInitialShift(yPosConflicting, minimalHorizontalLineDistance);
            }
        }

        /// <summary>
        /// Moves the out-port segment away from the conflicting y by one full distance, e.g. out y
        /// 100, conflict y 95, distance 10 gives shift +10 and a segment at 110.
        /// </summary>
        private void DetermineInitialShift(double yPosConflicting, double minimalHorizontalLineDistance)
        {
            Debug.Assert(Math.Abs(yPosConflicting - this.GetsItsCoordinate(false)) < minimalHorizontalLineDistance);
            if (yPosConflicting < this.GetsItsCoordinate(false))
            {
                _shiftValue = minimalHorizontalLineDistance;
            }
            else
            {
                _shiftValue = -minimalHorizontalLineDistance;
            }
        }

        public void DetermineInitialinPortShiftAllUpRespDownHaveSameDistance(double minimalHorizontalLineDistance,
            AssemblyOutPort outPortOfConflictingOutPort,
            IConnectionForAssemblyLineAlg connectionOfConflictingInPort)
        {
            // The mirror case of the out-port check: the in-port end is shifted only when the
            // conflicting out port's vertical line lies right of this one.
            if (outPortOfConflictingOutPort.GetVerticalLineCoordinateAllUpRespDownHaveSameDistance(1) > this.GetVerticalLineCoordinateAllUpRespDownHaveSameDistance(1))
            {
                this.DetermineInitialinPortShift(minimalHorizontalLineDistance, outPortOfConflictingOutPort, connectionOfConflictingInPort);
            }
        }

        public void DetermineInitialShiftRightBook(double yPosConflicting,
            double minimalHorizontalLineDistance,
            AssemblyOutPort outPortOfConflictingInPort,
            int numberOfAboveOrEqualOutPort,
            int numberOfBelowOutPort,
            bool bookBackIsRight)
        {
            if (this.GetVerticalLineCoordinateRightBook(1, numberOfAboveOrEqualOutPort, numberOfBelowOutPort, bookBackIsRight) > outPortOfConflictingInPort.GetVerticalLineCoordinateRightBook(1, numberOfAboveOrEqualOutPort, numberOfBelowOutPort, bookBackIsRight))
            {
                this.DetermineInitialShift(yPosConflicting, minimalHorizontalLineDistance);
            }
        }

        public void DetermineInitialinPortShiftRightBook(double minimalHorizontalLineDistance,
            AssemblyOutPort outPortOfConflictingOutPort,
            IConnectionForAssemblyLineAlg connectionOfConflictingInPort,
            int numberOfAboveOrEqualOutPort,
            int numberOfBelowOutPort,
            bool bookBackIsRight)
        {
            if (outPortOfConflictingOutPort.GetVerticalLineCoordinateRightBook(1, numberOfAboveOrEqualOutPort, numberOfBelowOutPort, bookBackIsRight) > this.GetVerticalLineCoordinateRightBook(1, numberOfAboveOrEqualOutPort, numberOfBelowOutPort, bookBackIsRight))
            {
                this.DetermineInitialinPortShift(minimalHorizontalLineDistance, outPortOfConflictingOutPort, connectionOfConflictingInPort);
            }
        }

        /// <summary>
        /// Moves the in-port end of one connection away from the conflicting out port's y, e.g. in
        /// y 100, conflicting out y 104, distance 10 gives -10 and an end at 90.
        /// </summary>
        private void DetermineInitialinPortShift(double minimalHorizontalLineDistance,
            AssemblyOutPort outPortOfConflictingOutPort,
            IConnectionForAssemblyLineAlg connectionOfConflictingInPort)
        {
            Debug.Assert(_itsConnections.Contains(connectionOfConflictingInPort));
            Debug.Assert(_shiftValueInPort == null || !_shiftValueInPort.ContainsKey(connectionOfConflictingInPort));
            var yPosConflicting = CommonStaticFunctions.GetsItsCoordinate(connectionOfConflictingInPort.GetItsInPort(), false);
            Debug.Assert(Math.Abs(yPosConflicting - outPortOfConflictingOutPort.GetsItsCoordinate(false)) < minimalHorizontalLineDistance);
            double shiftValueInPort;
            if (yPosConflicting < outPortOfConflictingOutPort.GetsItsCoordinate(false))
            {
                shiftValueInPort = -minimalHorizontalLineDistance;
            }
            else
            {
                shiftValueInPort = minimalHorizontalLineDistance;
            }
            if (_shiftValueInPort == null)
            {
                _shiftValueInPort = new Dictionary<IConnectionForAssemblyLineAlg, double>();
            }

            // Dictionary.Add throws on a repeated key, so each connection can receive one in-port
            // shift only.
            _shiftValueInPort.Add(connectionOfConflictingInPort, shiftValueInPort);
        }

        public void WriteBackTheLinesAllUpRespDownHaveSameDistance(double lineDistance)
        {
            // The same x serves singlecast and multicast connections, so they share one vertical
            // line here.
            this.WriteBackTheLines(lineDistance, this.GetVerticalLineCoordinateAllUpRespDownHaveSameDistance(lineDistance), this.GetVerticalLineCoordinateAllUpRespDownHaveSameDistance(lineDistance));
        }

        public void WriteBackTheLinesRightBook(double lineDistance, int numberOfAboveOrEqualOutPort, int numberOfBelowOutPort, bool bookBackIsRight)
        {
            var xPosOfVerticalLineSinglecast = GetVerticalLineCoordinateRightBook(lineDistance, numberOfAboveOrEqualOutPort, numberOfBelowOutPort, bookBackIsRight);
            double xPosOfVerticalLineMulticast;
            // With both kinds present, the multicast line is computed with the position moved one
            // step away from zero (2 to 3, -1 to -2), then restored, because later calls read the
            // same field.
            if (this.HasSingleAndMulticastConnections())
            {
                var xxDebug = _inPortComparisonPosition;
                _inPortComparisonPosition += Math.Sign(_inPortComparisonPosition);
                xPosOfVerticalLineMulticast = GetVerticalLineCoordinateRightBook(lineDistance, numberOfAboveOrEqualOutPort, numberOfBelowOutPort, bookBackIsRight);
                _inPortComparisonPosition -= Math.Sign(_inPortComparisonPosition);
                Debug.Assert(xxDebug == _inPortComparisonPosition);
            }
            else
            {
                xPosOfVerticalLineMulticast = xPosOfVerticalLineSinglecast;
            }
            this.WriteBackTheLines(lineDistance, xPosOfVerticalLineSinglecast, xPosOfVerticalLineMulticast);

        }

        /// <summary>
        /// First pass builds each connection's polyline from in port to out port and collects the
        /// junction points and vertical-line end points per kind. The next step trims the outer
        /// junctions, which are plain corners. The final pass hands each connection the branch
        /// points lying within its own vertical span.
        /// </summary>
        private void WriteBackTheLines(double lineDistance, double xPosOfVerticalLineSinglecast, double xPosOfVerticalLineMulticast)
        {
            var port = _itsConnections.Get(0).GetItsOutPort();
            var xPosOfOutPort = CommonStaticFunctions.GetsItsCoordinate(port, true);
            var yPosOfOutPort = CommonStaticFunctions.GetsItsCoordinate(port, false);
            var bendPointsSinglecast = new PointCollection();
            var bendPointsMulticast = new PointCollection();
            Point? endPointVerticalLineMulticast = null;
            Point? endPointVerticalLineSinglecast = null;
            bool singleCastAtOutputPort = false;
            foreach (IConnectionForAssemblyLineAlg connection in _itsConnections)
            {
                double xPosOfVerticalLine;
                double shiftValueInPort;
                // Multicast and singlecast connections may use different vertical lines, and their
                // junctions are tracked in separate lists.
                if (connection.IsMulticast)
                {
                    xPosOfVerticalLine = xPosOfVerticalLineMulticast;
                }
                else
                {
                    xPosOfVerticalLine = xPosOfVerticalLineSinglecast;
                }
                var newBendPoints = new PointCollection();
                port = connection.GetItsInPort();


                var yPosOfInPort = CommonStaticFunctions.GetsItsCoordinate(port, false);
                newBendPoints.Add(new Point(CommonStaticFunctions.GetsItsCoordinate(port, true), yPosOfInPort));
                // Equal y means a straight run to the out port; otherwise the path turns twice on
                // the vertical line.
                if (yPosOfInPort != yPosOfOutPort)
                {
                    // Connections without an in-port shift go straight from the in port to the
                    // vertical line.
                    if (_shiftValueInPort != null && _shiftValueInPort.TryGetValue(connection, out shiftValueInPort))
                    {
                        Debug.Assert(shiftValueInPort != 0);
                        yPosOfInPort += shiftValueInPort;
                        // After the in-port point, the shifted path continues from a point half a
                        // line distance left of the in port.
                        newBendPoints.Add(new Point(CommonStaticFunctions.GetsItsCoordinate(port, true) - lineDistance / 2, yPosOfInPort));
                    }
                    else
                    {
                        // ignore
                    }

                    // This junction, where the connection leaves the vertical line at its in-port
                    // level, is a candidate branch point.
                    var point = new Point(xPosOfVerticalLine, yPosOfInPort);
                    newBendPoints.Add(point);

                    // The vertical line's out-side end is the out-port y plus the segment shift;
                    // it is asserted to be identical for all connections of one kind.
                    var yPosOfBendPoint = yPosOfOutPort + _shiftValue;
                    var point2 = new Point(xPosOfVerticalLine, yPosOfBendPoint);
                    newBendPoints.Add(point2);
                    // A shifted segment needs an extra corner half a line distance right of the
                    // out port before reaching it.
                    if (yPosOfBendPoint != yPosOfOutPort)
                    {
                        newBendPoints.Add(new Point(xPosOfOutPort + lineDistance / 2, yPosOfBendPoint));
                    }

                    if (connection.IsMulticast)
                    {
                        bendPointsMulticast.Add(point);
                        Debug.Assert(endPointVerticalLineMulticast == null || endPointVerticalLineMulticast.Equals(point2));
                        endPointVerticalLineMulticast = point2;
                    }
                    else
                    {
                        bendPointsSinglecast.Add(point);
                        Debug.Assert(endPointVerticalLineSinglecast == null || endPointVerticalLineSinglecast.Equals(point2));
                        endPointVerticalLineSinglecast = point2;
                    }
                }
                else
                {
                    // A straight connection needs an unshifted segment. A multicast one records
                    // only the end point and adds no junction, which the later count check allows
                    // once. A singlecast one adds a junction and marks that a singlecast line
                    // meets the out port.
                    Debug.Assert(_shiftValue == 0);
                    var point = new Point(xPosOfVerticalLine, yPosOfOutPort);
                    if (connection.IsMulticast)
                    {
                        Debug.Assert(endPointVerticalLineMulticast == null || endPointVerticalLineMulticast.Equals(point));
                        endPointVerticalLineMulticast = point;
                    }
                    else
                    {
                        bendPointsSinglecast.Add(point);
                        singleCastAtOutputPort = true;
                        Debug.Assert(endPointVerticalLineSinglecast == null || endPointVerticalLineSinglecast.Equals(point));
                        endPointVerticalLineSinglecast = point;
                    }
                }
                // Each polyline ends at the out port, and the connection receives it before any
                // branch points are decided.
                newBendPoints.Add(new Point(xPosOfOutPort, yPosOfOutPort));
                connection.CreateNewBendPoint(newBendPoints);
            }
            Debug.Assert(bendPointsSinglecast.Count + bendPointsMulticast.Count == _itsConnections.Count ||
                endPointVerticalLineMulticast != null && bendPointsSinglecast.Count + bendPointsMulticast.Count == _itsConnections.Count - 1);
            // If all singlecast junctions lie on one side of the end point, one outer junction is
            // dropped; if they straddle it, both outer junctions are dropped.
            if (bendPointsSinglecast.Count > 0)
            {
                Debug.Assert(endPointVerticalLineSinglecast != null);
                // Example: junction y values [120, 150] with end y 100 take this branch, and the
                // last entry is dropped, leaving [120].
                if (bendPointsSinglecast.First().Y >= endPointVerticalLineSinglecast.Value.Y)
                {
                    bendPointsSinglecast.RemoveAt(bendPointsSinglecast.Count - 1);
                    if (bendPointsMulticast.Count > 0)
                    {
                        // When multicast lines also exist, they leave from the singlecast line's
                        // end, so that point becomes a branch too.
                        bendPointsSinglecast.Add(endPointVerticalLineSinglecast.Value);
                    }
                }
                else if (bendPointsSinglecast.Last().Y <= endPointVerticalLineSinglecast.Value.Y)
                {
                    bendPointsSinglecast.RemoveAt(0);
                    if (bendPointsMulticast.Count > 0)
                    {
                        bendPointsSinglecast.Add(endPointVerticalLineSinglecast.Value);
                    }
                }
                else
                {
                    bendPointsSinglecast.RemoveAt(0);
                    if (bendPointsSinglecast.Count > 0)
                    {
                        bendPointsSinglecast.RemoveAt(bendPointsSinglecast.Count - 1);
                    }
                    // The end point is added as a branch unless a straight singlecast connection
                    // already meets the out port there.
                    if (!singleCastAtOutputPort)
                    {
                        bendPointsSinglecast.Add(endPointVerticalLineSinglecast.Value);
                    }

                }
            }
            // The multicast junctions are trimmed like the singlecast ones, with strict
            // comparisons and without adding the end point.
            if (bendPointsMulticast.Count > 0)
            {
                Debug.Assert(endPointVerticalLineMulticast != null);
                if (bendPointsMulticast.First().Y > endPointVerticalLineMulticast.Value.Y)
                {
                    bendPointsMulticast.RemoveAt(bendPointsMulticast.Count - 1);
                }
                else if (bendPointsMulticast.Last().Y < endPointVerticalLineMulticast.Value.Y)
                {
                    bendPointsMulticast.RemoveAt(0);
                }
                else
                {
                    bendPointsMulticast.RemoveAt(bendPointsMulticast.Count - 1);
                    if (bendPointsMulticast.Count > 0)
                    {
                        bendPointsMulticast.RemoveAt(0);
                    }
                }
            }
            foreach (IConnectionForAssemblyLineAlg connection in _itsConnections)
            {
                var bendPoints = new PointCollection();
                PointCollection potentialBranches;
                Point? verticalLineEndPoint;
                // A multicast connection also receives the singlecast end point, unfiltered, and
                // its own vertical-line end; singlecast connections pass null for the end.
                if (connection.IsMulticast)
                {
                    verticalLineEndPoint = endPointVerticalLineMulticast;
                    potentialBranches = bendPointsMulticast;
                    if (endPointVerticalLineSinglecast != null)
                    {
                        bendPoints.Add(endPointVerticalLineSinglecast.Value);
                    }

                }
                else
                {
                    verticalLineEndPoint = null;
                    potentialBranches = bendPointsSinglecast;
                }
                // A branch point is kept only if its y lies within this connection's in-port and
                // out-port y range, inclusive, read from RelativeCoordinate.
                var yPosOfMax = Math.Max(connection.GetItsInPort().RelativeCoordinate.Y, connection.GetItsOutPort().RelativeCoordinate.Y);
                var yPosOfMin = Math.Min(connection.GetItsInPort().RelativeCoordinate.Y, connection.GetItsOutPort().RelativeCoordinate.Y);
                foreach (var branch in potentialBranches)
                {
                    if (yPosOfMin <= branch.Y && branch.Y <= yPosOfMax)
                    {
                        bendPoints.Add(branch);
                    }

                }
                // An empty result is passed as null rather than as an empty collection.
                if (bendPoints.Count == 0)
                {
                    bendPoints = null;
                }
                connection.CreateBranchPoint(bendPoints, verticalLineEndPoint);
            }
        }

        /// <summary>
        /// Positive positions use odd multiples of the distance right of the out port and negative
        /// ones even multiples, so the two groups interleave: 1 gives +1d, -1 gives +2d, 2 gives
        /// +3d, -2 gives +4d.
        /// </summary>
        private double GetVerticalLineCoordinateAllUpRespDownHaveSameDistance(double lineDistance)
        {
            Debug.Assert(_inPortComparisonPosition != 0);
            if (_inPortComparisonPosition > 0)
            {
                return CommonStaticFunctions.GetsItsCoordinate(_itsConnections.FirstOrDefault().GetItsOutPort(), true) + (lineDistance * (2 * _inPortComparisonPosition - 1));
            }
            else
            {
                return CommonStaticFunctions.GetsItsCoordinate(_itsConnections.FirstOrDefault().GetItsOutPort(), true) + (lineDistance * (-2 * _inPortComparisonPosition));
            }
        }

        /// <summary>
        /// If bookBackIsRight, the x is measured from the first in port; otherwise it is measured
        /// from the out port. Example without book back: position -2, above count 3, distance 10
        /// gives outX + 10*(2 + min(2, 3)) = outX + 40.
        /// </summary>
        private double GetVerticalLineCoordinateRightBook(double lineDistance, int numberOfAboveOrEqualOutPort, int numberOfBelowOutPort, bool bookBackIsRight)
        {
            Debug.Assert(_inPortComparisonPosition != 0);
            int numberOfOutPortBetweenItsOutPortAndInPort;
            if (bookBackIsRight)
            {
                if (_inPortComparisonPosition > 0)
                {
                    // Example: position 3, below count 1, distance 10 gives inX - 10*(3 + min(3,
                    // -1)) = inX - 20.
                    return CommonStaticFunctions.GetsItsCoordinate(_itsConnections.FirstOrDefault().GetItsInPort(), true) - lineDistance * (_inPortComparisonPosition + Math.Min(_inPortComparisonPosition, -numberOfBelowOutPort));
                }
                else
                {
                    numberOfOutPortBetweenItsOutPortAndInPort = 1 + _inPortComparisonPosition - numberOfBelowOutPort;
                    return CommonStaticFunctions.GetsItsCoordinate(_itsConnections.FirstOrDefault().GetItsInPort(), true) - lineDistance * (numberOfOutPortBetweenItsOutPortAndInPort + Math.Min(numberOfOutPortBetweenItsOutPortAndInPort - 1, numberOfAboveOrEqualOutPort));

                }
            }
            else
            {
                if (_inPortComparisonPosition > 0)
                {
                    // Example: above count 3, position 1, below count 2 gives 3 steps, then outX +
                    // 10*(3 + min(2, -2)) = outX + 10.
                    numberOfOutPortBetweenItsOutPortAndInPort = 1 + numberOfAboveOrEqualOutPort - _inPortComparisonPosition;
                    return CommonStaticFunctions.GetsItsCoordinate(_itsConnections.FirstOrDefault().GetItsOutPort(), true) + lineDistance * (numberOfOutPortBetweenItsOutPortAndInPort + Math.Min(numberOfOutPortBetweenItsOutPortAndInPort - 1, -numberOfBelowOutPort));
                }
                else
                {
                    return CommonStaticFunctions.GetsItsCoordinate(_itsConnections.FirstOrDefault().GetItsOutPort(), true) + lineDistance * (-_inPortComparisonPosition + Math.Min(-_inPortComparisonPosition, numberOfAboveOrEqualOutPort));

                }
            }
        }

        public override string ToString()
        {
            return "AssemblyOutPort: (" + this.GetsItsCoordinate(true) + "," + this.GetsItsCoordinate(false) + ")";
        }

        internal double GetsItsCoordinate(bool inXdirection)
        {
            Debug.Assert(_itsConnections.Count > 0);
            return CommonStaticFunctions.GetsItsCoordinate(_itsConnections.Get(0).GetItsOutPort(), inXdirection);
        }

        /// <summary>
        /// Returns the coordinate of the in port of the first connection in collection order.
        /// </summary>
        public double GetsItshighestInCoordinate(bool inXdirection)
        {
            Debug.Assert(_itsConnections.Count > 0);
            return CommonStaticFunctions.GetsItsCoordinate(_itsConnections.Get(0).GetItsInPort(), inXdirection);
        }

        /// <summary>
        /// True only when at least one connection of each kind exists; this decides whether the
        /// right-book write-back computes a second vertical line.
        /// </summary>
        public bool HasSingleAndMulticastConnections()
        {
            return this.HasSingleCastConnection() && this.HasMultiCastConnection();
        }

        public bool HasMultiCastConnection()
        {
            return _itsConnections.Any(connection => connection.IsMulticast);
        }

        public bool HasSingleCastConnection()
        {
            return _itsConnections.Any(connection => !connection.IsMulticast);
        }
    }
}
