/*
 * Read view of an outgoing edge: its effective weight and the vertex it reaches.
 */
using lib.SD.Graph.Data;

namespace lib.SD.Graph.Contracts
{
    public interface IEdgeTarget
    {
        float GetWeight();
        VertexForAstar GetTargetVertex();
    }
}
