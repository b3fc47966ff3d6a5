/*
 * Computes an ExecutionTimeInfo result on request.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces.Provider
{
    public interface IExecutionTimeProvider
    {
        ExecutionTimeInfo Calculate();
    }
}
