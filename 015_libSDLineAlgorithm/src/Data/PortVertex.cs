/*
 * Represents a port as the crossing of a horizontal port line and a vertical help line, and owns
 * one search vertex in the A* graph that carries this port as its fixed value. Paths already
 * routed to this port are recorded through AddPathVertices. Before the next search,
 * AddEdgesToPreviousPaths links the port to those vertices at zero weight and adds temporary edges
 * along earlier paths from the in ports given to SetThatPathToWasDetermined.
 * RemoveTemporarilyNonCrossEdges must take those temporary edges out again afterwards. The query
 * methods tell the search whether a vertex lies on a recorded path or reaches one without a split.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using lib.SD.Graph.Data;
using lib.SD.LineAlgorithm.Helper;
using lib.SD.LineAlgorithm.HelpLines;
using System.Text;

namespace lib.SD.LineAlgorithm.Data
{
    class PortVertex
    {
        private readonly IHelpLine _itsHoriHelpLine;
        private readonly IHelpLine _itsVertHelpLine;
        private readonly SearchVertex _itsSearchVertex;
        /// <summary>
        /// Every vertex of the paths recorded so far, appended in call order; null until the first
        /// AddPathVertices call and allocated together with the next list, so both are null or both
        /// are set.
        /// </summary>
        private List<SearchVertex> _itsPathsVertices;
        /// <summary>
        /// Vertices that count as reaching a recorded path without splitting; filled only alongside
        /// _itsPathsVertices.
        /// </summary>
        private List<SearchVertex> _itsVerticesThatReachPathWithoutSplit;
        /// <summary>
        /// Edges added by GenerateTemporarilyNonCrossEdges, kept so RemoveTemporarilyNonCrossEdges
        /// can remove exactly these edges.
        /// </summary>
        private List<EdgeTarget> _temporarilyEdgesForNonCrossing;
        /// <summary>
        /// Last vertex of the first path list passed in; HasDownMove falls back to it when the
        /// port's own search vertex has no predecessor.
        /// </summary>
        private SearchVertex _itsFirstReachedPathVertice;
      
        /// <summary>
        /// In ports whose paths were already determined; null until SetThatPathToWasDetermined is
        /// first called, and duplicates are kept.
        /// </summary>
        private List<PortVertex> _existingPathsFromInPorts;


        public PortVertex(IHelpLine portLine,  IHelpLine verticalHelpLine, GraphForAstar<SearchVertex> graph)
        {
            Debug.Assert(portLine.Direction == EHelpLineDirectionType.both );
            _itsHoriHelpLine = portLine;
            _itsVertHelpLine = verticalHelpLine;
            // Each port gets its own fresh vertex from the graph.
            _itsSearchVertex = graph.GetNewVertex();
            _itsSearchVertex.SetFixedValue(this);
        }

        public SearchVertex ItsSearchVertex { get { return _itsSearchVertex; } }

        private void AddPathVertices(List<SearchVertex> pathVerticesInklInterlevel, List<SearchVertex> pathVerticesThatNeedNotBeDuplicatedInFuture)
        {
             if (_itsPathsVertices == null)
             {
                 Debug.Assert(_itsVerticesThatReachPathWithoutSplit == null);
                 _itsPathsVertices = new List<SearchVertex>();
                 _itsVerticesThatReachPathWithoutSplit = new List<SearchVertex>();
                 // On the first call the last entry becomes the first reached path vertex, so that
                 // first list must not be empty: Last() throws on an empty list.
                 _itsFirstReachedPathVertice = pathVerticesInklInterlevel.Last();
             }
            // Later calls only append and nothing is de-duplicated, so a vertex passed twice
            // appears twice.
            _itsPathsVertices.AddRange(pathVerticesInklInterlevel);
            _itsVerticesThatReachPathWithoutSplit.AddRange(pathVerticesThatNeedNotBeDuplicatedInFuture);
        }

    
      

        public IHelpLine GetHelpLine(bool inDirectionX)
        {
            return inDirectionX ? _itsHoriHelpLine : _itsVertHelpLine ;
        }


        public override int GetHashCode()
        {
            // The two line hashes are summed, so ports on the same pair of lines hash alike, in
            // line with Equals, which compares both lines by reference.
            return (_itsHoriHelpLine.GetHashCode() + _itsVertHelpLine.GetHashCode());
        }

        public override bool Equals(object obj)
        {
            var other = obj as PortVertex;
            if (other == null) { return false; }
            return ReferenceEquals(_itsHoriHelpLine, other._itsHoriHelpLine) && ReferenceEquals(_itsVertHelpLine, other._itsVertHelpLine);
        }

        public int GetArrayCoordinate(bool inDirectionX)
        {
            // The coordinate in a direction is read from the line that crosses that direction: X
            // from the vertical line and Y from the horizontal one. This is the opposite pairing
            // from GetHelpLine.
            return inDirectionX ? _itsVertHelpLine.GetItsArrayCoordinate() : _itsHoriHelpLine.GetItsArrayCoordinate() ;
        }


        /// <summary>
        /// Because of Conditional, calls are dropped in builds without DEBUG, so nothing the
        /// algorithm relies on may happen here.
        /// </summary>
        [Conditional("DEBUG")]
        public void ForDebugGraphVisualisation(StringBuilder result)
        {
            result.Append("(").Append(_itsVertHelpLine.GetPos()).Append("/").Append(_itsHoriHelpLine.GetPos()).Append(")    ");
            result.Append(_itsSearchVertex.DebugId).Append(" : ");
            foreach (var edgeTarget in _itsSearchVertex.GetWeightedNeighbours())
            {
                result.Append("[").Append(edgeTarget.GetWeight()).Append("_").Append(edgeTarget.GetTargetVertex().DebugId).Append("]");
            }
            if (_itsPathsVertices != null)
            {
                result.Append(" DeterminedPath: ");
                foreach (var vertex in _itsPathsVertices)
                {
                    result.Append(vertex.DebugId)
                        .Append("(").Append(vertex.GetDrawingXPos()).Append("/").Append(vertex.GetDrawingYPos()).Append(")")
                        .Append(",");
                }
            }
            result.AppendLine();
        }

        public void AddEdgesToPreviousPaths(GraphForAstar<SearchVertex> graph )
        {
            // When no path reaches this port yet, there is nothing to connect, and the
            // non-crossing edges are skipped as well.
            if (_itsPathsVertices == null) return;
            Debug.Assert(_itsPathsVertices.Count > 0);

            // Zero-weight edges let a search from this port join any vertex of an earlier path at
            // no extra cost. Unlike the non-crossing edges, these edges are not recorded for
            // removal.
            foreach (var toVertex in _itsPathsVertices)
            {
                graph.AddWeightedEdgeFromTo(_itsSearchVertex, 0, toVertex, false);
            }
            GenerateTemporarilyNonCrossEdges(graph);
        }


        public void AddPathVertices(GraphForAstar<SearchVertex> graph, List<SearchVertex> pathVerticesInklInterlevel, List<SearchVertex> pathVerticesThatNeedNotBeDuplicatedInFuture)
        {   
            this.AddPathVertices(pathVerticesInklInterlevel, pathVerticesThatNeedNotBeDuplicatedInFuture);
        } 
    

        /// <summary>
        /// Undoes GenerateTemporarilyNonCrossEdges. It must run before the next search so that edges
        /// for one route do not carry over into another.
        /// </summary>
        public void RemoveTemporarilyNonCrossEdges(GraphForAstar<SearchVertex> graph)
        {
            if (_temporarilyEdgesForNonCrossing != null)
            {
                foreach (var temporarilyEdgeForNonCrossing in _temporarilyEdgesForNonCrossing)
                {
                    graph.RemoveEdge(temporarilyEdgeForNonCrossing);
                }
                // After clearing, a second call without new edges does nothing.
                _temporarilyEdgesForNonCrossing.Clear();
            }
        }
     
        private void GenerateTemporarilyNonCrossEdges(GraphForAstar<SearchVertex> graph)
        {
            if (_existingPathsFromInPorts != null)
            {   
              foreach (var portVertexformerPath in _existingPathsFromInPorts)
              {   
                  var formerSearchVertex = portVertexformerPath.ItsSearchVertex;    //is first vertex in formerpath
                  // Walks each earlier path backwards from its in port's search vertex. Each
                  // vertex that has a predecessor gets edges built from its successor and
                  // predecessor on that path. The start vertex and the final vertex without a
                  // predecessor are not processed themselves.
                  for (var nextVertexFormerPath = formerSearchVertex.GetPrecedingVertex();
                      nextVertexFormerPath.HasPrecedingVertex();
                      nextVertexFormerPath = formerSearchVertex.GetPrecedingVertex())
                  {
                      // Each returned edge is stored so RemoveTemporarilyNonCrossEdges can take it
                      // out again.
                      AddTemporarilyNonCrossEdges(nextVertexFormerPath.AddZeroEdgesToPathVerticesForAvoidingCrosses(graph, formerSearchVertex, nextVertexFormerPath.GetPrecedingVertex()));
                      // Advancing formerSearchVertex makes the update step of the loop fetch the
                      // next vertex further back.
                      formerSearchVertex = nextVertexFormerPath;
                  }
            }
        }
        }

        private void AddTemporarilyNonCrossEdges(List<EdgeTarget> addZeroEdgesToPathVerticesForAvoidingCrosses)
        {
            if (_temporarilyEdgesForNonCrossing == null)
            {
                _temporarilyEdgesForNonCrossing = new List<EdgeTarget>();
            }
            // The list is allocated lazily and collects edges across all earlier paths.
            _temporarilyEdgesForNonCrossing.AddRange(addZeroEdgesToPathVerticesForAvoidingCrosses);
        }

        public void SetThatPathToWasDetermined(PortVertex inPort)
        {
            if (_existingPathsFromInPorts == null)
            {
                _existingPathsFromInPorts = new List<PortVertex>();
            }
            _existingPathsFromInPorts.Add(inPort);
        }

        public IEnumerable<PortVertex> GetPreviousPathInPorts()
        {
            // Returns the stored list itself, or null when no in port was recorded.
            return _existingPathsFromInPorts;
        }

        public bool VertexBelongsToPreviousPath(SearchVertex currentVertex)
        {
           return _itsPathsVertices != null && _itsPathsVertices.Contains(currentVertex);
        }

        public bool VertexDoNotNeedToBeSplit(SearchVertex currentVertex)
        {
            // The second list is checked only after the first is known to be non-null; this works
            // because both lists are allocated together.
            return _itsPathsVertices!=null && (_itsPathsVertices.Contains(currentVertex) || _itsVerticesThatReachPathWithoutSplit.Contains(currentVertex));
        }

        public bool HasPreviousPaths()
        {
            // Checks the recorded in ports, not the path vertices, so the result can differ from
            // whether AddPathVertices was ever called.
            return _existingPathsFromInPorts != null; 
        }

        public bool HasDownMove()
        {
            // Uses the predecessor of the port's search vertex when there is one, otherwise the
            // first reached path vertex stored by AddPathVertices.
            return _itsSearchVertex.HasPrecedingVertex() ? _itsSearchVertex.GetPrecedingVertex().HasDownMove() : _itsFirstReachedPathVertice.HasDownMove();
        }

        public override string ToString()
        {
            return "PortVertex. Its searcVertex: " + _itsSearchVertex;
        }
    }
}
