/*
 * Reads and sets an element's UI name, and writes a named parameter from a stream.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public interface IFunctionElementRIParameter
    {
        string GetUiName(object feBase);

        void SetUiName(object feBase, string uiName);

        bool SetParameter(object feBase, string parameterName, System.IO.Stream parameterData);
    }
}
