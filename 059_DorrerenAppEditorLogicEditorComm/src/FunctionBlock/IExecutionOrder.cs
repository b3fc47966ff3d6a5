/*
 * A single operation that recomputes the execution order and returns a bool result.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public interface IExecutionOrder
    {
        bool PerformExecutionOrder();
    }
}
