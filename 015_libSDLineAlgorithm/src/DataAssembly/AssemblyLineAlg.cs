using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using lib.SD.LineAlgorithm.Contracts;
using lib.SD.LineAlgorithm.DataCommon;
using lib.SD.LineAlgorithm.HelperCommon;
using lib.SD.LineAlgorithm.HelperAssembly;

namespace lib.SD.LineAlgorithm.DataAssembly
{
    /// <summary>
    /// This class takes previously added connections points (per 
    /// function <see cref="AddConnection"/> and from them calculates line
    /// coordinates.
    /// </summary>
    /// <remarks>
    /// Compelxity remarks:
    /// 
    /// Notation:
    /// |Dir|:    Number of clauses in dic. division
    /// |ManyO|:   Number of out-ports containing more than one port
    /// |AnyO|:    Number of out ports
    /// |ManyI|:   Number of in-ports containing more than one port
    /// |AnyI|:    Number of out ports
    /// 
    /// Complexity: 
    /// Operation DivideConnectionsReprectTheirHorizontalPosition
    ///   Complexity |AnyO| + |AnyI|, so, folows linearithmic operations(+Sort)
    /// Operation DeterminePerOutPortTheirPositionBeingAboveRespBelowItsHighestInPort
    ///   Complexity |AnyO| * |ManyI| * log (|ManyI|), which is normally better than quadratic.
    /// Operation DetermineLineDirectionCountAndTheirRelativeDrawingCoordinates
    ///   Complexity |AnyO|, so linear
    /// Operation DetermineTheVerticalLineDistance
    ///   Complexity |ManyO| * |ManyI|, as the longest-distance drawing goes from
    ///   a multi-connected OutPort to the point where the line is now ending.
    ///   This is normally better than quadratic.
    /// Operation WriteBackTheLines
    ///   Complexity |AnyO| * |ManyI|, otherwise no line drawings could
    ///   be determined
    ///   
    ///   In summary, the complexity is dominated by 
    ///   DeterminePerOutPortTheirPositionBeingAboveRespBelowItsHighestInPort,
    ///   and since this is better then quadratic, the overall cost is 
    ///   better than qudatic, i.e.
    ///   O(|Dir| + |AnyO| * |ManyI| log |ManyI| + |ManyO| * |ManyI| + |AnyO| * |ManyI|)
    /// </remarks>
    public class AssemblyLineAlg : LineAlgAbstract, IConsumerAssemblyLineAlg
    {
        /// <summary>
        /// Standard value is 12d.
        /// </summary>
        private double _verticalAssemblyDistance = 12d;
        /// <summary>
        /// Standard value is 3d.
        /// </summary>
        private double _minimalHorizontalMinimalHorizontalLineDistance = 3d;
        /// <summary>
        /// Connections are kept in the order they were added. DetermineLines checks and groups them
        /// in this order, and the generated test lists them in the same order.
        /// </summary>
        private List<IConnectionForAssemblyLineAlg> _itsConnection = new List<IConnectionForAssemblyLineAlg>();

        /// <summary>
        /// Divides the outPorts with the help of its horizontal value.
        /// This is a travelsable hierarchiacal point lists, whereby 
        /// the diffent <see cref="AssemblyOutPort"/>s are at leaf nodes, but the columns
        /// are determined through those.
        /// <see cref="DivideConnectionWrtTheHorizontalPositionOfItsOutVertex"/>
        /// </summary>
        SortedDictionary<double /*outKeyXPosition*/, SortedDictionary<double/*outKeyHeight*/, AssemblyOutPort>> _portDivisions
            = new SortedDictionary<double, SortedDictionary<double, AssemblyOutPort>>();

        /// <summary>
        /// To make sure a certain kind of rule of two column with
        /// one OutPort is not conatined in another column,
        /// <see cref="AddConnection"/>
        /// </summary>
        SortedDictionary<double /*outKeyXPosition*/, double/*inKeyXPosition*/> _forColumnConsistencyCheck
            = new SortedDictionary<double, double>();

