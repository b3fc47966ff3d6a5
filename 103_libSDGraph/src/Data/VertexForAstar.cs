/*
 * Base class for graph vertices. It holds the outgoing edges and the per-search state that A*
 * writes; each search resets this state and stamps it with its run id. Subclasses supply an extra
 * cost that is charged on every edge entering the vertex.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using lib.SD.Graph.Contracts;

namespace lib.SD.Graph.Data
{
    public abstract class VertexForAstar
    {
        private readonly ICollection<EdgeTarget> _itsOutgoingEdges = new LinkedList<EdgeTarget>();
        private          VertexForAstar          _pathPredecessor  = null;
        private int _currentRunId = 0;

        /// <summary>
        /// Set when the vertex is taken from the open list; after that the search no longer updates
        /// this vertex.
        /// </summary>
        internal bool InClosedList;
        internal bool WasInOpenList;
        internal float PathWeight;
        public int DebugId;
        internal IGraph ItsGraph { get; set; }

        public abstract float GetAdditionalWeightsForInEdges();

        internal void ResetAstarVariables(int currentRunId)
        {
            InClosedList = false;
            WasInOpenList = false;
            PathWeight = 0;
            _pathPredecessor = null;
            _currentRunId = currentRunId;
        }

        internal void AddEdge(EdgeTarget edgeTarget)
        {
            _itsOutgoingEdges.Add(edgeTarget);
        }

        /// <summary>
        /// Returns a copied array, so callers iterate a snapshot that later edge additions or
        /// removals do not change.
        /// </summary>
        public IEnumerable<EdgeTarget> GetWeightedNeighbours()
        {
            var tmp = new EdgeTarget[_itsOutgoingEdges.Count];
            _itsOutgoingEdges.CopyTo(tmp, 0);
            return tmp;
        }

        public VertexForAstar GetPathPredecessor()
        {
            return _pathPredecessor;
        }

        /// <summary>
        /// Compare this with the id returned by DetermineShortestPathFromTo to know whether the
        /// predecessor belongs to that search.
        /// </summary>
        public int GetCurrentRunId()
        {
            return _currentRunId;
        }

        internal void SetPathPredecessor(VertexForAstar pathPredecessor)
        {
            _pathPredecessor = pathPredecessor;
        }

        public override String ToString()
        {
            return "Vertex. Has " + _itsOutgoingEdges.Count() + " outgoing edges. DebugId: " + DebugId;
        }

        internal void RemoveEdge(EdgeTarget edge)
        {
            Debug.Assert(_itsOutgoingEdges.Contains(edge));
            _itsOutgoingEdges.Remove(edge);
        }
    }
}
