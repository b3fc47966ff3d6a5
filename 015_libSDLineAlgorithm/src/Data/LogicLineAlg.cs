/*
 * Routes orthogonal connection lines between rectangular blocks. Callers first register blocks and
 * connections. DetermineLines then builds help lines from block borders and port heights, places a
 * VerticeCollect at each usable crossing, and runs an A* search on the weighted graph for one
 * connection after another. Each found path is duplicated into its own search vertices, so later
 * searches run on a graph that contains the earlier paths, and paths from one out port are merged.
 * Afterwards stretch factors and move distances spread lines that share a help line over the free
 * room, and each path is written to its connection as bend points, rotated for the topological
 * view if needed, with failures returned as a CouldNotCalculateLinesException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows;
using lib.SD.Graph.Contracts;
using lib.SD.Graph.Data;
using lib.SD.LineAlgorithm.Contracts;
using lib.SD.LineAlgorithm.DataCommon;
using lib.SD.LineAlgorithm.Helper;
using lib.SD.LineAlgorithm.HelperCommon;
using lib.SD.LineAlgorithm.HelpLines;
using System.Linq;
using System.Text;
using System.Windows.Media;
using Point = System.Windows.Point;
using Size = System.Drawing.Size;

namespace lib.SD.LineAlgorithm.Data
{
    /// <summary>
    /// The logic data line algorithm class
    /// </summary>
    /// <invariant>
    /// Each IBlock only once within <see cref="_itsBlocks"/> <br /> 
    /// IBlockPorts are in the same order as the index of <see cref="_itsBlocks"/> <br />                   
    /// IConnection only once within the collection.<br />
    /// </invariant>
    public class LogicLineAlg:LineAlgAbstract, IConsumerLogicLineAlg 
    {     
      #region private and protected fields
      internal const float BackwardOrderWeightFactor    = 2.0f;
      private LogicLineCalculationTypeEnum _calculationType;
      /// <summary>
      /// Rebuilt by every CreateSearchGraph call; the instance made in the constructor only lasts
      /// until the first DetermineLines.
      /// </summary>
      private GraphForAstar<SearchVertex> _searchGraph;
      /// <summary>
      /// Shared by every graph built here; it receives this algorithm instance, so it can read its
      /// state.
      /// </summary>
      private readonly IAstarHeuristic<SearchVertex> _directHeuristic;
      /// <summary>
      /// Grid of crossings indexed [vertical help line index, horizontal help line index] after
      /// both lists are sorted. A cell stays null where the two lines do not both exist at each
      /// other's coordinate. Its size changes with every CreateSearchGraph, so indices from an
      /// earlier run are invalid.
      /// </summary>
      private VerticeCollect[,] _itsVerticeCollect;
      /// <summary>
      /// Maps each caller block to the internal copy of its coordinates and help lines;
      /// Dictionary.Add rejects a second AddBlock of the same block with an ArgumentException.
      /// </summary>
      private readonly Dictionary<IBlockForLineAlg, BlockInternal> _itsBlocks = new Dictionary<IBlockForLineAlg, BlockInternal>();
      /// <summary>
      /// Lines are searched in this list's order, and earlier paths change the graph seen by later
      /// ones, so reordering the list changes the result.
      /// </summary>
      private readonly List<IConnectionForLineAlg> _itsConnection = new List<IConnectionForLineAlg>();
      /// <summary>
      /// Rebuilt in CreateSearchGraph, with one in-side port vertex per connection.
      /// </summary>
      private readonly Dictionary<IConnectionForLineAlg, PortVertex> _itsInPorts = new Dictionary<IConnectionForLineAlg, PortVertex>();
      /// <summary>
      /// Several connections can map to the same PortVertex object here, because CreateSearchGraph
      /// keeps one vertex for equal out ports; a path stored for one of them then counts as a
      /// previous path for the others.
      /// </summary>
      private readonly Dictionary<IConnectionForLineAlg, PortVertex> _itsOutPorts = new Dictionary<IConnectionForLineAlg, PortVertex>();
      private int _blockBorderSize = 1;
      private float _bendWeight = 3.0f;
      private float _crossWeight = 20.0f;
      private float _parallelWeight = 1.5f;
      private float _maxAndInitialDistanceBetweenLines = 16.0f;
      /// <summary>
      /// Besides the consistency check, this decides whether an unreachable in port throws during
      /// DetermineLines or just leaves its connection with null bend points.
      /// </summary>
      private ELogicLineOverlappingType _overlappingType = ELogicLineOverlappingType.NoSuccesfullConnectionDrawingReturnsNullAtConnection;
      /// <summary>
      /// Collects sets of search vertices whose relative positions must match; sets are added or
      /// merged during path duplication and equalised after each path.
      /// </summary>
      private readonly RelPosEqualityHandler _setsWhereRelPosMustBeEqual = new RelPosEqualityHandler();
      /// <summary>
      /// Defaults to int.MaxValue in both dimensions, so without a real size the right and bottom
      /// border checks never fire and distances to the higher borders are so large that the factor
      /// always hits its cap.
      /// </summary>
      private Size _calculationArea = new Size(int.MaxValue, int.MaxValue);
      /// <summary>
      /// Sorted by coordinate in CreateSearchGraph; a line's index in this list is its array
      /// coordinate and the first index into _itsVerticeCollect.
      /// </summary>
      private List<IHelpLine> _verticalHelpLines = new List<IHelpLine>();
      /// <summary>
      /// Also sorted by coordinate; the index is the second index into _itsVerticeCollect.
      /// </summary>
      private List<IHelpLine> _horizontalHelpLines = new List<IHelpLine>();
      #endregion
      #region inits

      /// <summary>
      /// Default constructor
      /// </summary>
      public LogicLineAlg()
      {
        // Logic editor mode leaves computed coordinates unrotated and enables the port direction
        // asserts in AddConnection.
        LogicLineCalculationType = LogicLineCalculationTypeEnum.ForTheLogicEditor;
        _directHeuristic        = new DirectHeuristic(this);
        // Placeholder graph; CreateSearchGraph replaces it with a fresh one on each
        // DetermineLines.
        _searchGraph            = new GraphForAstar<SearchVertex>(_directHeuristic);
      }

      #endregion
      #region Public and internal methods

      #region Methods to build up the graph elements

      /// <summary>
      /// Adds the given fb with its ports. Must be called at least for one <see cref="IConnection"/>.
      /// </summary>
      /// <param name="block"></param>
      public void AddBlock(IBlockForLineAlg block)
      {
        // The internal block holds no coordinates yet; UpdateBlockCoordinates fills it from the
        // caller block at the start of each DetermineLines, so later moves of the block are picked
        // up.
        BlockInternal newBlock = new BlockInternal();
        _itsBlocks.Add(block, newBlock);

        ForDebugWriteOnFile("Block added: " + newBlock);
      }

      /// <summary>
      /// Removes the given fb. 
      /// </summary>
      /// <param name="block"></param>
      /// <returns></returns>
      public bool RemoveBlock(IBlockForLineAlg block)
      {

        // Returns false when the block was never added. A connection that still refers to a
        // removed block makes CreateSearchGraph throw, which DetermineLines reports as an inner
        // error.
        return _itsBlocks.Remove(block);
      }
      /// <summary>
      /// Adds the given connection. The associated blocks and their ports must be added with <see cref="AddBlock"/> before.
      /// </summary>
      /// <param name="connection"></param>
      public void AddConnection(IConnectionForLineAlg connection)
      {
          // These asserts run only in debug builds: outside the topological view, the in side must
          // be an in port and the out side must not be one.
          Debug.Assert(_calculationType == LogicLineCalculationTypeEnum.ForTheTopologicalView || connection.GetItsInPort().IsInPort());
          Debug.Assert(_calculationType == LogicLineCalculationTypeEnum.ForTheTopologicalView || !connection.GetItsOutPort().IsInPort());

        // No duplicate check here: a connection added twice makes CreateSearchGraph fail on its
        // dictionary Add.
        _itsConnection.Add(connection);
      }
      /// <summary>
      /// Removes the given connection. 
      /// </summary>
      /// <param name="connection"></param>
      /// <returns></returns>
      public bool RemoveConnection(IConnectionForLineAlg connection)
      {
       // List.Remove drops only the first occurrence and returns false if there is none.
       return _itsConnection.Remove(connection);
      }

      /// <summary>
      /// Clears the contained data (IBlocks and IConnections).
      /// </summary>
      public void Clear()
      {
        // The port maps and the grid from the last run stay until the next CreateSearchGraph
        // rebuilds them.
        _itsConnection.Clear();
        _itsBlocks.Clear();
      }
        #endregion

      #region Other methods

      #region value storage properties

      /// <summary>
      /// Defines the minimal distance between the block edge and the line.<br />
      /// Thus it also defines the minimal distance between openedges. <br />
      /// The minimal (default) value is 1.<br />
      /// </summary>
      public int BlockBorderSize
        {
          get { return _blockBorderSize; }
          set { _blockBorderSize = value; }
        }
        /// <summary>
        /// Defines the weight for an additional bend in a connection path.<br />
        /// Must be bigger than 0. If the value is 0 then there will not be calculated a valid connection.<br />
        /// The default value is 3.<br />
        /// </summary>
        public float BendWeight
        {
            // Passed into vertex pair creation, path duplication and the temporary bend
            // manipulation around port lines.
            get { return _bendWeight; }
            set { _bendWeight = value; }
        }
        /// <inheritdoc cref="IConsumerLogicLineAlg.LogicLineCalculationType" />
        public LogicLineCalculationTypeEnum LogicLineCalculationType
        {
            // Also passed to each BlockInternal when coordinates are updated, and it selects the
            // rotation in GetRotatedPoint.
            get  { return _calculationType; }
            set { _calculationType = value; }
        }
        /// <inheritdoc cref="IConsumerLogicLineAlg.OverlappingType" />
        public ELogicLineOverlappingType LogicLineOverlappingType
        {
            get { return _overlappingType; }
            set { _overlappingType = value; }
        }
        /// <summary>
        /// Defines the weight for a cross of a connection with any other piece of connection.<br />
        /// Must be bigger than 0. The default value is 20. 
        /// </summary>
        public float CrossWeight
        {
            // Passed only into path duplication, where the vertices of a found path are created.
            get { return _crossWeight; }
            set { _crossWeight = value; }
        }
        /// <summary>
        /// Defines the weight, if a connection is running parallel to another connection.<br />
        /// Must be bigger than 0. The default value is 1.5.<br />
        /// </summary>
        public float ParallelWeight
        {
            get { return _parallelWeight; }
            set { _parallelWeight = value; }
        }
        /// <summary>
        /// Defines the maximal distance between lines and also the initial distance between lines.<br />
        /// This variable also determines the visual output.<br />
        /// </summary>
        public float MaxAndInitialDistanceBetweenLines
        {
            get { return _maxAndInitialDistanceBetweenLines; }
            set { _maxAndInitialDistanceBetweenLines = value; }
        }
        /// <summary>
        /// Sets the area size for calculation.<br />
        /// </summary>
        public Size CalculationArea
        {
            // Used by the consistency check, by the distances to the right and lower borders, and
            // as the width for rotating into the topological view.
            get { return _calculationArea; }
            set { _calculationArea = value; }
        }
      #endregion

      #region top method for line determination
      /// <summary>
      /// Determines all connections within the elements of this line algorithm. <br />
      /// </summary>
      public CouldNotCalculateLinesException DetermineLinesByOptimizingConnectionOrdering()
        {
            // Sorts the stored list in place, so the new order also holds for later plain
            // DetermineLines calls.
            _itsConnection.Sort(ConnectionDistanceComparer.GetInstance());
            return DetermineLines();
        }
      /// <summary>
      /// Determines the positions of the blocks and the parameters of the algorithm itself in a way<br />
      /// that the line algorithm determines appyling and promising connections.<br />
      /// </summary>
      /// <returns></returns>
      public bool OptimizePositionsEtc()
      {
        throw new NotImplementedException("A suitable algorithm still needs to be invented. Ask Jane Roe.");
      }
      /// <summary>
      /// Determines all connections within the elements of this line algorithm. <br />
      /// Calculates <br/>
      /// <list type="number">
      /// <item>connection optimal <see cref="SearchVertex" />es</item>
      /// <item>block <see cref="HelpLine"/>s</item>
      /// <item>helpLineCover-informations</item>
      /// <item>information about the direction of connections in helpLines </item>
      /// <item>adaption of connection parameters so that the connections have a favourite distance  </item>
      /// </list>  
      /// and writes the generated data into the connections. <br />
      /// It also sets the <see cref="IConnection.ConnectionState"/> propertie.<br />
      /// In the current implementation it is possible to change the block position.
      /// </summary>
      public CouldNotCalculateLinesException DetermineLines()
      {
        // Holds the first error; once it is set, a later error from write-back does not replace
        // it.
        CouldNotCalculateLinesException failedLines = null;
        try
        {
          ForDebugBlockConnectionIllustration("Blocks when lines are determined");

          // A failed check returns before any graph is built and before write-back runs, so
          // connections keep whatever bend points they already had.
          CouldNotCalculateLinesException exceptionByCorrection = MakeConsistencyCheck();
            if (exceptionByCorrection != null) return exceptionByCorrection;

          // Must run before CreateSearchGraph, which generates the help lines from the refreshed
          // BlockInternal values.
          UpdateBlockCoordinates(); 
          CreateSearchGraph();
          ForDebugGraphVisualisation("Initial graph");

          #region optimally determine each line
          // Reused list of in ports whose port lines get the temporary bend manipulation for the
          // current search.
          List<PortVertex> previousInPorts = new List<PortVertex>();

          // Each connection is searched from its out port vertex to its in port vertex. The found
          // path is then merged into the graph, so the next connection is routed on a graph that
          // already holds it.
          foreach (IConnectionForLineAlg linetoCalculate in _itsConnection)
          {
            PortVertex inPort;
            if (!_itsInPorts.TryGetValue(linetoCalculate, out inPort))
              throw new FieldAccessException("A corresponding inner inPort for a connection does not exists. Connection: "+ linetoCalculate);
            PortVertex outPort;
            if (!_itsOutPorts.TryGetValue(linetoCalculate, out outPort))
              throw new FieldAccessException("A corresponding inner inPort for a conection does not exists. Connection: " + linetoCalculate);
            SearchVertex startSearchVertex = inPort.ItsSearchVertex;
            SearchVertex endSearchVertex = outPort.ItsSearchVertex;

            ForDebugGraphVisualisation("Before starting search of connection (at loop start 2): " + linetoCalculate.ToString());
            //add Edges to PreviousPathes of outPort
            outPort.AddEdgesToPreviousPaths(_searchGraph);
            ForDebugGraphVisualisation("Before starting search of connection (at loop start 3): " + linetoCalculate.ToString());
            //Bend manipulation of portLines of outPort and the previous inports
            previousInPorts.Clear();
            // Holds this connection's in port plus the in ports already reached from the same out
            // port; the same list must be passed again when the manipulation is undone.
            previousInPorts.Add(inPort);
            if (outPort.HasPreviousPaths())
            {
              previousInPorts.AddRange(outPort.GetPreviousPathInPorts());
            }
            // Activates bend changes on the port lines for this search only; the call with false
            // after the search reverses them, so both calls must stay paired with the same
            // arguments.
            BendManipulationOfPortLines(outPort, previousInPorts, true);
            ForDebugGraphVisualisation("Before starting search of connection: " + linetoCalculate.ToString());
            //search for the next path
            _searchGraph.DetermineShortestPathFromTo(endSearchVertex, startSearchVertex);

            ForDebugWriteDeterminedAstarPath(linetoCalculate);
            outPort.RemoveTemporarilyNonCrossEdges(_searchGraph);
            //return bend manipulations of portLines
            BendManipulationOfPortLines(outPort, previousInPorts, false);
            ForDebugGraphVisualisation("After determination connection (none): " + linetoCalculate.ToString());            
            //check if a line is possible to draw and if this line has the right connection points
            if (!startSearchVertex.HasAstarPrecedingVertex())
            { // no connection found
              // No predecessor at the in port means A* did not reach it. Only the
              // forbidden-overlap mode treats this as an error; the exception is caught below and
              // wrapped as an inner error, which also skips all remaining connections. In the
              // other mode the connection later gets null bend points.
              if (LogicLineOverlappingType == ELogicLineOverlappingType.OverlappingBlocksAreForbidden)
                 throw new CouldNotCalculateLinesException ("The outPort could not be reached from the inPort for connection: " + linetoCalculate);
              ForDebugGraphVisualisation("After determination connection (none): " + linetoCalculate.ToString());
            } 
            else
            {
              // The search starts at the out port, so on a found path the out port itself has no
              // predecessor.
              Debug.Assert(!endSearchVertex.HasAstarPrecedingVertex());

              //Stores paths of stored pathes internally
              DuplicateSearchVerticesThatBelongToThePathAndRemoveOutPortEdges(outPort, startSearchVertex);

              ForDebugGraphVisualisation("After duplication: " + linetoCalculate.ToString());

              //save internaly and remove last inPort to outPort chain if necessary 
              outPort.SetThatPathToWasDetermined(inPort);

              //write back directions to the vertice collect
              ForDebugGraphVisualisation("After determination connection and before same RelPos Adaption: " + linetoCalculate.ToString());
              // Runs after duplication has registered this path's sets, so they are equalised
              // before the direction information is read and before the next search.
              EnsureConsistencyForSetsWithSameRelPos();
              ForDebugGraphVisualisation("After determination connection: " + linetoCalculate.ToString());
              // Records, at each VerticeCollect the stored path passes, which neighbouring collect
              // it comes from; the stretch factor passes read this later.
              DetermineThePathDirectionInformationOfTheVerticeCollection(inPort);
            }
          }

          #endregion
          #region line position correction
          // Spacing is computed only once every path is known, since each factor depends on the
          // relative positions all paths have assigned.
          DetermineStretchFactors();
          #endregion
          ForDebugGraphVisualisation("After RelYPortLinesCorrection");
        }
        catch (Exception e)
        {
          // Every exception lands here, including the CouldNotCalculateLinesException thrown for
          // an unreachable port, and is wrapped as an inner error.
          if (failedLines == null)
          {
            failedLines = new CouldNotCalculateLinesException("Inner error", e);
          }
        }
        // Write-back runs even after a failure, so each connection gets either its bend points or
        // null; a write-back error is returned only when no earlier error exists.
        CouldNotCalculateLinesException failedLinesByWrite = WriteBackTheGeneratedLines();
        if (failedLines == null) failedLines = failedLinesByWrite;
        return failedLines;
      }

    /// <summary>
    /// Validates input without changing anything and returns the first problem found, or null.
    /// Blocks need positive width and height and must lie strictly inside the calculation area, so
    /// a block with Left 0 or with Right equal to the area width is rejected.
    /// </summary>
    private CouldNotCalculateLinesException MakeConsistencyCheck()
    {
      IBlockForLineAlg faultyWidthBlock = _itsBlocks.Keys.FirstOrDefault(current => (current.GetBounds().Width <= 0 || current.GetBounds().Height <= 0));
      if (faultyWidthBlock != null)  
          return new CouldNotCalculateLinesException("Block has zero size. Block: " + faultyWidthBlock);
      IBlockForLineAlg faultyInsideBlock = _itsBlocks.Keys.FirstOrDefault(current => ( (current.GetBounds().Left <= 0 || current.GetBounds().Top <= 0 || current.GetBounds().Right >= CalculationArea.Width || current.GetBounds().Bottom >= CalculationArea.Height)));
      if (faultyInsideBlock != null)  
          return new CouldNotCalculateLinesException("Block lies outside or touches border. Block: " + faultyInsideBlock);

      switch (_overlappingType)
      {
        // In this mode overlapping blocks are allowed, and connections that cannot be reached just
        // get null bend points.
        case ELogicLineOverlappingType.NoSuccesfullConnectionDrawingReturnsNullAtConnection:

          break;
        // The test uses <=, so blocks that merely share an edge count as overlapping, e.g. Right
        // 50 of one block and Left 50 of another. Each pair is tested twice, once in each order.
        case ELogicLineOverlappingType.OverlappingBlocksAreForbidden:
          foreach (var blockPair in _itsBlocks)
          {
            IBlockForLineAlg blockToCheckForBlockOverlay = blockPair.Key;
            foreach (var blockPair2 in _itsBlocks)
            {
              IBlockForLineAlg potentialBlockOverlayingBlock = blockPair2.Key;
              if (blockToCheckForBlockOverlay==potentialBlockOverlayingBlock) continue;
              Rectangle blockToCheckForOverlay            = blockToCheckForBlockOverlay.GetBounds();
              Rectangle potentialOverlayingBlock        = potentialBlockOverlayingBlock.GetBounds();
              if (blockToCheckForOverlay.Left <= potentialOverlayingBlock.Right &&
                  potentialOverlayingBlock.Left <= blockToCheckForOverlay.Right &&
                  blockToCheckForOverlay.Top <= potentialOverlayingBlock.Bottom &&
                  potentialOverlayingBlock.Top <= blockToCheckForOverlay.Bottom)
              {
                return new CouldNotCalculateLinesException("Blocks have an overlay or a touch. BlockOne: " + blockToCheckForBlockOverlay + "  BlockTwo: " + potentialBlockOverlayingBlock);
              }
            }
          }
          break;
        }
      // Checked in every mode: a port's relative y must lie between 0 and its block's height, both
      // included; the first connection that breaks this is reported.
      foreach (IConnectionForLineAlg connection in _itsConnection)
      {
        IBlockPortForLineAlg port = connection.GetItsInPort();
        if (0 > port.GetYcoordinateRelativeToBlock() || port.GetYcoordinateRelativeToBlock() > port.GetItsBlock().GetBounds().Height)
          return new CouldNotCalculateLinesException("inPort is outside Block. Connection: " + connection);

        IBlockPortForLineAlg port2 = connection.GetItsOutPort();
        if (0 > port2.GetYcoordinateRelativeToBlock() || port2.GetYcoordinateRelativeToBlock() > port2.GetItsBlock().GetBounds().Height)
          return new CouldNotCalculateLinesException("outPort is outside Block. Connection: " + connection);
      }
      return null;
    }

      #endregion
      #endregion
    #endregion
      #region private and protected methods and properties


      /// <summary>
      /// Updates the fields of each <see cref="BlockInternal"/> from its block. <br />
      /// </summary>
      private void UpdateBlockCoordinates()
      {
        // Every stored block is refreshed, including blocks without connections, because they
        // still create help lines and blockers.
        foreach (KeyValuePair<IBlockForLineAlg, BlockInternal> assignedBlock in _itsBlocks)
        {
          assignedBlock.Value.UpdateFields(assignedBlock.Key, _calculationType, CalculationArea.Width);
        }
      }

      /// <summary>
      /// Three passes over the grid in a fixed order: each VerticeCollect first gets a factor from
      /// its own help line direction and nearest partner, then factors are unified along connected
      /// runs of each help line, and finally overlaps with neighbouring lines are resolved. Later
      /// passes read the values the earlier ones set.
      /// </summary>
      private void DetermineStretchFactors()
      {
        DetermineDrawingParametersAtVerticeCollectByConsideringOnlyHelpLineDirection();
        DetermineFactorForLineConnectedVerticeCollections();
        UpdateDrawingParametersByTakingNeighboursIntoAccount();
      }

      /// <summary>
      /// Do bend manipulation dependin if it is set to path to determined or not determined
      /// </summary>
      /// <param name="outPort"></param>
      /// <param name="inPorts"></param>
      /// <param name="activateBends"></param>
      private void BendManipulationOfPortLines(PortVertex outPort, List<PortVertex> inPorts, bool activateBends)
      {
        // Here leftblockBorder holds GetHelpLine(true), the horizontal port line whose array
        // coordinate is the row index, and storedBlockborder holds GetHelpLine(false), the
        // vertical border whose array coordinate is the column index; WriteBackTheGeneratedLines
        // reads them in the same roles.
        IHelpLine leftblockBorder = outPort.GetHelpLine(true);
        IHelpLine storedBlockborder = outPort.GetHelpLine(false);
        // The sub help line is the piece of the port line around the border; null is only expected
        // when overlapping blocks are allowed.
        ISubHelpLine portLineRange = leftblockBorder.GetSubHelpLine(storedBlockborder);

        if(portLineRange == null)
            Debug.Assert(LogicLineOverlappingType != ELogicLineOverlappingType.OverlappingBlocksAreForbidden);
        else
        {
            // The outermost column of that piece lies toward higher columns for a high (right)
            // border and toward lower columns otherwise, so only one of the loops below runs.
            // Example: border column 5 with end 8 touches columns 5, 6, 7, 8; with end 2 it
            // touches 5, 4, 3, 2.
            int portLineRangeEnd = portLineRange.GetOutermostArrayCoordinate(storedBlockborder.Direction == EHelpLineDirectionType.high);
            int startCoordinate = leftblockBorder.GetItsArrayCoordinate();
            int blockborderCoordinate = storedBlockborder.GetItsArrayCoordinate();

            if (_itsVerticeCollect[blockborderCoordinate, startCoordinate] != null)
                _itsVerticeCollect[blockborderCoordinate, startCoordinate].BendManipulationOfVertexPairs(_searchGraph, BendWeight, activateBends);


            for (int i = blockborderCoordinate + 1; i <= portLineRangeEnd; i++)
            {
                if (_itsVerticeCollect[i, startCoordinate] != null)
                    _itsVerticeCollect[i, startCoordinate].BendManipulationOfVertexPairs(_searchGraph, BendWeight, activateBends);
            }
            for (int i = blockborderCoordinate - 1; i >= portLineRangeEnd; i--)
            {
                if (_itsVerticeCollect[i, startCoordinate] != null)
                    _itsVerticeCollect[i, startCoordinate].BendManipulationOfVertexPairs(_searchGraph, BendWeight, activateBends);
            }
        }

        // In ports are always walked toward lower columns, from the border column down to the low
        // end of their piece. An in port whose piece is the same object as the out port's is
        // skipped, so no cell is toggled twice in one call.
        foreach (PortVertex inPort in inPorts)
        {
            storedBlockborder = inPort.GetHelpLine(false);
            leftblockBorder = inPort.GetHelpLine(true);
            ISubHelpLine portLineRange2 = leftblockBorder.GetSubHelpLine(storedBlockborder);
            if (portLineRange2 != null && portLineRange != portLineRange2)
            {
                int portLineRangeEnd = portLineRange2.GetOutermostArrayCoordinate(false);
                int startCoordinate = leftblockBorder.GetItsArrayCoordinate();
                int blockborderCoordinate = storedBlockborder.GetItsArrayCoordinate();
                for (int i = blockborderCoordinate; i >= portLineRangeEnd; i--)
                {
                    if (_itsVerticeCollect[i, startCoordinate] != null)
                        _itsVerticeCollect[i, startCoordinate].BendManipulationOfVertexPairs(_searchGraph, BendWeight, activateBends);
                }
            }
        }
      }

      /// <summary>
      /// Final pass: every existing VerticeCollect is compared, first along x and then along y,
      /// with cells of overlapping neighbour lines, and factors are reduced where their drawn bands
      /// would overlap.
      /// </summary>
      private void UpdateDrawingParametersByTakingNeighboursIntoAccount()
      {
        int itsXIndex, itsYIndex;

        for (itsXIndex = 0; itsXIndex < _verticalHelpLines.Count; itsXIndex++)
        {
          for (itsYIndex = 0; itsYIndex < _horizontalHelpLines.Count; itsYIndex++)
          {
            VerticeCollect vertexCollect = _itsVerticeCollect[itsXIndex, itsYIndex];
            if (vertexCollect == null) continue;
            UpdateDrawParametersByNeighbourConsideration(true, vertexCollect, itsXIndex, itsYIndex);
            UpdateDrawParametersByNeighbourConsideration(false, vertexCollect, itsXIndex, itsYIndex);
          }
        }
      }

      /// <summary>
      /// Makes the cells one path runs through along a help line share one factor. Along each sub
      /// help line, cells are grouped into runs that end at a cell without a path onward to the
      /// higher side, and each run gets the smallest positive factor found in it. Vertical help
      /// lines are handled first, then horizontal ones.
      /// </summary>
      private void DetermineFactorForLineConnectedVerticeCollections()
      {
        DrawParameterContainer dParam     = new DrawParameterContainer();
        VerticeCollect hVertColl;
        int maxTmp;
        DrawParameterContainer maxDParam  = new DrawParameterContainer();
        for (int i = 0; i < _verticalHelpLines.Count; i++)
        {
          // Per help line, maxTmp ends as the largest relative position on the whole line and
          // maxDParam as the maximum over its runs; both are stored on the line for the neighbour
          // pass.
          maxTmp = 0;
          maxDParam.ClearForMax();
          foreach (ISubHelpLine fixedSubHelpLine in _verticalHelpLines[i].GetSubHelpLines())
          {
            int lowerArrayRange = fixedSubHelpLine.LowerArrayRange;
            int upperArrayRange = fixedSubHelpLine.UpperArrayRange;
            // dParam collects one run at a time; AssignDrawParametersToVerticeCollects clears it
            // again after each run is written.
            dParam.Clear();

            for (int j = lowerArrayRange; j <= upperArrayRange; j++)
            {
              hVertColl = _itsVerticeCollect[i, j];
              if (hVertColl != null)
              {
                maxTmp = hVertColl.GetMaxRelPos(true, maxTmp);
                // A path continuing onward keeps the run open; otherwise this cell closes the run
                // from lowerArrayRange up to itself and the next run starts after it. A break at
                // the very start of a run only moves the start. Example: range 3..9 with breaks at
                // 3 and 6 gives runs 4..6 and 7..9.
                if (hVertColl.HasPathToHigherDirektion(false))
                {
                  AdaptDrawParameters(true, hVertColl, dParam);
                }
                else
                {
                  if (j != lowerArrayRange)
                  {  
                    AdaptDrawParameters(true, hVertColl, dParam);
                    AssignDrawParametersToVerticeCollects(true, i, lowerArrayRange, j, dParam, maxDParam);
                  }
                  lowerArrayRange = j + 1;
                }
              }
            }
            // Closes the last run of the sub help line; if the line ended exactly on a break,
            // lowerArrayRange is already past upperArrayRange and no cell is assigned.
            AssignDrawParametersToVerticeCollects(true, i, lowerArrayRange, upperArrayRange, dParam, maxDParam);
          }
          _verticalHelpLines[i].SetMaximalDistanceBeforeNeighbourOptimisation(maxTmp, maxDParam);
        }

        for (int k = 0; k < _horizontalHelpLines.Count; k++)
        {
          maxTmp = 0;
          maxDParam.ClearForMax();
          foreach (ISubHelpLine horizontalHelpLine in _horizontalHelpLines[k].GetSubHelpLines())
          {
            int lowerArrayRange = horizontalHelpLine.LowerArrayRange;
            int upperArrayRange = horizontalHelpLine.UpperArrayRange;
            dParam.Clear();

            for (int i = lowerArrayRange; i <= upperArrayRange; i++)
            {
              hVertColl = _itsVerticeCollect[i, k];
              if (hVertColl != null)
              {
                maxTmp = hVertColl.GetMaxRelPos(false, maxTmp);
                if (hVertColl.HasPathToHigherDirektion(true))
                {
                  AdaptDrawParameters(false, hVertColl, dParam);
                }
                else
                {
                  if (i != lowerArrayRange)
                  {
                    AdaptDrawParameters(false, hVertColl, dParam);
                    AssignDrawParametersToVerticeCollects(false, k, lowerArrayRange, i, dParam, maxDParam);
                  }
                  lowerArrayRange = i + 1;
                }
              }
            }
            AssignDrawParametersToVerticeCollects(false, k, lowerArrayRange, upperArrayRange, dParam, maxDParam);
          }
          _horizontalHelpLines[k].SetMaximalDistanceBeforeNeighbourOptimisation(maxTmp, maxDParam);
        }
      }

      /// <summary>
      /// Writes one run's factor and move distance to every existing cell from startCoordinate to
      /// endCoordinate inclusive; with inXdirection true fixCoordinate is the column, otherwise the
      /// row. The run is merged into the line maximum before it is cleared, so the caller can reuse
      /// the same container for the next run.
      /// </summary>
      private void AssignDrawParametersToVerticeCollects(bool inXdirection, int fixCoordinate, int startCoordinate, int endCoordinate, DrawParameterContainer drawParameters, DrawParameterContainer maxDrawParameters)
    {
      drawParameters.ReduceMaxFactor();
      maxDrawParameters.TakeTheMaximalOnes(drawParameters);
      if (inXdirection)
      {
        for (int i = startCoordinate; i <= endCoordinate; i++)
        {
          AssignDrawParametersToVerticeCollect(_itsVerticeCollect[fixCoordinate, i], inXdirection, drawParameters);
        }
      }
      else
      {
        for (int i = startCoordinate; i <= endCoordinate; i++)
        {
          AssignDrawParametersToVerticeCollect(_itsVerticeCollect[i, fixCoordinate], inXdirection, drawParameters);
        }
      }
      drawParameters.Clear();
    }

    private void AssignDrawParametersToVerticeCollect(VerticeCollect verticeCollect, bool inXdirection, DrawParameterContainer drawParameters)
    {
      if (verticeCollect != null)
      {
        verticeCollect.SetFinalDrawParameters(inXdirection, drawParameters.Factor, drawParameters.MoveDistance);
      }
    }

      /// <summary>
      /// Keeps the smallest positive factor of the run, together with the move distance of the cell
      /// that supplied it; factors of 0 or below are ignored.
      /// </summary>
      private void AdaptDrawParameters(bool inXdirection, VerticeCollect verticeCollect, DrawParameterContainer drawParameters)
      {
        Debug.Assert(verticeCollect != null);

        if (0 < verticeCollect.GetFaktor(inXdirection) && verticeCollect.GetFaktor(inXdirection) < drawParameters.Factor)
        {
          drawParameters.Factor = verticeCollect.GetFaktor(inXdirection);
          drawParameters.MoveDistance = verticeCollect.GetLineMovingDistance(inXdirection);
        }
      }

      private void ResetFactors()
      {
        for (int itsXIndex = 0; itsXIndex < _verticalHelpLines.Count; itsXIndex++)
        {
          for (int itsYIndex = 0; itsYIndex < _horizontalHelpLines.Count; itsYIndex++)
          {
            VerticeCollect vertexCollect = _itsVerticeCollect[itsXIndex, itsYIndex];
            if (vertexCollect == null) continue;
            vertexCollect.ResetFactors();
          }
        }
      }

      /// <summary>
      /// First pass: each existing cell gets a factor for both axes from the room toward its
      /// nearest partner or the border, as worked out in DetermineBasicDrawParameters.
      /// </summary>
      private void DetermineDrawingParametersAtVerticeCollectByConsideringOnlyHelpLineDirection()
      {
        int itsXIndex, itsYIndex;

        for (itsXIndex = 0; itsXIndex < _verticalHelpLines.Count; itsXIndex++)
        {
            for (itsYIndex = 0; itsYIndex < _horizontalHelpLines.Count; itsYIndex++)
            {
                VerticeCollect vertexCollect = _itsVerticeCollect[itsXIndex, itsYIndex];
                if (vertexCollect == null)  
                  continue;

                DetermineBasicDrawParameters(true, vertexCollect, itsXIndex, itsYIndex);
                DetermineBasicDrawParameters(false, vertexCollect, itsXIndex, itsYIndex);
            }
        }
      }


      /// <summary>
      /// Compares a cell with cells on other help lines of the same column (x) or row (y) whose
      /// reachable ranges overlap this line's range. Lower indices are searched only when
      /// HasNoMaxRelPath holds for the low side, higher ones only when it holds for the high side,
      /// and each partner that is not a border is reconciled in AdaptDrawParametersIfNeccessary.
      /// </summary>
      private void UpdateDrawParametersByNeighbourConsideration(bool isXPos, VerticeCollect vertexCollect, int itsXIndex, int itsYIndex)
      {
        int tmpStartIndex;
        VerticeCollect vertexCollectPartner;
        int isBorder;

        //calculate the result factor of the lower and the upper neighbour
        IHelpLine verticalHelpLine = _verticalHelpLines[itsXIndex];
        IHelpLine horizontalHelpLine = _horizontalHelpLines[itsYIndex];

        // A maximal relative position of 0 on this axis leaves nothing to compare against
        // neighbours.
        if (vertexCollect.GetMaxRelPos(isXPos) == 0)
            return;

        if (isXPos)
        {
            Debug.Assert(verticalHelpLine == vertexCollect.GetItsHelpLine(!isXPos));
            if (vertexCollect.HasNoMaxRelPath(!isXPos, false))
            {
                for (tmpStartIndex = itsYIndex - 1; tmpStartIndex >= 0; tmpStartIndex--)
                {
                    // Only lines whose reachable ranges overlap can collide; e.g. this line
                    // reaching down to 120 and a lower-indexed line reaching up to 130 overlap, so
                    // their cells are compared.
                    if (horizontalHelpLine.GetLowerReachableCoordinate() <= _horizontalHelpLines[tmpStartIndex].GetHigherReachableCoordinate())
                    {
                        vertexCollectPartner = GetVertexCollectPartner(isXPos, vertexCollect, itsXIndex, tmpStartIndex, out isBorder);
                        if (isBorder == 0 && vertexCollectPartner != null)
                            AdaptDrawParametersIfNeccessary(isXPos, vertexCollect, itsXIndex, vertexCollectPartner);
                    }
                }
            }
            if (vertexCollect.HasNoMaxRelPath(!isXPos, true))
            {
                for (tmpStartIndex = itsYIndex + 1; tmpStartIndex < _horizontalHelpLines.Count; tmpStartIndex++)
                {
                    if (horizontalHelpLine.GetHigherReachableCoordinate() >= _horizontalHelpLines[tmpStartIndex].GetLowerReachableCoordinate())
                    {
                        vertexCollectPartner = GetVertexCollectPartner(isXPos, vertexCollect, itsXIndex, tmpStartIndex, out isBorder);
                        if (isBorder == 0 && vertexCollectPartner != null)
                            AdaptDrawParametersIfNeccessary(isXPos, vertexCollect, itsXIndex, vertexCollectPartner);
                    }
                }
            }
        }
        else
        {
            Debug.Assert(horizontalHelpLine == vertexCollect.GetItsHelpLine(!isXPos));
            if (vertexCollect.HasNoMaxRelPath(!isXPos, false))
            {
                for (tmpStartIndex = itsXIndex - 1; tmpStartIndex >= 0; tmpStartIndex--)
                {
                    if (verticalHelpLine.GetLowerReachableCoordinate() <= _verticalHelpLines[tmpStartIndex].GetHigherReachableCoordinate())
                    {
                        vertexCollectPartner = GetVertexCollectPartner(isXPos, vertexCollect, tmpStartIndex, itsYIndex, out isBorder);
                        if (isBorder == 0 && vertexCollectPartner != null)
                            AdaptDrawParametersIfNeccessary(isXPos, vertexCollect, itsYIndex, vertexCollectPartner);
                    }
                }
            }
            if (vertexCollect.HasNoMaxRelPath(!isXPos, true))
            {
                for (tmpStartIndex = itsXIndex + 1; tmpStartIndex < _verticalHelpLines.Count; tmpStartIndex++)
                {
                    if (verticalHelpLine.GetHigherReachableCoordinate() >= _verticalHelpLines[tmpStartIndex].GetLowerReachableCoordinate())
                    {
                        vertexCollectPartner = GetVertexCollectPartner(isXPos, vertexCollect, tmpStartIndex, itsYIndex, out isBorder);
                        if (isBorder == 0 && vertexCollectPartner != null)
                            AdaptDrawParametersIfNeccessary(isXPos, vertexCollect, itsYIndex, vertexCollectPartner);
                    }
                }
            }
        }
      }

      /// <summary>
      /// Orders the pair by array coordinate on the given axis, so the ordered variant can assume
      /// the first cell lies below the second; the two coordinates must differ.
      /// </summary>
      private void AdaptDrawParametersIfNeccessary(bool isXPos, VerticeCollect firstvertexCollect, int relevantIndexOfFirstVertexCollect, VerticeCollect secondVertexCollect)
      {
        Debug.Assert(relevantIndexOfFirstVertexCollect == firstvertexCollect.GetItsArrayCoordinate(isXPos));
        int relevantIndexOfSecondVertexCollect = secondVertexCollect.GetItsArrayCoordinate(isXPos);
        Debug.Assert(relevantIndexOfFirstVertexCollect != relevantIndexOfSecondVertexCollect);
        if (relevantIndexOfFirstVertexCollect < relevantIndexOfSecondVertexCollect)
        {
          AdaptDrawParametersIfNeccessaryPositionOrdered(isXPos, firstvertexCollect, secondVertexCollect);
        }
        else
        {
          AdaptDrawParametersIfNeccessaryPositionOrdered(isXPos, secondVertexCollect, firstvertexCollect);
        }
      }

      /// <summary>
      /// assumed lowerVertexCollect occurs before higherVertexCollect
      /// </summary>
      /// <param name="isXPos"></param>
      /// <param name="lowerVertexCollect"></param>
      /// <param name="higherVertexCollect"></param>
      private void AdaptDrawParametersIfNeccessaryPositionOrdered(bool isXPos, VerticeCollect lowerVertexCollect, VerticeCollect higherVertexCollect)
      {
        // Upper edge of the lower cell's drawn band, free space included, against the lower edge
        // of the higher cell's band; the bands overlap only when the first exceeds the second.
        double lowerVertexCollectDrawPos = lowerVertexCollect.GetDrawPosInclFreeSpace(isXPos, true);
        double higherVertexCollectDrawPos = higherVertexCollect.GetDrawPosInclFreeSpace(isXPos, false);
        //check 
        if (lowerVertexCollectDrawPos > higherVertexCollectDrawPos)
        {
          // When neither line is restricted against the other (the lower one not low, the higher
          // one not high), the cell with the larger factor is shrunk to the other's edge; if that
          // fails or reverses the factor order, a common factor is computed for both. Otherwise
          // only one side changes, the lower cell unless its line is low, and the change is spread
          // along its sub help line.
          IHelpLine lowerHelpLine = lowerVertexCollect.GetItsHelpLine(!isXPos);
          IHelpLine higherHelpLine = higherVertexCollect.GetItsHelpLine(!isXPos);
          //check
          if (lowerHelpLine.Direction != EHelpLineDirectionType.low &&              
              higherHelpLine.Direction != EHelpLineDirectionType.high)
          {
            if (lowerVertexCollect.GetFaktor(isXPos) < higherVertexCollect.GetFaktor(isXPos))
            {
                if (!higherVertexCollect.UpdateDrawParameters(isXPos, lowerVertexCollectDrawPos) ||
                    lowerVertexCollect.GetFaktor(isXPos) > higherVertexCollect.GetFaktor(isXPos))
                {
                    DeterminePartnerFactorsAtUpdate(isXPos, lowerVertexCollect, higherVertexCollect);
                }
            }
            else
            {
                if (!lowerVertexCollect.UpdateDrawParameters(isXPos, higherVertexCollectDrawPos) ||
                    lowerVertexCollect.GetFaktor(isXPos) < higherVertexCollect.GetFaktor(isXPos))
                {
                    DeterminePartnerFactorsAtUpdate(isXPos, lowerVertexCollect, higherVertexCollect);
                }
            }
          }
          else
          {
            if (lowerHelpLine.Direction != EHelpLineDirectionType.low)
            {
                bool doneAdapting = lowerVertexCollect.UpdateDrawParameters(isXPos, higherVertexCollectDrawPos);
                //can only be done, if the port to be moved is fixed
                Debug.Assert(doneAdapting || lowerHelpLine.Direction == EHelpLineDirectionType.both);
                MakeFactorUniqueAtSubHelpLine(!isXPos, lowerVertexCollect);
            }
            else
            {
                bool doneAdapting = higherVertexCollect.UpdateDrawParameters(isXPos, lowerVertexCollectDrawPos);
                //can only be done, if the port to be moved is fixed
                Debug.Assert(doneAdapting);
                MakeFactorUniqueAtSubHelpLine(!isXPos, higherVertexCollect);
            }
          }
        }
      }


      /// <summary>
      /// Spreads the reference cell's draw parameters along its help line in both directions,
      /// starting at its own column and row.
      /// </summary>
      private void MakeFactorUniqueAtSubHelpLine(bool inXdirection, VerticeCollect vertexCollect)
      {
        MakeFactorUniqueAtSubHelpLine(inXdirection, vertexCollect.GetItsArrayCoordinate(true), vertexCollect.GetItsArrayCoordinate(false), false, vertexCollect);
        MakeFactorUniqueAtSubHelpLine(inXdirection, vertexCollect.GetItsArrayCoordinate(true), vertexCollect.GetItsArrayCoordinate(false), true, vertexCollect);
      }

      /// <summary>
      /// Recursive walk: the current cell receives the reference parameters, then the walk steps
      /// one index further while the cell is empty or the path continues that way. It stops at the
      /// grid edge or after the first cell without a path onward, which is still written. Recursion
      /// depth grows with the number of help lines crossed.
      /// </summary>
      private void MakeFactorUniqueAtSubHelpLine(bool inXdirection, int xIndex, int yIndex, bool inHigherDirection, VerticeCollect referenzVertexCollect)
      {
        if (xIndex < 0 || xIndex >= _verticalHelpLines.Count ||
           yIndex < 0 || yIndex >= _horizontalHelpLines.Count) return;

        VerticeCollect vertexCollect = _itsVerticeCollect[xIndex, yIndex];
        if(vertexCollect != null)
            vertexCollect.SetDrawParameters(!inXdirection, referenzVertexCollect);
        if (inHigherDirection)
        {
            if (vertexCollect == null || vertexCollect.HasPathToHigherDirektion(inXdirection))
            {
                if (inXdirection)
                    MakeFactorUniqueAtSubHelpLine(inXdirection, xIndex + 1, yIndex, inHigherDirection, referenzVertexCollect);
                else
                    MakeFactorUniqueAtSubHelpLine(inXdirection, xIndex, yIndex + 1, inHigherDirection, referenzVertexCollect);
            }
        }
        else
        {
            if (vertexCollect == null || vertexCollect.HasPathToLowerDirektion(inXdirection))
            {
                if (inXdirection)
                    MakeFactorUniqueAtSubHelpLine(inXdirection, xIndex - 1, yIndex, inHigherDirection, referenzVertexCollect);
                else
                    MakeFactorUniqueAtSubHelpLine(inXdirection, xIndex, yIndex - 1, inHigherDirection, referenzVertexCollect);
            }
        }
      }

      /// <summary>
      /// Gives both cells one shared factor from the distance between them. relPosSum is the lower
      /// cell's relative maximum toward the higher side minus the higher cell's toward the lower
      /// side, plus 2; e.g. 3 and -2 give 7, and a distance of 42 gives 42 / 7 = 6, below the
      /// default cap of 8. Both cells then spread the factor along their help lines.
      /// </summary>
      private void DeterminePartnerFactorsAtUpdate(bool isXPos, VerticeCollect lowerVertexCollect, VerticeCollect higherVertexCollect)
      {
        Debug.Assert(lowerVertexCollect.GetItsHelpLine(!isXPos).Direction != EHelpLineDirectionType.low &&
                      higherVertexCollect.GetItsHelpLine(!isXPos).Direction != EHelpLineDirectionType.high);

        int relPosSum = lowerVertexCollect.GetRelativeMaxPelPos(isXPos, true) - higherVertexCollect.GetRelativeMaxPelPos(isXPos, false) + 2;
        int distance = higherVertexCollect.GetCoordinate(isXPos) - lowerVertexCollect.GetCoordinate(isXPos);
        double newFactor = CalculateStretchFactorsFromDistanceAndRelPosSum(distance, relPosSum);
        lowerVertexCollect.SetDrawParametersAtUpdate(isXPos, newFactor);
        MakeFactorUniqueAtSubHelpLine(!isXPos, lowerVertexCollect);
        higherVertexCollect.SetDrawParametersAtUpdate(isXPos, newFactor);
        MakeFactorUniqueAtSubHelpLine(!isXPos, higherVertexCollect);
      }


      /// <summary>
      /// Skips cells that already have parameters, for example because an earlier cell set them as
      /// its partner, and cells that need none. The partner is searched toward lower indices for a
      /// low help line and toward higher ones otherwise; a border instead of a partner uses the
      /// distance to the area edge.
      /// </summary>
      private void DetermineBasicDrawParameters(bool isXPos, VerticeCollect vertexCollect, int itsXIndex, int itsYIndex)
      {
        if (vertexCollect.HasDrawingParameter(isXPos) || vertexCollect.NeedsNoDrawingParameter(isXPos))
          return;

        int isBorder;
        double stretchFactor, lineMovingDistance;

        VerticeCollect vertexCollectPartner = GetVertexCollectPartner(isXPos, vertexCollect, itsXIndex, itsYIndex, out isBorder);

        Debug.Assert(isBorder != 0 || vertexCollectPartner != null);

        // Lower border: the distance is the coordinate itself and the relative position is
        // negated. Example: coordinate 40 with maximal relative position -3 gives 40 / 3 ≈ 13.3,
        // capped to 8 with the default line distance of 16; port lines are further limited to 4.
        if (isBorder < 0)
        {
            stretchFactor = CalculateStretchFactorsFromDistanceAndRelPosSum(vertexCollect.GetCoordinate(isXPos), -vertexCollect.GetMaxRelPos(isXPos));
            stretchFactor = RestrictFactorForPortLines(stretchFactor, vertexCollect.GetItsHelpLine(!isXPos));
            lineMovingDistance = DetermineLineMovingDistanceForBorder(isXPos, vertexCollect, stretchFactor);
        }
        else if (isBorder > 0)
        {
            // Higher border: the distance runs from the help line to the area width or height;
            // with the default int.MaxValue area the factor always reaches the cap.
            if (isXPos)
                stretchFactor = CalculateStretchFactorsFromDistanceAndRelPosSum(_calculationArea.Width - vertexCollect.GetItsHelpLine(!isXPos).Coordinate, vertexCollect.GetMaxRelPos(isXPos));
            else
                stretchFactor = CalculateStretchFactorsFromDistanceAndRelPosSum(_calculationArea.Height - vertexCollect.GetItsHelpLine(!isXPos).Coordinate, vertexCollect.GetMaxRelPos(isXPos));
            stretchFactor = RestrictFactorForPortLines(stretchFactor, vertexCollect.GetItsHelpLine(!isXPos));
            lineMovingDistance = DetermineLineMovingDistanceForBorder(isXPos, vertexCollect, stretchFactor);
        }
        else
            DetermineHelpValuesForDrawingParameters(isXPos, vertexCollect, vertexCollectPartner, out stretchFactor, out lineMovingDistance);

        // A true result marks a single line position, which only occurs on the y axis; the factor
        // is then recomputed against the nearest cell at a lower row in the same column that
        // blocks passing lines, or against the top border if none exists.
        bool isSingleLine = vertexCollect.SetDrawParameters(isXPos, stretchFactor, lineMovingDistance);

        //if line position is single, then do standard done in caller of this function
        if (isSingleLine)
        {
            Debug.Assert(!isXPos);
          
            //determine coordinate of nearest port or border
            int i = itsYIndex - 1;
            vertexCollectPartner = null;
            while (i >= 0 && (vertexCollectPartner == null || vertexCollectPartner.AllowsLinePassing(isXPos)))
            {
                vertexCollectPartner = _itsVerticeCollect[itsXIndex, i];
                i--;
            }

            if (vertexCollectPartner == null || vertexCollectPartner.AllowsLinePassing(isXPos))
            {
                Debug.Assert(i == -1);
                stretchFactor = CalculateStretchFactorsFromDistanceAndRelPosSum(vertexCollect.GetItsHelpLine(!isXPos).Coordinate, vertexCollect.GetMaxRelPos(isXPos));
                stretchFactor = RestrictFactorForPortLines(stretchFactor, vertexCollect.GetItsHelpLine(!isXPos));
                lineMovingDistance = DetermineLineMovingDistanceForBorder(isXPos, vertexCollect, stretchFactor);
            }
            else
            {
                Debug.Assert(vertexCollectPartner != null);
                DetermineHelpValuesForDrawingParameters(isXPos, vertexCollect, vertexCollectPartner, out stretchFactor, out lineMovingDistance);
            }

            vertexCollect.SetDrawParameters(isXPos, stretchFactor, lineMovingDistance);
        }
      }

      /// <summary>
      /// asserts that it not is the last VertexCollect in the specified direction
      /// </summary>
      /// <param name="inXdirection"></param>
      /// <param name="vertexCollect"></param>
      /// <param name="partnerXIndex"></param>
      /// <param name="partnerYIndex"></param>
      /// <param name="isBorder"> 0 if it is not the border, -1 for the lower border and +1 for the higher border</param>
      /// <returns></returns>
      internal VerticeCollect GetVertexCollectPartner(bool inXdirection, VerticeCollect vertexCollect, int partnerXIndex, int partnerYIndex, out int isBorder)
      {
        // Finds the nearest cell in the same column (x) or row (y) that does not let lines pass,
        // looking toward lower indices when the cell's help line is low and higher ones otherwise.
        // It does this twice, once by following partner links and once by scanning the array,
        // asserts in debug builds that both agree, and returns the scan result.
        Debug.Assert((inXdirection && partnerXIndex == vertexCollect.GetItsArrayCoordinate(true)) ||
                        (!inXdirection && partnerYIndex == vertexCollect.GetItsArrayCoordinate(false)));
        VerticeCollect returnVertexCollect = _itsVerticeCollect[partnerXIndex, partnerYIndex];
        isBorder = 0;

        // An empty start cell returns null with isBorder 0, which callers treat as no partner.
        if (returnVertexCollect == null) return returnVertexCollect;
        
        if (vertexCollect.GetItsHelpLine(!inXdirection).Direction == EHelpLineDirectionType.low)
        {
          
            returnVertexCollect = returnVertexCollect.GetLowerPartner(inXdirection);
            if (returnVertexCollect != null)
                for (; returnVertexCollect.GetLowerPartner(inXdirection) != null && returnVertexCollect.AllowsLinePassing(inXdirection); returnVertexCollect = returnVertexCollect.GetLowerPartner(inXdirection))
                {}
            if (returnVertexCollect == null || returnVertexCollect.AllowsLinePassing(inXdirection))
            {
                Debug.Assert(returnVertexCollect == null || returnVertexCollect.GetItsArrayCoordinate(inXdirection) == 0);
                returnVertexCollect = null;
                isBorder = -1;
            }
        }
        else
        {
            returnVertexCollect = returnVertexCollect.GetHigherPartner(inXdirection);
            if(returnVertexCollect != null)
                for (; returnVertexCollect.GetHigherPartner(inXdirection) != null && returnVertexCollect.AllowsLinePassing(inXdirection); returnVertexCollect = returnVertexCollect.GetHigherPartner(inXdirection))
                {}
            if (returnVertexCollect == null || returnVertexCollect.AllowsLinePassing(inXdirection))
            {
                Debug.Assert((returnVertexCollect == null &&
                               ((inXdirection && _itsVerticeCollect[partnerXIndex, partnerYIndex].GetItsArrayCoordinate(inXdirection) == _verticalHelpLines.Count - 1) || 
                                (!inXdirection && _itsVerticeCollect[partnerXIndex, partnerYIndex].GetItsArrayCoordinate(inXdirection) == _horizontalHelpLines.Count - 1))) ||
                             (returnVertexCollect != null &&
                               ((inXdirection && returnVertexCollect.GetItsArrayCoordinate(inXdirection) != _verticalHelpLines.Count - 1) || 
                                (!inXdirection && returnVertexCollect.GetItsArrayCoordinate(inXdirection) == _horizontalHelpLines.Count - 1))));
                returnVertexCollect = null;
                isBorder = 1;
            }
        }

        // The link-based result is kept only for the comparison at the end.
        VerticeCollect tmp = returnVertexCollect;
        int isBorderForTest = isBorder;

        returnVertexCollect = null;
        isBorder = 0;
        int testindex = -10;

        if (inXdirection)
        {
            if (vertexCollect.GetItsHelpLine(!inXdirection).Direction == EHelpLineDirectionType.low)
            {
              // Scans outward while the current cell is empty or passable; afterwards the index is
              // one past the last cell read, so running past index 0 leaves it at -1. Example:
              // starting at 4 with cell 3 empty, 2 passable and 1 blocking, cell 1 is returned;
              // with only empty or passable cells, the result is the border.
              for (testindex = partnerXIndex - 1; testindex >= 0 && (returnVertexCollect == null || returnVertexCollect.AllowsLinePassing(inXdirection)); testindex--)
              {
                returnVertexCollect = _itsVerticeCollect[testindex, partnerYIndex];
              }
              if (testindex < 0 && (returnVertexCollect == null || returnVertexCollect.AllowsLinePassing(inXdirection)))
              {
                returnVertexCollect = null;
                isBorder = -1;
              }
            }
            else
            {
              for (testindex = partnerXIndex + 1; testindex < _verticalHelpLines.Count && (returnVertexCollect == null || returnVertexCollect.AllowsLinePassing(inXdirection)); testindex++)
              {
                returnVertexCollect = _itsVerticeCollect[testindex, partnerYIndex];
              }
              if (testindex >= _verticalHelpLines.Count && (returnVertexCollect == null || returnVertexCollect.AllowsLinePassing(inXdirection)))
              {
                returnVertexCollect = null;
                isBorder = 1;
              }
            }
        }
        else
        {
            if (vertexCollect.GetItsHelpLine(!inXdirection).Direction == EHelpLineDirectionType.low)
            {
                for (testindex = partnerYIndex - 1; testindex >= 0 && (returnVertexCollect == null || returnVertexCollect.AllowsLinePassing(inXdirection)); testindex--)
                {
                    returnVertexCollect = _itsVerticeCollect[partnerXIndex, testindex];
                }
                if (testindex < 0 && (returnVertexCollect == null || returnVertexCollect.AllowsLinePassing(inXdirection)))
                {
                    returnVertexCollect = null;
                    isBorder = -1;
                }
            }
            else
            {
                for (testindex = partnerYIndex + 1; testindex < _horizontalHelpLines.Count && (returnVertexCollect == null || returnVertexCollect.AllowsLinePassing(inXdirection)); testindex++)
                {
                    returnVertexCollect = _itsVerticeCollect[partnerXIndex, testindex];
                }
                if (testindex >= _horizontalHelpLines.Count && (returnVertexCollect == null || returnVertexCollect.AllowsLinePassing(inXdirection)))
                {
                    returnVertexCollect = null;
                    isBorder = 1;
                }
            }
        }

        Debug.Assert(tmp == returnVertexCollect && isBorderForTest == isBorder);

        return returnVertexCollect;
      }

    /// <summary>
    /// Help lines of direction both, which CreateSearchGraph creates for ports, are capped at a
    /// quarter of the line distance, 4 with the default 16; other lines keep their factor.
    /// </summary>
    private double RestrictFactorForPortLines(double stretchFactor, IHelpLine helpLine)
    {
      if (helpLine.Direction == EHelpLineDirectionType.both)
      {
        return Math.Min(stretchFactor, (MaxAndInitialDistanceBetweenLines / 2.0f) / 2.0f);
      }
      else
      {
        return stretchFactor;
      }
    }

    /// <summary>
    /// A move distance exists only on the y axis of a cell whose horizontal line has direction
    /// both; all other cases draw without a shift.
    /// </summary>
    private double DetermineLineMovingDistanceForBorder(bool isXPos, VerticeCollect vertexCollect, double stretchFactor)
    {
      if (isXPos || vertexCollect.GetItsHelpLine(true).Direction != EHelpLineDirectionType.both)
      {
        return 0;
      }
      return  DetermineLineMovingDistanceForPortLine(vertexCollect, stretchFactor);
    }

      /// <summary>
      /// Computes the factor and move distance from the distance to the partner and the relative
      /// positions both must fit into, choosing the formula by the direction of this cell's line
      /// and the partner's. Some cases also set the partner's parameters directly, so
      /// DetermineBasicDrawParameters later skips that partner.
      /// </summary>
      private void DetermineHelpValuesForDrawingParameters(bool inXdirection, VerticeCollect vertexCollect, VerticeCollect vertexCollectPartner, out double stretchFactor, out double lineMovingDistance)
      {
        // In the low branch, a partner direction other than low leaves relPosSum at -10, which
        // fails the non-negative assert in CalculateStretchFactorsFromDistanceAndRelPosSum.
        int lineDistance, relPosSum=-10;

        stretchFactor = 0;
        lineMovingDistance = 0;
        EHelpLineDirectionType thisHelpLineDirection = vertexCollect.GetItsHelpLine(!inXdirection).Direction;
        switch (thisHelpLineDirection)
        {
          case EHelpLineDirectionType.low:
            //1. formula F
            Debug.Assert(vertexCollect.GetArrayPos(inXdirection) > vertexCollectPartner.GetArrayPos(inXdirection));
            // Low line: the partner lies at a lower index and the room is the distance down to it.
            // Only a low partner is expected; e.g. distance 30 with maximal relative position -5
            // gives 30 / 5 = 6.
            lineDistance  = vertexCollect.GetCoordinate(inXdirection) - vertexCollectPartner.GetCoordinate(inXdirection);
            
            switch (vertexCollectPartner.GetItsHelpLine(!inXdirection).Direction)
            {
              case EHelpLineDirectionType.low:
                relPosSum = -vertexCollect.GetMaxRelPos(inXdirection);
                break;
              case EHelpLineDirectionType.high:
                Debug.Assert(false, "Unreachable, since it was set before."); //formula G
                break;
              case EHelpLineDirectionType.both:
                Debug.Assert(false, "Unreachable, since it was set before.");
                break;
              default:
                Debug.Assert (false, "Unexpected extension of enum EHelpLineDirectionType.");
                break;
            }
            stretchFactor                 = CalculateStretchFactorsFromDistanceAndRelPosSum(lineDistance, relPosSum);
            lineMovingDistance            = 0;
            break;
          case EHelpLineDirectionType.high:
            //1. formula F
            Debug.Assert(vertexCollect.GetArrayPos(inXdirection) < vertexCollectPartner.GetArrayPos(inXdirection));
            // High line: the partner lies at a higher index and the room is the distance up to it.
            lineDistance  = vertexCollectPartner.GetCoordinate(inXdirection) - vertexCollect.GetCoordinate(inXdirection);
            
            switch (vertexCollectPartner.GetItsHelpLine(!inXdirection).Direction)
            {
              case EHelpLineDirectionType.low:  //3. formula H
                // Facing lines share the room between them: this cell's maximum minus the
                // partner's non-positive maximum plus 2. Example: 3 and -2 over 56 units give 7
                // parts, so 56 / 7 = 8. The partner gets the same factor at once.
                relPosSum                     = vertexCollect.GetMaxRelPos(inXdirection) - vertexCollectPartner.GetMaxRelPos(inXdirection) + 2;
                stretchFactor                 = CalculateStretchFactorsFromDistanceAndRelPosSum(lineDistance, relPosSum);
                lineMovingDistance            = 0;
                vertexCollectPartner.SetDrawParameters(inXdirection, stretchFactor, lineMovingDistance);
                break;
              case EHelpLineDirectionType.high: //4. formula G
                // Two high lines: only this cell's own maximal relative position has to fit into
                // the distance.
                relPosSum                     = vertexCollect.GetMaxRelPos(inXdirection);
                stretchFactor                 = CalculateStretchFactorsFromDistanceAndRelPosSum(lineDistance, relPosSum);
                lineMovingDistance            = 0;
                break;
              case EHelpLineDirectionType.both://6. formula G and I
                // A port partner costs 2 more parts, or 3 when its maximal relative position is 4;
                // the partner gets the same factor plus the move distance for a port line.
                if (vertexCollectPartner.GetMaxRelPos(inXdirection) > 2)
                {
                    Debug.Assert(vertexCollectPartner.GetMaxRelPos(inXdirection) == 4);
                    relPosSum = vertexCollect.GetMaxRelPos(inXdirection) + 2 + 1;
                }
                else
                {
                    Debug.Assert(vertexCollectPartner.GetMaxRelPos(inXdirection) == 2);
                    relPosSum = vertexCollect.GetMaxRelPos(inXdirection) + 2;
                }

                stretchFactor = CalculateStretchFactorsFromDistanceAndRelPosSum(lineDistance, relPosSum);
                lineMovingDistance = 0;
                vertexCollectPartner.SetDrawParameters(inXdirection, stretchFactor, DetermineLineMovingDistanceForPortLine(vertexCollectPartner, stretchFactor));
                break;
              default:
                Debug.Assert(false, "Unexpected extension of enum EHelpLineDirectionType.");
                break;
            }
            break;
          case EHelpLineDirectionType.both:
            // For a port cell, a maximal relative position of 4 counts as 3 with one free part,
            // and 2 counts as 2 with none; other values are not expected.
            int maxRelPos, freeFactorPos;
            double partnerFactor;

            //both need not to be dealt separatly
            if (vertexCollect.GetMaxRelPos(inXdirection) > 2)
            {
              Debug.Assert(vertexCollect.GetMaxRelPos(inXdirection) == 4);
              maxRelPos = vertexCollect.GetMaxRelPos(inXdirection) - 1;
              freeFactorPos = 1;
            }
            else
            {
              Debug.Assert(vertexCollect.GetMaxRelPos(inXdirection) == 2);
              maxRelPos = 2;
              freeFactorPos = 0;
            }


            if (vertexCollect.GetArrayPos(inXdirection) < vertexCollectPartner.GetArrayPos(inXdirection))
            {
              lineDistance  = vertexCollectPartner.GetCoordinate(inXdirection) - vertexCollect.GetCoordinate(inXdirection);
              switch (vertexCollectPartner.GetItsHelpLine(!inXdirection).Direction)
              {
                // Low partner at a higher index: relPosSum is maxRelPos minus the partner's
                // maximum, e.g. 2 - (-3) = 5; the partner is set at once.
                case EHelpLineDirectionType.low:   //5. formula L
                  relPosSum = maxRelPos - vertexCollectPartner.GetMaxRelPos(inXdirection);
                  stretchFactor = CalculateStretchFactorsFromDistanceAndRelPosSum(lineDistance, relPosSum);
                  lineMovingDistance = 0;
                  vertexCollectPartner.SetDrawParameters(inXdirection, stretchFactor, lineMovingDistance);
                  break;
                case EHelpLineDirectionType.high:   //2. formula K
                  relPosSum = maxRelPos;
                  // Zero distance, with both lines on one coordinate, falls back to the cap
                  // instead of a factor of 0.
                  if (lineDistance == 0)
                  {
                    stretchFactor = MaxAndInitialDistanceBetweenLines / 2.0f;
                  }
                  else
                  {
                    stretchFactor = CalculateStretchFactorsFromDistanceAndRelPosSum(lineDistance, relPosSum);
                  }
                  break;
                case EHelpLineDirectionType.both:   //7. formula K // here for the partner the relevant maxRelPos is wrongly supposed to be lower by one
                  // A partner with maximum 4 gets a factor over maxRelPos + 1 parts, a partner
                  // with maximum 2 the cap; this cell divides the distance by maxRelPos + 1 or + 2
                  // parts accordingly.
                  if (vertexCollectPartner.GetMaxRelPos(inXdirection) > 2)
                  {
                      Debug.Assert(vertexCollectPartner.GetMaxRelPos(inXdirection) == 4);
                      relPosSum = maxRelPos + 1;
                      partnerFactor = CalculateStretchFactorsFromDistanceAndRelPosSum(lineDistance, relPosSum);
                  }
                  else
                  {
                      Debug.Assert(vertexCollectPartner.GetMaxRelPos(inXdirection) == 2);
                      relPosSum = maxRelPos + 2;
                      partnerFactor = MaxAndInitialDistanceBetweenLines / 2.0f;
                  }
                  stretchFactor = CalculateStretchFactorsFromDistanceAndRelPosSum(lineDistance, relPosSum);

                  //adaption for freespace, since this is not done at the partner
                  partnerFactor = Math.Min(partnerFactor, MaxAndInitialDistanceBetweenLines / 2.0f / 2.0f);
                  vertexCollectPartner.SetDrawParameters(inXdirection, partnerFactor, DetermineLineMovingDistanceForPortLine(vertexCollectPartner, partnerFactor));

                  break;
                default:
                  Debug.Assert(false, "Unexpected extension of enum EHelpLineDirectionType.");
                  break;
              }
            }
            else
            {
              Debug.Assert(vertexCollect.GetArrayPos(inXdirection) > vertexCollectPartner.GetArrayPos(inXdirection));
              switch (vertexCollectPartner.GetItsHelpLine(!inXdirection).Direction)
              {
                // A partner at a lower index must be low. With one free part the distance is
                // divided by 1, with none relPosSum 0 yields the cap; zero distance also yields
                // the cap.
                case EHelpLineDirectionType.low:
                  lineDistance = vertexCollect.GetCoordinate(inXdirection) - vertexCollectPartner.GetCoordinate(inXdirection);
                  if (lineDistance == 0)
                  {
                    stretchFactor = MaxAndInitialDistanceBetweenLines / 2.0f;
                  }
                  else
                  {
                    relPosSum = freeFactorPos;
                    stretchFactor = CalculateStretchFactorsFromDistanceAndRelPosSum(lineDistance, relPosSum);
                  }
                  break;
                default:
                Debug.Assert(vertexCollectPartner.GetItsHelpLine(!inXdirection).Direction == EHelpLineDirectionType.high ||
                              vertexCollectPartner.GetItsHelpLine(!inXdirection).Direction == EHelpLineDirectionType.both);
                Debug.Assert(false, "Unreachable");
                stretchFactor = 0;
                break;
              }
            }
            // Every port case ends with the quarter cap, e.g. 4 for the default 16, and a move
            // distance derived from the capped factor.
            stretchFactor = Math.Min(stretchFactor, MaxAndInitialDistanceBetweenLines / 2.0f / 2.0f);
            lineMovingDistance = DetermineLineMovingDistanceForPortLine(vertexCollect, stretchFactor);
            break;
          default:
            Debug.Assert (false, "Unexpected extension of enum EHelpLineDirectionType.");
            break;
        }
        // All handled cases give a positive factor; 0 here means an unexpected direction
        // combination fell through.
        Debug.Assert(stretchFactor != 0);
      }

    /// <summary>
    /// Returns a negative distance of 3 factors for a maximal relative position of 4 and of 2
    /// factors for 2; e.g. factor 4 gives -12 or -8.
    /// </summary>
    private double DetermineLineMovingDistanceForPortLine(VerticeCollect vertexCollect, double stretchFactor)
    {
      if(vertexCollect.GetMaxRelPos(false) > 2)
      {
          Debug.Assert(vertexCollect.GetMaxRelPos(false) == 4);
          return -3.0f * stretchFactor;
      }
      Debug.Assert(vertexCollect.GetMaxRelPos(false) == 2);
      return ( - stretchFactor * 2.0f);
    }

    /// <summary>
    /// Marks the cells on each block's four border lines as blockers and seeds their relative
    /// position from the block's avoid distance, negative for left and top borders and positive for
    /// right and bottom ones. Vertical borders are covered from the top row to the bottom row,
    /// horizontal ones from the left column to the right column, so corners are set from both
    /// sides.
    /// </summary>
    private void SetRealBlockerInfoAndInitialRelPosAtVerticeCollect()
      {
        foreach (var helpLinesOfBlock in _itsBlocks)
        {
          BlockInternal block = helpLinesOfBlock.Value;

          int left        = block.GetLeftHelpLine(). GetItsArrayCoordinate();
          int right       = block.GetRightHelpLine().GetItsArrayCoordinate();
          int top         = block.GetUpperHelpLine().GetItsArrayCoordinate();
          int bottom      = block.GetLowerHelpLine().GetItsArrayCoordinate();

          for (int y = top; y <= bottom; y++)
          {
            SetBlockerAndInitialRelPos(true,  _itsVerticeCollect[left,  y], -block.GetLeftAvoidDistance());
            SetBlockerAndInitialRelPos(true,  _itsVerticeCollect[right, y],  block.GetRightAvoidDistance());
          }
          for (int x = left; x <= right; x++)
          {
            SetBlockerAndInitialRelPos(false, _itsVerticeCollect[x,   top], -block.GetTopAvoidDistance());
            SetBlockerAndInitialRelPos(false, _itsVerticeCollect[x,bottom],  block.GetDownAvoidDistance());
          }
        }
      }

      private void SetBlockerAndInitialRelPos(bool inXdirection, VerticeCollect verticeCollect, int avoidDistance)
      {
        if (verticeCollect != null)
        {
          // The avoid distance is counted in half line distances and rounded up: avoid 10 with
          // distance 16 gives 20 / 16 = 1.25, so 2, while -10 gives -1.25, rounded up to -1. Empty
          // cells are skipped.
          verticeCollect.SetAsBlockerAndInitialRelPos(inXdirection, (int)Math.Ceiling(avoidDistance * 2 / MaxAndInitialDistanceBetweenLines));
        }
      }

      /// <summary>
      /// The factor is the distance per relative position, capped at half the maximal line
      /// distance: 20 over 4 positions gives 5, and 100 over 4 gives 25, capped to 8 with the
      /// default 16. A sum of 0 yields the cap directly instead of dividing by zero.
      /// </summary>
      private double CalculateStretchFactorsFromDistanceAndRelPosSum(int lineDistance, int relPosSum)
      {
        Debug.Assert(lineDistance >= 0);
        Debug.Assert(relPosSum >= 0);
        if(relPosSum > 0)
            return Math.Min((double)lineDistance / relPosSum, MaxAndInitialDistanceBetweenLines / 2.0f);
        return MaxAndInitialDistanceBetweenLines / 2.0f;
      }

      /// <summary>
      /// Walks the stored path from the vertex after the in port to the vertex without a
      /// predecessor, split into straight runs that alternate between horizontal and vertical,
      /// starting with horizontal. Within a run, each step into a different VerticeCollect records
      /// the direction on both cells; steps inside one collect are skipped.
      /// </summary>
      private void DetermineThePathDirectionInformationOfTheVerticeCollection(PortVertex inPort)
      {
        SearchVertex currentSearchVertex      = inPort.ItsSearchVertex.GetPrecedingVertex();
        bool isHorizontalDirection            = true;
        SearchVertexPair previousSearchVertexPair,currentSearchVertexPair;
        currentSearchVertexPair               = currentSearchVertex.ItsSearchVertexPair;
        previousSearchVertexPair              = currentSearchVertexPair;

        Debug.Assert(currentSearchVertex.HasPrecedingVertex());
        while (currentSearchVertex.HasPrecedingVertex())
        {
          while (currentSearchVertex.HasPrecedingVertex() && currentSearchVertex.IsHorizontal == isHorizontalDirection)
          {
            currentSearchVertexPair = currentSearchVertex.ItsSearchVertexPair;
            //skip direction for the same vertexCollection
            if (currentSearchVertexPair.ItsVerticeCollect == previousSearchVertexPair.ItsVerticeCollect)
            {
              currentSearchVertex = currentSearchVertex.GetPrecedingVertex();
              continue;
            }

            currentSearchVertexPair.SetPathDirection (isHorizontalDirection, previousSearchVertexPair.ItsVerticeCollect);
            previousSearchVertexPair.SetPathDirection(isHorizontalDirection, currentSearchVertexPair.ItsVerticeCollect);

            previousSearchVertexPair  = currentSearchVertexPair;
            currentSearchVertex       = currentSearchVertex.GetPrecedingVertex();
          }
          Debug.Assert(previousSearchVertexPair.ItsVerticeCollect == currentSearchVertexPair.ItsVerticeCollect || !currentSearchVertex.HasPrecedingVertex());
          // A vertex of the other orientation ends the run; the outer loop flips the direction and
          // continues from that same vertex.
          isHorizontalDirection = !isHorizontalDirection;
        }
      }

      private void EnsureConsistencyForSetsWithSameRelPos()
      {
          _setsWhereRelPosMustBeEqual.MakeEqual();
      }

      /// <summary>
      /// Turns the A* result into a stored path by walking from the in port vertex along the
      /// unstored A* predecessors. Each vertex either joins a path already stored for this out
      /// port, is linked directly when it needs no split, or has its vertex pair duplicated so the
      /// new path owns its vertices. Sets of vertices that must share a relative position are
      /// collected on the way and saved when a bend ends them; finally the out vertex's port edges
      /// are replaced using the collected vertex lists.
      /// </summary>
      private void DuplicateSearchVerticesThatBelongToThePathAndRemoveOutPortEdges(PortVertex outPort, SearchVertex inVertex)
      {
        SearchVertex outVertex                          = outPort.ItsSearchVertex;
        SearchVertex nextVertex                         = inVertex;
        SearchVertex remainingDeterminedVertex          = nextVertex.GetUnstoredPrecedingVertex();
        SearchVertex newVertex                          = null;
        SearchVertex tmpNextVertex;
        SearchVertex duplicatedVertex                   = null;

        SameRelPosSet mustHaveSameRelPos                = new SameRelPosSet();
        SameRelPosSet mustHaveSameRelPos_Next;

        List<SearchVertex> realNewVerticesOfVertexpair  = new List<SearchVertex>();
        List<SearchVertex> oldVerticesOfVertexpair      = new List<SearchVertex>();      

        bool lastWasPathVertex                          = false;
        bool isBend                                     = false;

        while (remainingDeterminedVertex.HasAstarPrecedingVertex())
        {
          // From a vertex of a previous path of this out port on, the walk follows that path: the
          // vertex's edges are trimmed against the new vertex, the predecessor link is stored, and
          // the vertex joins the current same-position set.
          if (outPort.VertexBelongsToPreviousPath(remainingDeterminedVertex))
          {
            lastWasPathVertex = true;
            Debug.Assert(newVertex != null);
            remainingDeterminedVertex.RemoveEdgesToEnsureThatOnlyPointsAboveRespBelowFromDirectionOfPrevious(newVertex, _searchGraph);
            newVertex.StorePredecessorForPathReaching(remainingDeterminedVertex, isBend);
            mustHaveSameRelPos.Add(remainingDeterminedVertex);

            newVertex = remainingDeterminedVertex;
            nextVertex = remainingDeterminedVertex;
          }
          else
          {
            // Debug check: once the walk has reached a previous path, it must stay on it until the
            // end.
            Debug.Assert(!lastWasPathVertex);
            if (outPort.VertexDoNotNeedToBeSplit(remainingDeterminedVertex))
            {
              if(newVertex != null)
                newVertex.StorePredecessorForPathReaching(remainingDeterminedVertex, isBend);
              isBend = false;
              newVertex = remainingDeterminedVertex;
              nextVertex = remainingDeterminedVertex;
            }
            else
            {
              // Looks one vertex ahead: if that vertex is this one's pair partner, the path bends
              // inside this VerticeCollect.
              tmpNextVertex = remainingDeterminedVertex.GetUnstoredPrecedingVertex();
              bool isNextOutPort = !outPort.VertexDoNotNeedToBeSplit(tmpNextVertex);

              // A bend whose next vertex also needs a split is duplicated together with the bend;
              // this closes the current set and continues with the one returned through
              // mustHaveSameRelPos_Next, and the walk moves onto the consumed pair partner.
              if (remainingDeterminedVertex.IsPairOf(tmpNextVertex) && isNextOutPort)
              {
                //make bend stofes in and ou cross search verte
                remainingDeterminedVertex = tmpNextVertex;
                duplicatedVertex = remainingDeterminedVertex.MakePairDuplicationAndAdaptRelIndexWithBend(
                              _searchGraph, nextVertex, newVertex, BendWeight, CrossWeight, realNewVerticesOfVertexpair, oldVerticesOfVertexpair, mustHaveSameRelPos, out mustHaveSameRelPos_Next);
                SaveMustHaveSameRelPos(mustHaveSameRelPos);
                mustHaveSameRelPos = mustHaveSameRelPos_Next;
                duplicatedVertex.StoreBendPredecessorAtPair();
              }
              else
              {
                // Straight passage: the pair is duplicated without a bend. If the next vertex is
                // the pair partner but needs no split, the current set is closed and a new one
                // starts with the duplicate's partner.
                duplicatedVertex = remainingDeterminedVertex.MakePairDuplicationAndAdaptRelIndexWithoutBend(
                              _searchGraph, nextVertex, newVertex, BendWeight, CrossWeight, realNewVerticesOfVertexpair, mustHaveSameRelPos);

                if(remainingDeterminedVertex.IsPairOf(tmpNextVertex))
                {
                  //makes sure, that on end of bend the point at doublle is ordered according to its smothnessm 
                  SaveMustHaveSameRelPos(mustHaveSameRelPos);
                  mustHaveSameRelPos = new SameRelPosSet();
                  mustHaveSameRelPos.Add(duplicatedVertex.GetPairPartner());
                }
              }
              // The first duplicate has no stored vertex before it, so it is attached to the in
              // port side instead.
              if (newVertex == null)
                nextVertex.StorePredecessorForInPorts(duplicatedVertex.ItsSearchVertexPair);
              else
                newVertex.StorePredecessor(nextVertex, duplicatedVertex.ItsSearchVertexPair, isBend);
              // The bend flag is carried into the next stored predecessor link.
              isBend =   (remainingDeterminedVertex.IsPairOf(tmpNextVertex) && !isNextOutPort);
              newVertex = duplicatedVertex;
              nextVertex = remainingDeterminedVertex;
            }
          }
          remainingDeterminedVertex = remainingDeterminedVertex.GetUnstoredPrecedingVertex();
        }

        Debug.Assert(newVertex != null);

        // A path that merged into an earlier one combines its set with the existing set at the
        // meeting vertex; a path of its own links its last vertex to the out port vertex and saves
        // its set as a new one.
        if (lastWasPathVertex)
        {
          SaveMustHaveSameRelPos(mustHaveSameRelPos, nextVertex);
        }
        else
        {
          newVertex.StorePredecessorForOutPortsPrevious(outVertex);
          SaveMustHaveSameRelPos(mustHaveSameRelPos);
        }

        // Runs after all duplicates exist, since it uses the lists filled during the walk.
        outVertex.RemoveItsPortEdgesAndAddPathVertices (_searchGraph, realNewVerticesOfVertexpair,oldVerticesOfVertexpair);    
      }

      private void SaveMustHaveSameRelPos(SameRelPosSet mustHaveSameRelPos,SearchVertex previousVertex)
      {
          _setsWhereRelPosMustBeEqual.CombineWithExistingOne(mustHaveSameRelPos, previousVertex);
      }

      private void SaveMustHaveSameRelPos(SameRelPosSet mustHaveSameRelPos)
      {
              _setsWhereRelPosMustBeEqual.Add(mustHaveSameRelPos);
          
      }

      /// <summary>
      /// Converts every stored path into bend points on its connection, and each connection
      /// receives either a list of points or null. Only the first error is kept, and processing
      /// continues with the next connection.
      /// </summary>
      private CouldNotCalculateLinesException WriteBackTheGeneratedLines()
      {
        CouldNotCalculateLinesException localException = null;

        foreach (IConnectionForLineAlg connection in _itsConnection)
        {
            PortVertex inPort;
            if (!_itsInPorts.TryGetValue(connection, out inPort))
            {
              if (localException == null)
              {
                localException = new CouldNotCalculateLinesException("Inner error at write back", new FieldAccessException("A corresponding inner inPort for a connection does not exists. Connection: " + connection));
              }
              connection.CreateNewBendPoint(null);
              continue;
            }

          // A connection without a stored path, e.g. an unreachable in port when overlap is
          // allowed, gets null points.
          if (!inPort.ItsSearchVertex.HasPrecedingVertex())
          {
            Debug.Assert(LogicLineOverlappingType != ELogicLineOverlappingType.OverlappingBlocksAreForbidden);
            connection.CreateNewBendPoint(null);
          }
          else
          {
            try
            {
              PointCollection bendPoints = new PointCollection();

              // The line starts at the in port: x of its vertical border line, y of its port line.
              double xPos = inPort.GetHelpLine(false).Coordinate;
              double yPos = inPort.GetHelpLine(true).Coordinate;
              CreateNewBendPoint(bendPoints, connection, xPos, yPos);

              bool isHorDirection = true;
              //write on port back
              SearchVertex cVertex = inPort.ItsSearchVertex.GetPrecedingVertex();
              SearchVertex tmpVertex = null;
              Debug.Assert(cVertex.HasPrecedingVertex());
              // With a down move the first segment is diagonal and ends at the diagonal x of the
              // first vertex; that point is emitted only when the next vertex runs horizontally.
              if (inPort.HasDownMove())
              {
                xPos = cVertex.GetXdrawingCoordinateForDiagonal();
                yPos = cVertex.GetDrawingYPos();
                Debug.Assert(cVertex.HasPrecedingVertex());
                tmpVertex = cVertex;
                cVertex = cVertex.GetPrecedingVertex();
                Debug.Assert(tmpVertex.IsPortVertex || cVertex.ItsSearchVertexPair.GetRelPos(!isHorDirection) == tmpVertex.ItsSearchVertexPair.GetRelPos(!isHorDirection));
                if (cVertex.IsHorizontal)
                {
                  CreateNewBendPoint(bendPoints, connection, xPos, yPos);
                }
              }
              // Skips the rest of the first horizontal run; the loop below emits its end point.
              while (cVertex.HasPrecedingVertex() && cVertex.IsHorizontal == isHorDirection)
              {
                tmpVertex = cVertex;
                cVertex = cVertex.GetPrecedingVertex();
                Debug.Assert(tmpVertex.IsPortVertex || cVertex.IsPortVertex ||
                              cVertex.ItsSearchVertexPair.GetRelPos(!isHorDirection) == tmpVertex.ItsSearchVertexPair.GetRelPos(!isHorDirection));
              }
              // Each change of orientation emits one bend: after a horizontal run only x changes,
              // after a vertical run only y, so every segment stays axis-parallel. Example: from
              // (10, 50), a horizontal run ending at x 80 emits (80, 50), and a following vertical
              // run ending at y 20 emits (80, 20).
              while (cVertex.HasPrecedingVertex())
              {
                if (isHorDirection)
                {
                  CreateNewBendPoint(bendPoints, connection, cVertex.GetDrawingXPos(), yPos);
                }
                else
                {
                  CreateNewBendPoint(bendPoints, connection, xPos, cVertex.GetDrawingYPos());
                }
                xPos = cVertex.GetDrawingXPos();
                yPos = cVertex.GetDrawingYPos();
                isHorDirection = !isHorDirection;
                while (cVertex.HasPrecedingVertex() && cVertex.IsHorizontal == isHorDirection)
                {
                  tmpVertex = cVertex;
                  cVertex = cVertex.GetPrecedingVertex();
                  // On a mismatch of relative positions inside a straight run, the equality sets
                  // are written to the debug file before the assert fires.
                  if(!tmpVertex.IsPortVertex && !cVertex.IsPortVertex && cVertex.ItsSearchVertexPair.GetRelPos(!isHorDirection) != tmpVertex.ItsSearchVertexPair.GetRelPos(!isHorDirection))
                  {
                    ForDebugWriteOnFile(_setsWhereRelPosMustBeEqual.ToString());
                  }
                  Debug.Assert(tmpVertex.IsPortVertex || cVertex.IsPortVertex || 
                                cVertex.ItsSearchVertexPair.GetRelPos(!isHorDirection) == tmpVertex.ItsSearchVertexPair.GetRelPos(!isHorDirection));
                }
              }
              // The walk must end on the out port vertex, whose port supplies the end point and
              // the optional final diagonal.
              Debug.Assert(cVertex.IsPortVertex);

              Debug.Assert(tmpVertex != null);
              PortVertex outVertex = cVertex.ItsPortVertex;
              if (outVertex.HasDownMove())
              {
                Debug.Assert(tmpVertex != null);
                CreateNewBendPoint(bendPoints, connection, tmpVertex.GetXdrawingCoordinateForDiagonal(), tmpVertex.GetDrawingYPos());
              }
              CreateNewBendPoint(bendPoints, connection, outVertex.GetHelpLine(false).Coordinate, outVertex.GetHelpLine(true).Coordinate);
              // The whole collection is handed over as well, after each point was already passed
              // singly in CreateNewBendPoint.
              connection.CreateNewBendPoint(bendPoints);
            }
            catch (Exception e)
            {
              if (localException == null)
              {
                localException = new CouldNotCalculateLinesException("Inner error at write back", e);
              }
              // On any failure the connection gets null instead of a partial line.
              connection.CreateNewBendPoint(null);
            }
          }
        }
        return localException;
      }

      /// <summary>
      /// Each point is rotated into the output coordinate system, passed to the connection as
      /// floats, and kept in the collection for the final hand-over.
      /// </summary>
      private void CreateNewBendPoint(PointCollection points, IConnectionForLineAlg connection, double startXPos, double startYPos)
      {
        Point pnt = GetRotatedPoint(startXPos, startYPos);
        connection.CreateNewBendPoint((float)pnt.X, (float)pnt.Y);
        points.Add(pnt);
      }

      /// <summary>
      /// converts the calculated connection point coordinates to the coordinates of the coordinate system depending on the wished connection type
      /// </summary>
      /// <param name="xPos"></param>
      /// <param name="yPos"></param>
      /// <returns></returns>
      private Point GetRotatedPoint(double xPos, double yPos)
      {
        // The topological view swaps the axes and mirrors against the area width: with width 1000,
        // (100, 40) becomes (40, 900). Other types throw, and write-back turns that into an error
        // for the connection.
        switch (_calculationType)
        {
          case LogicLineCalculationTypeEnum.ForTheLogicEditor:
            return new Point(xPos, yPos);
          case LogicLineCalculationTypeEnum.ForTheTopologicalView:
            return new Point(yPos, CalculationArea.Width - xPos);
          default:
            throw new CouldNotCalculateLinesException("Clalculationtype not yet implemented: " + _calculationType);
        }
      }

      /// <summary>
      /// Rebuilds the whole search structure for the current blocks and connections: border and
      /// port help lines, their sorted array coordinates, the blocked ranges inside blocks, the
      /// grid of VerticeCollects with initial vertex pairs linked to the previous cell in each row
      /// and column, and zero-weight edges joining port vertices to the grid. The graph and port
      /// maps of the previous run are discarded first.
      /// </summary>
      private void CreateSearchGraph()
      {
        _searchGraph = new GraphForAstar<SearchVertex>(_directHeuristic);
        _itsInPorts.Clear();
        _itsOutPorts.Clear();

        //create helpLines and assign parameters        
        IHelpLine leftblockBorder, rightblockBorder, upperblockBorder, lowerblockBorder, portLine;
        HashSetWhereAddReturnsContaining<IHelpLine> horizontalLines = new HashSetWhereAddReturnsContaining<IHelpLine>();
        HashSetWhereAddReturnsContaining<IHelpLine> verticalLines = new HashSetWhereAddReturnsContaining<IHelpLine>();

        // The generator is chosen by the overlapping type and adds each new line to the given
        // horizontal or vertical set.
        IHelpLineGenerator helpLineGenerator = HelpLineFactory.GetHelpLineGenerator(_overlappingType);

        //fill lines of blocks
        foreach (KeyValuePair<IBlockForLineAlg, BlockInternal> currentElementKVP in _itsBlocks)
        {
          BlockInternal currentBlockElement = currentElementKVP.Value;

          // Left and upper borders are low lines, right and lower borders high lines; each border
          // records the two perpendicular borders that bound it as its sources.
          leftblockBorder = helpLineGenerator.GenerateNewHelpLine(verticalLines, EHelpLineDirectionType.low, currentBlockElement.GetXcoordinateOfUpperLeftCorner());
          currentBlockElement.SetLeftHelpLine(leftblockBorder);

          rightblockBorder = helpLineGenerator.GenerateNewHelpLine(verticalLines, EHelpLineDirectionType.high, currentBlockElement.GetXcoordinateOfLowerRightCorner());
          currentBlockElement.SetRightHelpLine(rightblockBorder);

          upperblockBorder = helpLineGenerator.GenerateNewHelpLine(horizontalLines, EHelpLineDirectionType.low, currentBlockElement.GetYcoordinateOfUpperLeftCorner());
          currentBlockElement.SetUpperHelpLine(upperblockBorder);

          lowerblockBorder = helpLineGenerator.GenerateNewHelpLine(horizontalLines, EHelpLineDirectionType.high, currentBlockElement.GetYcoordinateOfLowerRightCorner());
          currentBlockElement.SetLowerHelpLine(lowerblockBorder);

          leftblockBorder.AddSource(upperblockBorder, lowerblockBorder);
          rightblockBorder.AddSource(upperblockBorder, lowerblockBorder);

          upperblockBorder.AddSource(leftblockBorder, rightblockBorder);
          lowerblockBorder.AddSource(leftblockBorder, rightblockBorder);
        }

        #region create Port vertices
        HashSetWhereAddReturnsContaining<PortVertex> outPorts = new HashSetWhereAddReturnsContaining<PortVertex>();

        foreach (IConnectionForLineAlg connection in _itsConnection)
        {
          IBlockPortForLineAlg port = connection.GetItsInPort();
          BlockInternal blockInternal;
          if (!_itsBlocks.TryGetValue(port.GetItsBlock(), out blockInternal))
            throw new CouldNotCalculateLinesException("Connection has inPort for which its block was not added to the lineAlg. Block: " + port.GetItsBlock());
          
          // A port line is a horizontal help line of direction both at the block top plus the
          // port's relative y, and the vertical border it starts from is chosen by whether the
          // port is an in port. Example: block top 100 and port y 20 give a port line at 120.
          portLine = helpLineGenerator.GenerateNewHelpLine(horizontalLines,EHelpLineDirectionType.both, blockInternal.GetYcoordinateOfUpperLeftCorner() + port.GetYcoordinateRelativeToBlock());
          leftblockBorder = blockInternal.GetVerticalHelpLine(port.IsInPort());
          portLine.AddSource(leftblockBorder, leftblockBorder);
          PortVertex inPort = new PortVertex(portLine, leftblockBorder, _searchGraph);
          _itsInPorts.Add(connection, inPort);

          port = connection.GetItsOutPort();
          if (!_itsBlocks.TryGetValue(port.GetItsBlock(), out blockInternal))
            throw new CouldNotCalculateLinesException("Connection has outPort for which its block was not added to the lineAlg. Block: " + port.GetItsBlock());
          
          portLine = helpLineGenerator.GenerateNewHelpLine(horizontalLines, EHelpLineDirectionType.both, blockInternal.GetYcoordinateOfUpperLeftCorner() + port.GetYcoordinateRelativeToBlock());
          _itsBlocks.TryGetValue(port.GetItsBlock(), out blockInternal);
          leftblockBorder = blockInternal.GetVerticalHelpLine(port.IsInPort());
          portLine.AddSource(leftblockBorder, leftblockBorder);
          PortVertex outPort = new PortVertex(portLine, leftblockBorder, _searchGraph);
          // remove port vertices with same collection as, if they already exists to prevent, that a port is added twice at the same down edges of horizontal lines. This may happen only if more than one connection is associated to a port
          outPort = outPorts.Add(outPort);
          // Connections with an equal out port are mapped to the vertex already in the set, so
          // they share one PortVertex.
          _itsOutPorts.Add(connection, outPort);
        }
        #endregion

        //set indices and save horizon tal and vertical help line 
        _horizontalHelpLines = horizontalLines.ToList();
        _verticalHelpLines = verticalLines.ToList();
        // After sorting, a line's list index becomes its array coordinate; each line also gets the
        // last index of the other list as the end of its range.
        _horizontalHelpLines.Sort(OrderHelpLines.GetInstance());
        _verticalHelpLines.Sort(OrderHelpLines.GetInstance());

        int commonArrayEnd = _verticalHelpLines.Count - 1;
        for (int i = 0; i < _horizontalHelpLines.Count; i++)
        {
          _horizontalHelpLines[i].SetArrayCoordinate(i, commonArrayEnd);
        }
        commonArrayEnd = _horizontalHelpLines.Count - 1;
        for (int i = 0; i < _verticalHelpLines.Count; i++)
        {
          _verticalHelpLines[i].SetArrayCoordinate(i, commonArrayEnd);
        }

        #region Set up help lines for covered help lines at each block
        //check coverage of all lines by block helplines
        //attention: block lines shall only cover port lines if they are around the port and not further away.
        foreach (KeyValuePair<IBlockForLineAlg, BlockInternal> currentElementKVP in _itsBlocks)
        {
          BlockInternal currentBlockElement = currentElementKVP.Value;
          leftblockBorder = currentBlockElement.GetLeftHelpLine();
          rightblockBorder = currentBlockElement.GetRightHelpLine();
          upperblockBorder = currentBlockElement.GetUpperHelpLine();
          lowerblockBorder = currentBlockElement.GetLowerHelpLine();
          
          // Inside each block, help lines strictly between its two borders are blocked over the
          // block's width or height, so paths cannot run through the block; the border lines
          // themselves are skipped.
          int loopCoordinate = DetermineLoopCoordinate(true,_horizontalHelpLines,upperblockBorder,currentBlockElement.GetTopAvoidDistance());
          int loopEnd = DetermineLoopCoordinate(false,_horizontalHelpLines,lowerblockBorder,currentBlockElement.GetDownAvoidDistance());
          for (int i = loopCoordinate + 1; i < loopEnd; i++)
          {
              if (i == upperblockBorder.GetItsArrayCoordinate() || i == lowerblockBorder.GetItsArrayCoordinate()) continue;
              _horizontalHelpLines[i].Blocks(leftblockBorder, rightblockBorder);
          }

          loopCoordinate = DetermineLoopCoordinate(true, _verticalHelpLines, leftblockBorder, currentBlockElement.GetLeftAvoidDistance());
          loopEnd = DetermineLoopCoordinate(false, _verticalHelpLines, rightblockBorder, currentBlockElement.GetRightAvoidDistance());
          for (int i = loopCoordinate + 1; i < loopEnd; i++)
          {
              if (i == leftblockBorder.GetItsArrayCoordinate() || i == rightblockBorder.GetItsArrayCoordinate()) continue;
              _verticalHelpLines[i].Blocks(upperblockBorder, lowerblockBorder);
          }
        }
        #endregion

        #region create VerticeCollect and init ward-pow link and store verticeCollect

        // Sized by the two help line counts; cells are created only where each of the two lines
        // has a coordinate at the other.
        _itsVerticeCollect = new VerticeCollect[_verticalHelpLines.Count, _horizontalHelpLines.Count];
        VerticeCollect[] columnVertCol = new VerticeCollect[_horizontalHelpLines.Count];   // save each column in its order //

        for (int i = 0; i < _verticalHelpLines.Count; i++)
        {
          VerticeCollect rowVertCol = null;                                               // save last found vertice collect of this row//
          for (int j = 0; j < _horizontalHelpLines.Count; j++)
          {
            if (_verticalHelpLines[i].CoordinateExists(_horizontalHelpLines[j]) && _horizontalHelpLines[j].CoordinateExists(_verticalHelpLines[i]))
            {
              VerticeCollect currVerticeCollect = new VerticeCollect(_verticalHelpLines[i], _horizontalHelpLines[j], this);
              _itsVerticeCollect[i, j] = currVerticeCollect;
              // The cell's initial vertex pair is connected to the previous open cell on the same
              // horizontal line (columnVertCol[j]) and on the same vertical line (rowVertCol). The
              // last argument is true unless the horizontal line is a port line.
              currVerticeCollect.CreateInitialVertexPair(columnVertCol[j], rowVertCol, _searchGraph, BendWeight, _horizontalHelpLines[j].Direction != EHelpLineDirectionType.both);

              #region save last vertice collect to do dynamic programming - span of vertical lines and the one currently determined vertice collect
              // A remembered cell stays open only if the segment to the next line is covered, or
              // this is the last line; otherwise the next cell on that line starts unconnected.
              // rowVertCol follows the same rule along the vertical line.
              if (i + 1 == _verticalHelpLines.Count || _horizontalHelpLines[j].LineIsCovered(_verticalHelpLines[i], _verticalHelpLines[i + 1]))
                columnVertCol[j] = currVerticeCollect;
              else
                columnVertCol[j] = null;

              if (j + 1 == _horizontalHelpLines.Count || _verticalHelpLines[i].LineIsCovered(_horizontalHelpLines[j], _horizontalHelpLines[j + 1]))
                rowVertCol = currVerticeCollect;
              else
                rowVertCol = null;
              #endregion
            }
            else
            {
              // Without a cell here, an open neighbour is kept as long as the segment is covered,
              // so a cell further on can connect across the gap.
              if (!(i + 1 == _verticalHelpLines.Count || _horizontalHelpLines[j].LineIsCovered(_verticalHelpLines[i], _verticalHelpLines[i + 1])))
                columnVertCol[j] = null;
              if (!(j + 1 == _horizontalHelpLines.Count || _verticalHelpLines[i].LineIsCovered(_horizontalHelpLines[j], _horizontalHelpLines[j + 1])))
                rowVertCol = null;
            }
          }
        }
        #endregion

        #region port line and graph correction
        // In ports are entered from their grid cell through a zero-weight edge and out ports leave
        // to their cell the same way, matching the search direction from out port to in port. A
        // missing cell leaves the port unconnected, which only the overlap-allowing mode
        // tolerates.
        foreach (KeyValuePair<IConnectionForLineAlg, PortVertex> currentOut in _itsInPorts)
        {
          //assign port destination       
          PortVertex port = currentOut.Value;
          VerticeCollect vertexCollect = _itsVerticeCollect[port.GetArrayCoordinate(true), port.GetArrayCoordinate(false)];
          if (vertexCollect == null)
            Debug.Assert(LogicLineOverlappingType != ELogicLineOverlappingType.OverlappingBlocksAreForbidden);
          else
            _searchGraph.AddWeightedEdgeFromTo(vertexCollect.GetInitialVertex(true), 0, port.ItsSearchVertex, false);
        }

        // Each distinct out port vertex is connected once, even when several connections share it.
        foreach (PortVertex port in outPorts.ToList())
        {
          //assign port destination    
          VerticeCollect vertexCollect = _itsVerticeCollect[port.GetArrayCoordinate(true), port.GetArrayCoordinate(false)];
          if (vertexCollect == null)
            Debug.Assert(LogicLineOverlappingType != ELogicLineOverlappingType.OverlappingBlocksAreForbidden);
          else
            _searchGraph.AddWeightedEdgeFromTo(port.ItsSearchVertex, 0, vertexCollect.GetInitialVertex(true), false);
        }
        #endregion

        // Blocker information needs the finished grid, so it is set last.
        SetRealBlockerInfoAndInitialRelPosAtVerticeCollect();
      }

      /// <summary>
      /// Returns the array coordinate of the given help line, which must be in the list; the loop
      /// bounds in CreateSearchGraph are therefore the border lines' own indices.
      /// </summary>
      private int DetermineLoopCoordinate(bool isLoopStart, List<IHelpLine> helpLineList, IHelpLine helpLine, int avoidDistance)
      {
          Debug.Assert(helpLineList.Contains(helpLine));
          return helpLine.GetItsArrayCoordinate();
      }

      #region debug and unittest stuff


      /// <summary>
      /// Builds the source text of a test method that recreates the current settings, blocks and
      /// connections, with placeholder assertions to fill in by hand. Blocks are numbered from 1 in
      /// dictionary order, and each connection call lists the out port's block and y before the in
      /// port's.
      /// </summary>
      private void DetermineUnitTest(StringBuilder result)
      {
        result.AppendLine().AppendLine("Derived UnitTest:").AppendLine();

        result.AppendLine("        [Test, Description(\"\")]");
        result.AppendLine("        public void z_AutoGeneretedUnitTest()");
        result.AppendLine("        {");

        string logicLineCalculationType;
        string connectionCreationType;
        switch (_calculationType)
        {
          case LogicLineCalculationTypeEnum.ForTheLogicEditor:
            logicLineCalculationType = "LogicLineCalculationTypeEnum.ForTheLogicEditor";
            connectionCreationType = "CreateConnection";
            break;
          case LogicLineCalculationTypeEnum.ForTheTopologicalView:
            logicLineCalculationType = "LogicLineCalculationTypeEnum.ForTheTopologicalView";
            connectionCreationType = "CreateTopologyConnection";
            break;
          default:
            logicLineCalculationType = "[TODO the type case " + _calculationType + " is not yet handled in the unitTest generation]";
            connectionCreationType = "[TODO the type case " + _calculationType + " is not yet handled in the unitTest generation]";
            break;
        }
        string logicLineOverlappingType;
        switch (_overlappingType)
        {
          case lib.SD.LineAlgorithm.Contracts.ELogicLineOverlappingType.NoSuccesfullConnectionDrawingReturnsNullAtConnection:
            logicLineOverlappingType = "ELogicLineOverlappingType.NoSuccesfullConnectionDrawingReturnsNullAtConnection";
            break;
          case lib.SD.LineAlgorithm.Contracts.ELogicLineOverlappingType.OverlappingBlocksAreForbidden:
            logicLineOverlappingType = "ELogicLineOverlappingType.OverlappingBlocksAreForbidden";
            break;
          default:
            logicLineOverlappingType = "[TODO the overlappingType case " + _overlappingType + " is not yet handled in the unitTest generation]";
            break;
        }
        result.AppendLine("            var lineAlg = new LogicLineAlg {LogicLineCalculationType = " +
          logicLineCalculationType + ", LogicLineOverlappingType = " + 
          logicLineOverlappingType + ", BendWeight = " +
          PktStringOfFloat(BendWeight) + ", CrossWeight = " + 
          PktStringOfFloat(CrossWeight) + ", ParallelWeight = " +
          PktStringOfFloat(ParallelWeight) + ", MaxAndInitialDistanceBetweenLines = " +
          PktStringOfFloat(MaxAndInitialDistanceBetweenLines) + ", CalculationArea = new Size(" +
          CalculationArea.Width + "," + CalculationArea.Height + "), BlockBorderSize = " + 
          BlockBorderSize + "};");

        Dictionary<IBlockForLineAlg, int> blockIndicesByBlock = new Dictionary<IBlockForLineAlg, int>();
        int currentIndex = 0;
        foreach (var blockPair in _itsBlocks)
        {
          currentIndex ++;
          IBlockForLineAlg keyBlock = blockPair.Key;
          result.AppendLine("            var block" + currentIndex +" = new TestBlock(lineAlg, " +
              keyBlock.GetBounds().Left   + ", " +
              keyBlock.GetBounds().Top    + ", " +
              keyBlock.GetBounds().Width  + ", " +
              keyBlock.GetBounds().Height + ");");
          AvoidDistance currentAvoidDistance = keyBlock.GetAvoidDistance();
          result.AppendLine("            block" + currentIndex + ".SetAvoidDistance(" +
              currentAvoidDistance.Top   + ", " +
              currentAvoidDistance.Right + ", " +
              currentAvoidDistance.Bottom + ", " +
              currentAvoidDistance.Left + ");");
          blockIndicesByBlock.Add(keyBlock, currentIndex);
        }

        int connectionCount= 0;
        int lineIndexIncomputer = 0;
        int lineIndexOutputter;
        StringBuilder assertions = new StringBuilder();
        foreach (IConnectionForLineAlg keyConnection in _itsConnection)
        {
          connectionCount++;

          IBlockPortForLineAlg outPort = keyConnection.GetItsOutPort();
          // A block missing from the map leaves the index at 0, so the generated text then refers
          // to block0.
          blockIndicesByBlock.TryGetValue(outPort.GetItsBlock(),out lineIndexOutputter);

          IBlockPortForLineAlg inPort = keyConnection.GetItsInPort();
          blockIndicesByBlock.TryGetValue(inPort.GetItsBlock(), out lineIndexIncomputer);

          result.AppendLine("            var connection" + connectionCount
            + " = " + connectionCreationType + "(lineAlg, block" + lineIndexOutputter + ", " + outPort.GetYcoordinateRelativeToBlock()
            + ", block" + lineIndexIncomputer + ", " + inPort.GetYcoordinateRelativeToBlock() + ");");
          assertions.AppendLine("            Assert.AreEqual(\"TODO \", connection" + connectionCount + ".GetLineKoordinates()); ");
        }
        result.AppendLine();
        result.AppendLine("            Assert.DoesNotThrow(() => lineAlg.DetermineLines());");
        result.Append(assertions);


        result.AppendLine("        }");
        result.AppendLine().AppendLine();
      }
      /// <summary>
      /// Marked Conditional("DEBUG"): in builds without that symbol every call is left out,
      /// including the evaluation of its argument strings.
      /// </summary>
      [Conditional("DEBUG")]
      void ForDebugGraphVisualisation(string prefixText)
      {
        StringBuilder result = new StringBuilder("Next Graph-Writing: "+prefixText).AppendLine();

        result.AppendLine("InPorts-vertices:");
        foreach (KeyValuePair<IConnectionForLineAlg, PortVertex> currentConectionPortPair in _itsInPorts)
        {
          currentConectionPortPair.Value.ForDebugGraphVisualisation(result);
        }        
        result.AppendLine("OutPorts-vertices:");
        foreach (KeyValuePair<IConnectionForLineAlg, PortVertex> currentConectionPortPair in _itsOutPorts)
        {
          currentConectionPortPair.Value.ForDebugGraphVisualisation(result);
        }

        result.AppendLine("Inner vertices:");
        for(int i=0; i<_verticalHelpLines.Count; i++)
        {
          for (int j=0; j<_horizontalHelpLines.Count; j++)
          {
            VerticeCollect vert = _itsVerticeCollect[i,j];
            if(vert != null)
              vert.ForDebugGraphVisualisation(result);
          }
        }
        result.AppendLine();
        result.Append("SetsWhereRelPosMustBeEqual: ");
        result.Append( _setsWhereRelPosMustBeEqual);
        result.AppendLine();
        ForDebugWriteOnFile(result.ToString());
      }


      /// <summary>
      /// Called first in DetermineLines; it writes the generated test before the block and
      /// connection listing, so each run's log begins with a reproducible case.
      /// </summary>
      [Conditional("DEBUG")]
      void ForDebugBlockConnectionIllustration(string prefixText)
      {
        ForDebugRemoveDebugFile();

        StringBuilder tmpResult = new StringBuilder();
        DetermineUnitTest(tmpResult);
        ForDebugWriteOnFile(tmpResult.ToString());

        StringBuilder result = new StringBuilder("Stored blocks and connection: " + prefixText).AppendLine();
        result.Append("Blocks:").AppendLine();
        foreach (KeyValuePair<IBlockForLineAlg,BlockInternal> currentElementKVP in _itsBlocks)
        {
          result.Append(currentElementKVP.Value.ToString()).AppendLine();
        }
        result.Append("Connections:").AppendLine();
        foreach (IConnectionForLineAlg currentConnection in _itsConnection)
        {
          result.Append(currentConnection.ToString()).AppendLine();
        }
        result.AppendLine();
        ForDebugWriteOnFile(result.ToString());
      }
      [Conditional("DEBUG")]
      void ForDebugVertexSetIllustration(SameRelPosSet vertexSet, string prefixText)
      {
        StringBuilder result = new StringBuilder("Vertex set illustration. "+prefixText).AppendLine();
        foreach (SearchVertex currentVertex in vertexSet)
        {
          result.Append(currentVertex.ToString()).AppendLine();
        }
        result.AppendLine();
        ForDebugWriteOnFile(result.ToString());
      }
      /// <summary>
      /// Logs every connection's stored path from the in port back along stored predecessors, and
      /// throws when a connection has no in port vertex.
      /// </summary>
      [Conditional("DEBUG")]
      void ForDebugWriteDeterminedPaths(string prefixText)
      {
        StringBuilder result = new StringBuilder("Determined Connection. "+prefixText).AppendLine();
        
        foreach (IConnectionForLineAlg connection in _itsConnection)
        {
          result.Append("Of connection: " + connection).AppendLine();
          PortVertex inPort;
          if (!_itsInPorts.TryGetValue(connection, out inPort))
          throw new FieldAccessException("A corresponding inner inPort for a connection does not exists. Connection: " + connection);
        
          SearchVertex vertex = inPort.ItsSearchVertex;
          result.Append(vertex).AppendLine();
          while (vertex.HasPrecedingVertex())
          {
            vertex = vertex.GetPrecedingVertex();
            result.Append(vertex).AppendLine();
          }
        }
        result.AppendLine();
        ForDebugWriteOnFile(result.ToString());
      }
      /// <summary>
      /// Logs the raw A* result of one connection, following unstored predecessors, before the path
      /// is duplicated.
      /// </summary>
      [Conditional("DEBUG")]
      void ForDebugWriteDeterminedAstarPath(IConnectionForLineAlg connection)
      {
        StringBuilder result = new StringBuilder("Astar path of " + connection).AppendLine();
       
        PortVertex inPort;
        if (!_itsInPorts.TryGetValue(connection, out inPort))
          throw new FieldAccessException("A corresponding inner inPort for a connection does not exists. Connection: " + connection);
        
        SearchVertex vertex = inPort.ItsSearchVertex;
        result.Append(vertex).AppendLine();
        while (vertex.HasAstarPrecedingVertex())
        {
          vertex = vertex.GetUnstoredPrecedingVertex();
          result.Append(vertex).AppendLine();
        }
        result.AppendLine();
        ForDebugWriteOnFile(result.ToString());
      }

      #endregion
      /// <summary>
      /// ToString uses the current culture; replacing a decimal comma with a point and appending f
      /// gives a C# float literal, e.g. 1,5 becomes 1.5f.
      /// </summary>
      string PktStringOfFloat(float value)
      {
        return value.ToString().Replace(",", ".")+"f";
      }
      
      #endregion
    }
}