        /// <summary>
        /// These arrays are indexed by column position in the ascending out-x order of
        /// _portDivisions. Above counts grow from 0 upward, and below counts grow from 0 downward
        /// as negatives.
        /// </summary>
        int[] _numberOfAboveOrEqualOutPorts;
        int[] _numberOfBelowOutPorts;
        double[] _lineDistancePerColumn;

        private ColumnTypeEnum _columnType = ColumnTypeEnum.ShowAllColumns;

        public double VerticalAssemblyDistance
        {
            get { return _verticalAssemblyDistance; }
            set { _verticalAssemblyDistance = value; }
        }

        public double MinimalHorizontalLineDistance
        {
            get { return _minimalHorizontalMinimalHorizontalLineDistance; }
            set { _minimalHorizontalMinimalHorizontalLineDistance = value; }
        }

        public AssemblyLineCalculationTypeEnum AssemblyLineCalculationType { get;set; }

        /// <summary>
        /// Adds a connection for which lines should be calculated by
        /// function <see cref="DetermineLines"/>
        /// </summary>
        /// <param name="connection"></param>
        public void AddConnection(IConnectionForAssemblyLineAlg connection)
        {
            // No checks are made here. Consistency is checked only when DetermineLines runs.
            _itsConnection.Add(connection);
        }

        /// <summary>
        /// This returns the exception instead of throwing it, and null means the connection passed.
        /// It also registers the connection's column in _forColumnConsistencyCheck, so the result
        /// depends on the connections checked before it.
        /// </summary>
        private CouldNotCalculateLinesException MakeConsistencyChecksForAddConnection(IConnectionForAssemblyLineAlg connection)
        {
            var outPortXPos = connection.GetItsOutPort().GetsItsCoordinate(true);
            var inPortXPos = connection.GetItsInPort().GetsItsCoordinate(true);
            // The out port must lie strictly left of the in port. An equal x is rejected.
            if (outPortXPos >= inPortXPos)
            {
                return new CouldNotCalculateLinesException("Connection with inPortXPos of " + inPortXPos + " and outPortXPos of " + outPortXPos + " was tried to be added, which contractict the fact that inPortXPos < outPortXPos must hold.");
            }
            //check if the inPort and outPort combination has already been used in another connection.
            double columnRightPortXPosition;
            // A column is keyed by its out x. Every connection from the same out x must end at the
            // same in x.
            if (_forColumnConsistencyCheck.TryGetValue(outPortXPos, out columnRightPortXPosition))
            {
                if (columnRightPortXPosition != inPortXPos)
                {
                    return new CouldNotCalculateLinesException("Connection with inPortXPos of " + inPortXPos + " was tried to be added, where its outPortXPos of " + outPortXPos + " alread exists with a different inPortXPos of " + columnRightPortXPosition + ".");
                }
            }
            else
            {
                //check if there are any overlapping columns
                foreach (var columnEntry in _forColumnConsistencyCheck)
                {
                    // Columns are compared as closed intervals, so touching edges count as
                    // overlap. For example, [0,10] and [10,20] overlap, and [0,10] and [11,20] do
                    // not.
                    if (Math.Max(columnEntry.Key, outPortXPos) <= Math.Min(columnEntry.Value, inPortXPos))
                    {
                        return new CouldNotCalculateLinesException("Connection with inPortXPos of " + inPortXPos + " and outPortXPos of " + outPortXPos + " was tried to be added, which already overlap with the existing column of [" + columnEntry.Key + "," + columnEntry.Value + "].");
                    }
                }
                // A column is registered only after it passes the overlap test.
                _forColumnConsistencyCheck.Add(outPortXPos, inPortXPos);
            }

            foreach (var iConnectionForAssemblyLineAlg in _itsConnection)
            {
                // ReferenceEquals skips the connection itself. Any other connection whose in port
                // has the same coordinate is rejected, so each in port receives at most one line.
                if (ReferenceEquals(connection, iConnectionForAssemblyLineAlg) == false
                && (iConnectionForAssemblyLineAlg.GetItsInPort().ForDebugHasSamePortCoordinate(connection.GetItsInPort())))
                {
                    return new CouldNotCalculateLinesException("Connection with inPortXPos of " + inPortXPos + " and inPortYPos of " + iConnectionForAssemblyLineAlg.GetItsInPort().GetsItsCoordinate(false) + " was tried to be added, where that in-Port already exist.");
                }
            }

            return null;
        }

