using lib.SD.Graph.Contracts;
using lib.SD.Graph.Data;
using lib.SD.Graph.Exceptions;
using Xunit;

namespace lib.SD.Graph.Tests
{
    /// <summary>
    /// The A* search the line router (015) runs over its visibility grid.
    /// </summary>
    public class GraphForAstarTests
    {
        /// <summary>
        /// Vertex whose Extra is added to every edge that enters it.
        /// </summary>
        public sealed class Vertex : VertexForAstar
        {
            public float Extra;
            public override float GetAdditionalWeightsForInEdges() { return Extra; }
        }

        /// <summary>
        /// A zero estimate never overestimates, so the search finds the truly shortest path, as
        /// Dijkstra's would.
        /// </summary>
        private sealed class NoHeuristic : IAstarHeuristic<Vertex>
        {
            public float GetUnderapproximatedDistanceFromTo(Vertex sourceVertex, Vertex targetVertex) { return 0; }
        }

        [Fact]
        public void ShortestPath_FollowsTheCheapestRouteAndReactsToWeightChanges()
        {
            var graph = new GraphForAstar<Vertex>(new NoHeuristic());
            Vertex a = graph.GetNewVertex(), b = graph.GetNewVertex(), c = graph.GetNewVertex(), d = graph.GetNewVertex();
            // The last argument true makes an edge usable both ways; false makes it one-way.
            var direct = graph.AddWeightedEdgeFromTo(a, 5, d, false);
            graph.AddWeightedEdgeFromTo(a, 1, b, true);
            graph.AddWeightedEdgeFromTo(b, 1, d, true);
            graph.AddWeightedEdgeFromTo(a, 1, c, false);
            graph.AddWeightedEdgeFromTo(c, 1, d, false);
            c.Extra = 10; // a vertex's own cost counts on every edge entering it

            graph.DetermineShortestPathFromTo(a, d);
            // Through b costs 1 + 1 = 2, below direct 5 and via c at 1 + 10 + 1 = 12.
            Assert.Same(b, d.GetPathPredecessor());
            Assert.Same(a, b.GetPathPredecessor());

            // Direct now costs 1, below the 2 through b.
            graph.AdaptWeigtAtTo(direct, 1);
            graph.DetermineShortestPathFromTo(a, d);
            Assert.Same(a, d.GetPathPredecessor());

            // undirected edges are walked both ways; a removed one is gone in both directions
            graph.RemoveEdge(direct);
            // Back from d, only the two-way edges through b lead to a.
            graph.DetermineShortestPathFromTo(d, a);
            Assert.Same(b, a.GetPathPredecessor());
        }

        [Fact]
        public void Errors_NegativeWeightsAndForeignVerticesAreRefused_UnreachableTargetHasNoPredecessor()
        {
            var graph = new GraphForAstar<Vertex>(new NoHeuristic());
            Vertex a = graph.GetNewVertex(), b = graph.GetNewVertex();
            var foreign = new GraphForAstar<Vertex>(new NoHeuristic()).GetNewVertex();

            // Negative weights are refused, as are vertices of another graph, in edges and in
            // searches alike.
            Assert.Throws<GraphException>(() => graph.AddWeightedEdgeFromTo(a, -1, b, false));
            Assert.Throws<GraphException>(() => graph.AddWeightedEdgeFromTo(a, 1, foreign, false));
            Assert.Throws<GraphException>(() => graph.DetermineShortestPathFromTo(a, foreign));

            // Added one-way from b to a, this edge gives no path from a to b, so b gets no
            // predecessor.
            graph.AddWeightedEdgeFromTo(b, 1, a, false);
            graph.DetermineShortestPathFromTo(a, b);
            Assert.Null(b.GetPathPredecessor());
        }
    }
}
