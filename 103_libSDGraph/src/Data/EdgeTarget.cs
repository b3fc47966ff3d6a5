/*
 * Stores one adjacency entry: a weight and the vertex it leads to, kept in the outgoing list of
 * the vertex it leaves. A directed edge is one entry that remembers its source vertex. An
 * undirected edge is a pair of entries, one in each endpoint's list, linked to each other, so
 * weight changes and removal reach both halves, and each half finds its source as its twin's
 * target.
 */
using System;
using lib.SD.Graph.Contracts;

namespace lib.SD.Graph.Data
{
    public class EdgeTarget : IEdgeTarget
    {
        private readonly EdgeTarget _itsEdgeSource;
        private float               _itsWeight;
        private readonly VertexForAstar _itsTargetVertex;
        private readonly VertexForAstar _itsSourceVertex;
        /// <summary>
        /// Only the directed case registers this entry itself; in the undirected case the twin
        /// constructor adds this entry to the source vertex, and this constructor then adds the
        /// twin to the target vertex.
        /// </summary>
        internal EdgeTarget(VertexForAstar sourceVertex, float weight, VertexForAstar targetVertex, bool isUndirected)
        {
            _itsTargetVertex = targetVertex;
            _itsWeight       = weight;
            if (isUndirected)
            {
                _itsEdgeSource = new EdgeTarget(this, weight, sourceVertex);
                _itsTargetVertex.AddEdge(_itsEdgeSource);
                _itsSourceVertex = null;
            }
            else
            {
                _itsEdgeSource   = null;
                _itsSourceVertex = sourceVertex;
                sourceVertex.AddEdge(this);
            }
        }

        internal EdgeTarget(EdgeTarget sourceEdgeTarget, float weight, VertexForAstar targetVertex)
        {
            _itsEdgeSource   = sourceEdgeTarget;
            _itsWeight       = weight;
            _itsTargetVertex = targetVertex;
            _itsTargetVertex.AddEdge(_itsEdgeSource);
            _itsSourceVertex = null;
        }

        /// <summary>
        /// This is the weight the search uses: the stored weight plus the target vertex's extra
        /// cost for entering it.
        /// </summary>
        public float GetWeight()
        {
            return _itsWeight + _itsTargetVertex.GetAdditionalWeightsForInEdges();
        }

        public VertexForAstar GetTargetVertex()
        {
            return _itsTargetVertex;
        }

        internal EdgeTarget GetSourceEdge()
        {
            return _itsEdgeSource;
        }

        internal void SetWeight(float newWeight)
        {
            _itsWeight            = newWeight;
            if (_itsEdgeSource != null)
            {
                _itsEdgeSource._itsWeight = newWeight;
            }
        }

        public override String ToString()
        {
            return "Edge. Weight: " + _itsWeight + " Target: " + _itsTargetVertex.DebugId;
        }

        internal VertexForAstar GetSourceVertex()
        {
            if (_itsSourceVertex == null)
            {
                return _itsEdgeSource.GetTargetVertex();
            }
            return _itsSourceVertex;
        }
    }
}