        /// <summary>
        /// Removes a connection for which lines should be calculated by
        /// function <see cref="DetermineLines"/>
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool RemoveConnection(IConnectionForAssemblyLineAlg connection)
        {
            return _itsConnection.Remove(connection);
        }

        /// <summary>
        /// Clears the conneciton added, and therefore also the calculated lines,
        /// se by function <see cref="DetermineLines"/>
        /// </summary>
        public void Clear()
        {
            _itsConnection.Clear();
        }

        /// <summary>
        /// Determines the line connection for connections added with
        /// function <see cref="AddConnection"/>.
        /// </summary>
        public CouldNotCalculateLinesException DetermineLines()
        {
            // The debug dump is written before the checks, so input that fails is logged as well.
            ForDebugBlockConnectionIllustration("Line determination");
            // The column registry is rebuilt on each call, so repeated calls do not see columns
            // from an earlier run.
            ClearVariables();
            CouldNotCalculateLinesException ex7 = null;
            foreach (var connection in _itsConnection)
            {
                ex7 = MakeConsistencyChecksForAddConnection(connection);
                // The first failing connection stops the run, and no lines are written back for
                // any connection.
                if (ex7!=null)
                {
                    return ex7;
                }
            }
            // The order of these steps matters. The counts need the divisions, the distances need
            // the counts, and the shifts and the write-back need the distances.
            DivideConnectionWrtTheHorizontalPositionOfItsOutVertex();
            DeterminePerOutPortTheirPositionBeingAboveRespBelowItsHighestInPort();
            DetermineTheVerticalLineDistance();
            LocateHorizontalConflicts();
            WriteBackTheLines();
            return null;
        }

        private void ClearVariables()
        {
            _forColumnConsistencyCheck.Clear();
        }

        private void LocateHorizontalConflicts()
        {
            switch(AssemblyLineCalculationType)
            {
                case AssemblyLineCalculationTypeEnum.UpRespDownLinesHaveSameHorizontalDistance:
                    LocateHorizontalConflictsCalculationTypeDependent(MovePortAtOutPortAllUpRespDownHaveSameDistance, MovePortAtInPortAllUpRespDownHaveSameDistance);
                    break;
                case AssemblyLineCalculationTypeEnum.AllVerticalLinesHaveSameHorizontalDistance:
                    LocateHorizontalConflictsCalculationTypeDependent(MovePortAtOutPortRightBook, MovePortAtInPortRightBook);
                    break;
                default:
                    Debug.Assert(false, "Tis calculation type of " + AssemblyLineCalculationType + " is not yet implemented.");
                    break;
            }
        }

