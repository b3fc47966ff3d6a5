/*
 * Empty marker interface that lets a vertex refer to its owning graph without the graph's generic
 * type.
 */
using lib.SD.Graph.Data;

namespace lib.SD.Graph.Contracts
{
    public interface IGraph
    {
    }
}
