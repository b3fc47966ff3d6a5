/*
 * Parameter state of a function block: the element object and a temporary counterpart with its own
 * ID and sub ID, plus the UI parameter message and a change event.
 */
using Dorreren.FE.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public interface IFunctionBlockParameter
    {
        event System.Action UiParamterChanged;

        object FunctionElementRI { get; set; }

        object TempFunctionElementRI { get; set; }

        ushort TempFunctionBlockID { get; set; }

        byte TempFunctionBlockSubID { get; set; }

        UIParamsReceiveMessage UIParamsReceiveMessage { get; }
    }
}
