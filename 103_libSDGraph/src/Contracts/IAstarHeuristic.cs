/*
 * Contract for A* heuristics: a distance estimate between two vertices that must not overestimate.
 */
using lib.SD.Graph.Data;

namespace lib.SD.Graph.Contracts
{
    public interface IAstarHeuristic<TVertex> where TVertex : VertexForAstar
    {
        float GetUnderapproximatedDistanceFromTo(TVertex sourceVertex, TVertex targetVertex);
    }
}
