/*
 * Holds a block's input and output parameter lists alongside buffered copies. The current and
 * buffered lists each have their own change event and a method named for raising it.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public delegate void InOutParameterChangedHandler();

    public interface IFunctionBlockInOutParamter
    {
        /// <summary>
        /// The handler takes no arguments, so listeners must re-read the lists to see what changed.
        /// </summary>
        event InOutParameterChangedHandler InOutParamterChanged;

        void SetInOutParamterChanged();

        event InOutParameterChangedHandler BufferedInOutParamterChanged;

        void SetBufferedInOutParamterChanged();

        System.Collections.Generic.IList<InOutParamter> BufferedOutputs { get; }

        System.Collections.Generic.IList<InOutParamter> BufferedInputs { get; }

        System.Collections.Generic.IList<InOutParamter> Inputs { get; }

        System.Collections.Generic.IList<InOutParamter> Outputs { get; }
    }
}
