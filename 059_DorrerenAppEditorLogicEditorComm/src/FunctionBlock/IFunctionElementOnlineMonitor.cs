using System.Collections.Generic;
using Dorreren.FE.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    /// <summary>
    /// Explicit values 0 to 5; Nothing is 0.
    /// </summary>
    public enum FunctionElementOnlineElementState
    {
        Nothing = 0,
        Valid = 1,
        Invalid = 2,
        Numeric = 3,
        Reliable = 4,
        NotReliable = 5,
        // Other spellings used by the online view and the function elements.
        Materialized = Nothing, True = Valid, False = Invalid, Value = Numeric, Normal = Numeric, Unknown = Numeric,
        // States of the online view's colouring that have no other name.
        Activated = 6, Simulated = 7, Forced = 8,
    }

    /// <summary>
    /// Online values are read by block and point number, diagnosis values by function element.
    /// </summary>
    public interface IFunctionElementOnlineMonitor
    {
        IEnumerable<FunctionElementOnlineElement> GetInputOnlineElements(IFunctionBlock functionBlock, int number);

        IEnumerable<FunctionElementOnlineElement> GetOutputOnlineElements(IFunctionBlock functionBlock, int number);

        IEnumerable<FunctionElementOnlineElement> GetDiagnoseOnlineElements(IFEBase baseFe);

        bool IsFeInErrorState(IFEBase baseFe);
    }
}
