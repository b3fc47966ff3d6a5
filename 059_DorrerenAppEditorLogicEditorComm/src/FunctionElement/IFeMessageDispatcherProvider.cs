/*
 * Keeps function elements registered for message dispatch: add, remove or clear them, mute
 * dispatching, and push UI parameters to one block or to all elements.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionElement
{
    public interface IFeMessageDispatcherProvider
    {
        void AddFunctionElement(object baseFE);

        void ClearDispatcherList();

        void RemoveFunctionElement(object baseFE);

        bool MuteMessageDispatcher { get; set; }

        void UpdateConnectedUiParameter(IFunctionBlock fb, object baseFe);

        void UpdateAllFeUiParameter();
    }
}
