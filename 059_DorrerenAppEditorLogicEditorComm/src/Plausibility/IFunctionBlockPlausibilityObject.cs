/*
 * Bundles the inputs to a plausibility check of one function block: the block, whether to check it
 * against the register interface, and execution time data.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.AppEditor.LogicEditor.Common.Plausibility
{
    public interface IFunctionBlockPlausibilityObject
    {
        IFunctionBlock FunctionBlock { get; }
        bool CheckFunctionBlockAgainstRegisterInterface { get; }

        ExecutionTimeInfo ExecutionTimeInfoParam { get; }
    }
}
