/*
 * Reports whether a function block's pins and parameters pass validation.
 */
using FSInterfaces.V1.PlausibilityCheck;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface IFunctionblockRestrictions
    {
        bool InOutValid { get; }
        PlausibilityState ParameterValid { get; }
    }
}
