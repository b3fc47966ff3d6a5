/*
 * Checks a UI parameter message for plausibility against an element and in/out parameters,
 * returning a result list, and applies a new UI parameter message.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{

    public interface IFunctionElementRiUiParameter
    {
        List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(
            IFunctionBlockInOutParamter fbInOut,
            IFEBase feBase,
            UIParamsReceiveMessage message);

        void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message);
    }
}