        /// <summary>
        /// Columns are visited left to right. Even-indexed columns, starting with the first, use
        /// the out-port mover, and odd-indexed columns use the in-port mover.
        /// </summary>
        private void LocateHorizontalConflictsCalculationTypeDependent(Action<AssemblyOutPort /*assemblyOutPort*/, AssemblyOutPort /*assemblyOutPortInner*/, double /*yPosInPort*/, int /*index*/> moveAtOutPortMethod, Action<AssemblyOutPort /*assemblyOutPort*/, AssemblyOutPort /*assemblyOutPortInner*/, IConnectionForAssemblyLineAlg /*connection*/, int /*index*/> moveAtInPortMethod)
        {
            AssemblyOutPort assemblyOutPort;
            bool isUpward = true;
            int listIndex = 0;
            //Evaluate for each line, if any already assigned line might conficting drawing area for these lines (and move them if true)
            foreach (var outKeyXPositionEntry in _portDivisions)
            //Evaluate for each column of lines (list indexed by listIndex)
            {
                foreach (var heightEntry in outKeyXPositionEntry.Value)
                //Evaluate for each element of this column (list indexed by heightEntry)
                {
                    foreach (var connection in heightEntry.Value.GetItsConnection())
                    //Evaluate for each OutPort of one element of this column (list indexed by connection)
                    {
                        var inPortHeight = connection.GetItsInPort().GetsItsCoordinate(false);
                        //heightEntry.Value is one such element, where .GetItsConnection() determine the OutPort of some In-Ports, which are represented by then In-Port
                        //Since connection also represent an OutPort that may occupide part of the space of other OutPort's listed in .GetItsConnection() (i.e. evaluated in the two outer loops)
                        int horizontalStartPosition = (int)Math.Ceiling(inPortHeight - MinimalHorizontalLineDistance);
                        //Start measuring in-Port subsequent from the highest one (which is above and beyond MinimalHorzontalDistance with respect to the currently assigned position written on inPortHeight)
                        if (horizontalStartPosition == inPortHeight - MinimalHorizontalLineDistance)
                        {
                            horizontalStartPosition++;
                        }
                        for (int i = horizontalStartPosition; i < inPortHeight + MinimalHorizontalLineDistance; i++)
                        {
                            //Iterate through all potentionally conflicting InPorts not too near, but up to elements between inPortHeight - MinimalHorizontalDistance and inPortHeight + MinimalHorzontialDistance
                            if (outKeyXPositionEntry.Value.TryGetValue(i, out assemblyOutPort))
                            {
                                if (isUpward)
                                {
                                    moveAtOutPortMethod.Invoke(heightEntry.Value, assemblyOutPort, inPortHeight, listIndex);
                                }
                                else
                                {
                                    moveAtInPortMethod.Invoke(heightEntry.Value, assemblyOutPort, connection, listIndex);
                                }
                            }
                        }
                    }
                }
                // The direction alternates per column, so every column shares its parity with
                // listIndex.
                isUpward = !isUpward;
                listIndex++;
            }
        }

        private void MovePortAtOutPortAllUpRespDownHaveSameDistance(AssemblyOutPort assemblyOutPort, AssemblyOutPort assemblyOutPortInner, double yPosInPort, int index)
        {
            assemblyOutPortInner.DetermineInitialShiftAllUpRespDownHaveSameDistance(yPosInPort, MinimalHorizontalLineDistance, assemblyOutPort);
        }

        private void MovePortAtInPortAllUpRespDownHaveSameDistance(AssemblyOutPort assemblyOutPort, AssemblyOutPort assemblyOutPortInner, IConnectionForAssemblyLineAlg connection, int index)
        {
            assemblyOutPort.DetermineInitialinPortShiftAllUpRespDownHaveSameDistance(MinimalHorizontalLineDistance, assemblyOutPortInner, connection);
        }

        private void MovePortAtOutPortRightBook(AssemblyOutPort assemblyOutPort, AssemblyOutPort assemblyOutPortInner, double yPosInPort, int index)
        {
            assemblyOutPortInner.DetermineInitialShiftRightBook(yPosInPort, MinimalHorizontalLineDistance, assemblyOutPort, _numberOfAboveOrEqualOutPorts[index], _numberOfBelowOutPorts[index], BookBackIsRight(index));
        }

