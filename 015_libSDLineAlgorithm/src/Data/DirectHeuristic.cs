using System;
using System.Diagnostics;
using lib.SD.Graph.Contracts;

namespace lib.SD.LineAlgorithm.Data
{
    /// <summary>
    /// Direct heuristic, with intuitive transmitting estimation for the A*-algorithm
    /// </summary>
    class DirectHeuristic : IAstarHeuristic<SearchVertex>
    {
        private readonly LogicLineAlg _itsAlgCommonClass;

        internal DirectHeuristic(LogicLineAlg algCommonClass)
        {
            _itsAlgCommonClass = algCommonClass;
        }


        /// <summary>
        /// Estimate must never exceed the real path cost, otherwise the A* search may return a
        /// non-optimal route. The target must be a port vertex.
        /// </summary>
        public float GetUnderapproximatedDistanceFromTo(SearchVertex sourceVertex, SearchVertex targetVertex)
        {
            Debug.Assert(targetVertex.IsPortVertex);
            return (float)GetPureUnderapproximatedDistanceFromTo(sourceVertex, targetVertex);
        }


        private double GetPureUnderapproximatedDistanceFromTo(SearchVertex sourceVertex, SearchVertex targetVertex)
        {
            Debug.Assert(targetVertex.IsPortVertex);
            Debug.Assert(targetVertex.IsHorizontal);
            double distance = 0;

            // A horizontal port vertex as source is already the goal, so its estimate is zero.
            if (sourceVertex.IsHorizontal)
            {
                if (sourceVertex.IsPortVertex)
                {
                    return 0;//To start point is the same as the search-goal (target-port).
                }

                // On the same horizontal help line as the target port, no bend is needed and only
                // the Manhattan distance counts.
                if (sourceVertex.GetHelpLine() == targetVertex.ItsPortVertex.GetHelpLine(true))
                {
                    // Source positional vertex is at the same level as the target port vertex
                    distance = GetPosDistanceInklDirektion(sourceVertex, targetVertex);
                }
                else
                {
                    // Source positional vertex is not at the same level as the target port vertex
                    //(multiple times bendings costs more )
                    distance = 2f * _itsAlgCommonClass.BendWeight +
                        GetPosDistanceInklDirektion(sourceVertex, targetVertex);
                }
            }
            else
            {
                // Source port vertex: condition: BendWeight > 2 
                distance = _itsAlgCommonClass.BendWeight + GetPosDistanceInklDirektion(sourceVertex, targetVertex);
            }

            Debug.Assert(distance >= 0);
            return distance;
        }

        /// <summary>
        /// Returns the distance considering the direction (in this case the source-vector (pseudo-vector-direction)).
        /// </summary>
        private double GetPosDistanceInklDirektion(SearchVertex sourceVertex, SearchVertex targetVertex)
        {
            // Manhattan distance: each axis uses the source position shifted by its direction
            // against the matching help line coordinate of the target port.
            return Math.Abs(sourceVertex.GetPosInklDirectionShift(true) - targetVertex.ItsPortVertex.GetHelpLine(false).Coordinate)
                     + Math.Abs(sourceVertex.GetPosInklDirectionShift(false) - targetVertex.ItsPortVertex.GetHelpLine(true).Coordinate);
        }

    }
}
