/*
 * Owns a set of vertices and lets callers link them with non-negative weighted edges, change or
 * remove those edges, and run A* searches between two of its vertices. Vertices are created
 * through the graph so each one points back to it. Edge operations and searches check that the
 * given vertices or edge belong to this graph and throw GraphException otherwise. A search leaves
 * its result inside the vertices, and callers follow path predecessors back from the target.
 */
using System.Collections.Generic;
using lib.SD.Graph.Contracts;
using lib.SD.Graph.Exceptions;
using lib.SD.Graph.Helper;

namespace lib.SD.Graph.Data
{
    public sealed class GraphForAstar<TVertex> : IGraph where TVertex : VertexForAstar, new()
    {
        private readonly IAstarHeuristic<TVertex>      _itsHeursitic;
        /// <summary>
        /// Serializes edge changes and searches, because the search writes per-vertex fields and
        /// reuses the shared open list.
        /// </summary>
        private          object                        lockAstarKricicalExecution = new object();
        private readonly ICollection<TVertex>          _itsVertex = new LinkedList<TVertex>();
        /// <summary>
        /// Open list reused across searches; it is cleared before and after each one.
        /// </summary>
        private readonly PriorityQueue<float, VertexForAstar> _openlistForAstar = new PriorityQueue<float, VertexForAstar>();
        /// <summary>
        /// Incremented on each search and stamped on every vertex, so callers can tell which search
        /// last reset a vertex.
        /// </summary>
        private          int                           currentRunId = 0;

        public GraphForAstar(IAstarHeuristic<TVertex> heuristic)
        {
            _itsHeursitic = heuristic;
        }

        public TVertex GetNewVertex()
        {
            // DebugId is the vertex count before adding, so ids run 0, 1, 2, ... in creation
            // order.
            var vertex = new TVertex {ItsGraph = this, DebugId = _itsVertex.Count};
            _itsVertex.Add(vertex);
            return vertex;
        }

        
        /// <summary>
        /// Checks the weight, nulls and graph membership, then lets EdgeTarget register itself in
        /// the adjacency lists; for an undirected edge the returned entry is the half that goes
        /// from source to target.
        /// </summary>
        public EdgeTarget AddWeightedEdgeFromTo(VertexForAstar sourceVertex, float weight, VertexForAstar targetVertex, bool isUndirected)
        {
            lock (lockAstarKricicalExecution)
            {
                if (weight < 0)
                {
                    throw new GraphException("An edge with a negative weight (" + weight + ") was tried to be added. at source: " +
                                             sourceVertex + " and target: " + targetVertex);
                }
                if (sourceVertex == null || targetVertex == null)
                {
                    throw new GraphException( "An edge to a graph was tried to be added, where at least one of the vertex is null. source: " + sourceVertex
                                            + ", target: " + targetVertex + " and graph: " + this);
                }
                if (sourceVertex.ItsGraph != this || targetVertex.ItsGraph != this)
                {
                    throw new GraphException( "An edge to a graph was tried to be added, where at least of of the vertex does not belong to that graph. source: " + sourceVertex
                                            + ", target: " + targetVertex + " and graph: " + this);
                }
                return new EdgeTarget(sourceVertex, weight, targetVertex, isUndirected);
            }
        }

        /// <summary>
        /// Updating either half of an undirected edge also updates its twin; only the target
        /// vertex's graph is checked.
        /// </summary>
        public void AdaptWeigtAtTo(EdgeTarget edgeTarget, float newWeight)
        {
            lock (lockAstarKricicalExecution)
            {
                if (newWeight < 0)
                {
                    throw new GraphException("The weight of an edge was tried to be updated to a negative weight (" + newWeight + "). At edgeTarget: " + edgeTarget);
                }
                if (edgeTarget == null)
                {
                    throw new GraphException("The weight of a null edge was tried to be updated. graph: "+this);
                }
                if (edgeTarget.GetTargetVertex().ItsGraph != this)
                {
                    throw new GraphException( "The weight of an edge was tried to be updated to an edge that does not belong to the graph. edge: " + edgeTarget.GetTargetVertex()
                                            + " and graph: " + this);
                }
                edgeTarget.SetWeight(newWeight);
            }
        }