        private void MovePortAtInPortRightBook(AssemblyOutPort assemblyOutPort, AssemblyOutPort assemblyOutPortInner, IConnectionForAssemblyLineAlg connection, int index)
        {
            assemblyOutPort.DetermineInitialinPortShiftRightBook(MinimalHorizontalLineDistance, assemblyOutPortInner, connection, _numberOfAboveOrEqualOutPorts[index], _numberOfBelowOutPorts[index], BookBackIsRight(index));
        }

        /// <summary>
        /// Even-indexed columns return true unless the column type is ShowSecond. Odd-indexed
        /// columns always return false.
        /// </summary>
        private bool BookBackIsRight(int index)
        {
            return index % 2 == 0 && _columnType != ColumnTypeEnum.ShowSecond;
        }

        private void DetermineTheVerticalLineDistance()
        {
            int i = 0;
            // One entry is made per column, in the same column order as the count arrays.
            _lineDistancePerColumn = new double[_portDivisions.Count];
            foreach (var entry in _portDivisions)
            {
                // The column's port distance is taken from its out port with the lowest height
                // key.
                double portDistance = entry.Value.First().Value.GetPortDistance();
                Debug.Assert((_numberOfAboveOrEqualOutPorts[i] >= 0 && _numberOfBelowOutPorts[i] <= 0));

                switch (AssemblyLineCalculationType)
                {
                    case AssemblyLineCalculationTypeEnum.UpRespDownLinesHaveSameHorizontalDistance:
                        // With 2 above and -1 below, Max(3, 2) is 3, so a port distance of 12
                        // gives 12/4 = 3.
                        _lineDistancePerColumn[i] = portDistance / (1 + Math.Max(2 * _numberOfAboveOrEqualOutPorts[i] - 1, -2 * _numberOfBelowOutPorts[i]));
                        break;
                    case AssemblyLineCalculationTypeEnum.AllVerticalLinesHaveSameHorizontalDistance:
                        // With 2 above and -1 below, the divisor is 1+2+1 = 4, so a port distance
                        // of 12 gives 3.
                        _lineDistancePerColumn[i] = portDistance / (1 + _numberOfAboveOrEqualOutPorts[i] - _numberOfBelowOutPorts[i]);
                        break;
                    default:
                        Debug.Assert(false, "Tis calculation type of " + AssemblyLineCalculationType + " is not yet implemented.");
                        break;
                }
                i++;
            }
        }

        /// <summary>
        /// Only columns where BookBackIsRight holds are sorted by their highest in port. The other
        /// columns are counted in ascending out-port height, the SortedDictionary order.
        /// </summary>
        private void DeterminePerOutPortTheirPositionBeingAboveRespBelowItsHighestInPort()
        {
            _numberOfAboveOrEqualOutPorts = new int[_portDivisions.Count];
            _numberOfBelowOutPorts = new int[_portDivisions.Count];
            // New int arrays start at zero, so the counts begin empty.
            Debug.Assert(_portDivisions.Count == 0 || _numberOfAboveOrEqualOutPorts[0] == 0);
            int dicIndex = 0;
            foreach(var outKeyXPositionEntry in _portDivisions)
            {
                if(BookBackIsRight(dicIndex))
                {
                    var sortList = new List<AssemblyOutPort>(outKeyXPositionEntry.Value.Values);
                    sortList.Sort(ComparerAssemblyOutPortsByHighestInPort.GetInstance());
                    ColumnDeterminePerOutPortTheirPositionBeingAboveRespBelowItsHighestInPort(dicIndex, sortList);
                }
                else
                {
                    ColumnDeterminePerOutPortTheirPositionBeingAboveRespBelowItsHighestInPort(dicIndex, outKeyXPositionEntry.Value.Values);
                }
                Debug.Assert((_numberOfAboveOrEqualOutPorts[dicIndex] >= 0));
                Debug.Assert((_numberOfBelowOutPorts[dicIndex] <= 0));
                dicIndex++;
            }
        }

