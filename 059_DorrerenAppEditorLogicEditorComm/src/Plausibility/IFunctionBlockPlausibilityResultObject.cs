/*
 * Holds one plausibility failure row: a number, a name, a parameter name with its value typed as
 * object, and the failure text.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Plausibility
{
    public interface IFunctionBlockPlausibilityResultObject
    {
        int Number { get; set; }
        string Name { get; set; }
        string ParameterName { get; set; }
        object ParameterValue { get; set; }
        string FailureText { get; set; }
    }
}