        public void RemoveEdge(EdgeTarget edgeTarget)
        {
            lock (lockAstarKricicalExecution)
            {
                if (edgeTarget == null)
                {
                    throw new GraphException("A null edge was tried to be removed. graph: " + this);
                }
                if (edgeTarget.GetTargetVertex().ItsGraph != this)
                {
                    throw new GraphException( "An edge that does not belong to the graph was tried to be removed. edge: " + edgeTarget.GetTargetVertex()
                                            + " and graph: " + this);
                }
                // A directed entry lives only in its source's list. An undirected pair is removed
                // from both endpoints, because each endpoint's list holds the half that points to
                // the other.
                var sourceEdge = edgeTarget.GetSourceEdge();
                if (sourceEdge == null)
                {
                    edgeTarget.GetSourceVertex().RemoveEdge(edgeTarget);
                }
                else
                {
                    edgeTarget.GetTargetVertex().RemoveEdge(sourceEdge);
                    sourceEdge.GetTargetVertex().RemoveEdge(edgeTarget);
                }
            }
        } 
        
        /// <summary>
        /// Returns the run id. Afterwards, if the target was reached, its predecessor chain leads
        /// back to the source and its PathWeight holds that path's cost. If the target is
        /// unreachable, or is the source itself, its predecessor stays null.
        /// </summary>
        public int DetermineShortestPathFromTo(VertexForAstar sourceVertex, VertexForAstar targetVertex)
        {
            lock (lockAstarKricicalExecution)
            {
                if (sourceVertex == null || targetVertex == null)
                {
                    throw new GraphException( "An A* search was triggert, where at least one of the vertex is null. source: " + sourceVertex
                                            + ", target: " + targetVertex + " and graph: " + this);
                }
                if (sourceVertex.ItsGraph != this || targetVertex.ItsGraph != this)
                {
                    throw new GraphException( "An A* search was triggert, where at least of of the vertex does not belong to that graph. source: " + sourceVertex
                                            + ", target: " + targetVertex + " and graph: " + this);
                }
                // Resetting every vertex costs time linear in the graph size, however early the
                // search stops.
                currentRunId++;
                foreach (var vertex in _itsVertex)
                {
                    vertex.ResetAstarVariables(currentRunId);
                }

                _openlistForAstar.Clear();

                sourceVertex.WasInOpenList = true;
                _openlistForAstar.Add(sourceVertex, 0);
                var targetWasNotSearchedIn = true;
                while (_openlistForAstar.IsNonempty() && targetWasNotSearchedIn)
                {
                    var currentVertex = _openlistForAstar.RemoveMin();
                    // A vertex is queued again whenever a shorter path to it is found, so stale
                    // copies are skipped here rather than removed from the queue.
                    if (currentVertex.InClosedList)
                    {
                        continue;
                    }

                    currentVertex.InClosedList = true;

                    // Stops when the target is taken from the queue, not when it is first
                    // discovered, so a cheaper route found in between can still replace its
                    // predecessor.
                    if (currentVertex == targetVertex)
                    {
                        targetWasNotSearchedIn = false;
                        continue;
                    }

                    foreach (var itsWeightedNeighbour in currentVertex.GetWeightedNeighbours())
                    {
                        var neighbour = itsWeightedNeighbour.GetTargetVertex();
                        if (neighbour.InClosedList)
                        {
                            continue;
                        }

                        var distanceToSource = currentVertex.PathWeight + itsWeightedNeighbour.GetWeight();
                        // Example: a neighbour is queued with PathWeight 7 and the new route costs
                        // 3 + 2 = 5. That is an improvement, so the neighbour gets this
                        // predecessor and is queued again with priority 5 plus the heuristic.
                        if (neighbour.WasInOpenList && distanceToSource >= neighbour.PathWeight)
                        {
                            continue;
                        }

                        neighbour.SetPathPredecessor(currentVertex);
                        neighbour.PathWeight = distanceToSource;
                        // Priority is the path cost so far plus the heuristic estimate to the
                        // target; the casts require both vertices to be TVertex instances.
                        var expectedDistance = distanceToSource + _itsHeursitic.GetUnderapproximatedDistanceFromTo((TVertex) neighbour, (TVertex) targetVertex);
                        if (neighbour.WasInOpenList)
                        {
                            _openlistForAstar.Add(neighbour, expectedDistance);
                        }
                        else
                        {
                            neighbour.WasInOpenList = true;
                            _openlistForAstar.Add(neighbour, expectedDistance);
                        }
                    }
                }
                // Drops entries still queued when the search stopped at the target.
                _openlistForAstar.Clear();

                return currentRunId;
            }
        }
    }
}