        private void ColumnDeterminePerOutPortTheirPositionBeingAboveRespBelowItsHighestInPort(int index, IEnumerable<AssemblyOutPort> assemblyOutPortList)
        {
            foreach (var assemblyOutPort in assemblyOutPortList)
            {
                if (assemblyOutPort.IsAboveOrEqualItsInPortsCoordinate())
                {
                    // The count is incremented before it is assigned, so the first port above gets
                    // 1 and the first port below gets -1, and 0 is never assigned. A port with
                    // both single and multicast connections takes one extra slot. For example,
                    // mixed port A and then port B, both above, give A=1 and B=3, with a final
                    // count of 3.
                    _numberOfAboveOrEqualOutPorts[index]++;
                    assemblyOutPort.SetInPortComparisonPosition(_numberOfAboveOrEqualOutPorts[index]);
                    if (assemblyOutPort.HasSingleAndMulticastConnections())
                    {
                        _numberOfAboveOrEqualOutPorts[index]++;
                    }
                }
                else
                {
                    _numberOfBelowOutPorts[index]--;
                    assemblyOutPort.SetInPortComparisonPosition(_numberOfBelowOutPorts[index]);
                    if (assemblyOutPort.HasSingleAndMulticastConnections())
                    {
                        _numberOfBelowOutPorts[index]--;
                    }
                }
            }
        }


        /// <summary>
        /// <see cref="_portDivisions"/>.
        /// </summary>
        private void DivideConnectionWrtTheHorizontalPositionOfItsOutVertex()
        {
            // The divisions are rebuilt from scratch on every call.
            _portDivisions.Clear();

            foreach (var connection in _itsConnection)
            {
                var outPort = connection.GetItsOutPort();
                SortedDictionary<double /*outKeyHeight*/, AssemblyOutPort> portList;
                // Connections are grouped by out x, then by out y. All connections starting at the
                // same out coordinate share one AssemblyOutPort.
                if (_portDivisions.TryGetValue(outPort.GetsItsCoordinate(true), out portList))
                {
                    //do nothing special
                }
                else
                {
                   portList = new SortedDictionary<double, AssemblyOutPort>();
                    _portDivisions.Add(outPort.GetsItsCoordinate(true), portList);
                }
                AssemblyOutPort assemblyOutPort;
                if (portList.TryGetValue(outPort.GetsItsCoordinate(false), out assemblyOutPort))
                {
                    assemblyOutPort.Add(connection);
                }
                else
                {
                    assemblyOutPort = new AssemblyOutPort(connection);
                    portList.Add(outPort.GetsItsCoordinate(false), assemblyOutPort);
                }
            }
        }

        /// <summary>
        /// Writes the determined lines into <see cref="IConnectionForAssemblyLineAlg"/>,
        /// which were added with function <see cref="AddConnection"/>.
        /// </summary>
        private void WriteBackTheLines()
        {
            // The index follows the same ascending column order that was used to fill the arrays.
            int index = 0;
            foreach (var entry in _portDivisions)
            {

                switch (AssemblyLineCalculationType)
                {
                    case AssemblyLineCalculationTypeEnum.UpRespDownLinesHaveSameHorizontalDistance:
                        foreach (var assemblyOutPort in entry.Value)
                        {
                            assemblyOutPort.Value.WriteBackTheLinesAllUpRespDownHaveSameDistance(_lineDistancePerColumn[index]);
                        }
                        break;
                    case AssemblyLineCalculationTypeEnum.AllVerticalLinesHaveSameHorizontalDistance:
                        foreach (var assemblyOutPort in entry.Value)
                        {
                            assemblyOutPort.Value.WriteBackTheLinesRightBook(_lineDistancePerColumn[index], _numberOfAboveOrEqualOutPorts[index], _numberOfBelowOutPorts[index], BookBackIsRight(index));
                        }
                        break;
                    default:
                        Debug.Assert(false, "Tis calculation type of " + AssemblyLineCalculationType + " is not yet implemented.");
                        break;
                }
                index++;
            }
        }

