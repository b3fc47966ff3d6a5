/*
 * UI controller for the function block selector: refresh everything, or react to a change of one
 * limited element in the configuration.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces.UiController
{
    public interface IFunctionBlockSelectorUiController
    {
        void LimitedFunctionElementChangedinConfig(IFunctionBlockDescription blockDescription);

        void UpdateAll();
    }
}