        public bool OptimizePositionsEtc()
        {
            throw new NotImplementedException("A suitable algorithm still needs to be invented. Ask Alex Example.");
        }

        #region protected-ForDebug functions

        [Conditional("DEBUG")]
        private void ForDebugBlockConnectionIllustration(string prefixText)
        {
            ForDebugRemoveDebugFile();
            StringBuilder st = new StringBuilder();
            // DetermineUnitTest is not itself conditional, but it is reached only through this
            // conditional method.
            DetermineUnitTest(st);
            ForDebugWriteOnFile(st.ToString());
        }

        private void DetermineUnitTest(StringBuilder result)
        {
            result.AppendLine();
            result.AppendLine("Derived UnitTest:");
            result.AppendLine();
            result.AppendLine(@"        [Test, Description("""")]");
            result.AppendLine("        public void z_AutoGeneretedUnitTest()");
            result.AppendLine("        {");
            string assemblyLineCalculationType;
            switch (AssemblyLineCalculationType)
            {
                case AssemblyLineCalculationTypeEnum.AllVerticalLinesHaveSameHorizontalDistance:
                    assemblyLineCalculationType = "AssemblyLineCalculationTypeEnum.AllVerticalLinesHaveSameHorizontalDistance";
                    break;
                case AssemblyLineCalculationTypeEnum.UpRespDownLinesHaveSameHorizontalDistance:
                    assemblyLineCalculationType = "AssemblyLineCalculationTypeEnum.UpRespDownLinesHaveSameHorizontalDistance";
                    break;
                default :
                    assemblyLineCalculationType = "[TODO the type case " + AssemblyLineCalculationType + " is not yet handled in the unitTest generation]";
                    break;
            }
            result.AppendLine("            var lineAlg = new AssemblyLineAlg");
            result.AppendLine("            {");
            result.AppendLine("                AssemblyLineCalculationType = " + assemblyLineCalculationType + ",");
            result.AppendLine("                MinimalHorizontalLineDistance = " + MinimalHorizontalLineDistance + ",");
            result.AppendLine("                VerticalAssemblyDistance = " + VerticalAssemblyDistance);
            result.AppendLine("            };");
            int i = 0;
            IBlockPortForAssemblyLineAlg outPort, inPort;
            StringBuilder sbAssert = new StringBuilder();
            foreach (var connection in _itsConnection)
            {
                i++;
                outPort = connection.GetItsOutPort();
                inPort = connection.GetItsInPort();
                result.AppendLine("            var connection" + i + " = CreateConnectionByPureCoordinates(lineAlg, " + outPort.RelativeCoordinate.X + ", " + outPort.RelativeCoordinate.Y + ", " + inPort.RelativeCoordinate.X + ", " + inPort.RelativeCoordinate.Y + ", " + GetBoolCodeString(connection.IsMulticast) + ");");
                sbAssert.AppendLine("            Assert.AreEqual(\"TODO \", connection" + i + ".GetLineKoordinates()); ");
            }
            result.AppendLine();
            result.AppendLine(@"            Assert.DoesNotThrow(() => lineAlg.DetermineLines());");

            result.Append(sbAssert);
            result.AppendLine("        }");
            result.AppendLine().AppendLine();
        }

        /// <summary>
        /// This produces a lower-case C# literal, because bool.ToString would give "True" or
        /// "False".
        /// </summary>
        private string GetBoolCodeString(bool isMulticast)
        {
            return isMulticast ? "true" : "false";
        }
        #endregion protected-ForDebug functions


        #region IConsumerAssemblyLineAlg Members

        /// <summary>
        /// <see cref="_columnType"/>.
        /// </summary>
        public ColumnTypeEnum ColumnType
        {
            get { return _columnType; }
            set { _columnType = value; }
        }

        #endregion
    }
}
