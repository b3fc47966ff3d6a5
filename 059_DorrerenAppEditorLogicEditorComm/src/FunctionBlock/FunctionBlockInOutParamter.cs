/*
 * Keeps four separate lists of in/out parameters, the current inputs and outputs plus a buffered
 * copy of each, and two parameterless events that signal changes to either set. The list
 * references are readonly but their contents are mutable, and editing a list raises nothing:
 * listeners hear of a change only when a caller then invokes SetInOutParamterChanged or
 * SetBufferedInOutParamterChanged.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    [DebuggerDisplay("Type = {GetType().Name}, Inputs = {Inputs}, Outputs = {Outputs}")]
    public class FunctionBlockInOutParamter : IFunctionBlockInOutParamter
    {
        private readonly IList<InOutParamter> _inputs = new List<InOutParamter>();
        public event InOutParameterChangedHandler InOutParamterChanged;
        public event InOutParameterChangedHandler BufferedInOutParamterChanged;
        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        public void SetInOutParamterChanged()
        {
            if (InOutParamterChanged != null)
            {
                InOutParamterChanged();
            }
        }
        
        public void SetBufferedInOutParamterChanged()
        {
            if (BufferedInOutParamterChanged != null)
            {
                BufferedInOutParamterChanged();
            }
        }
        /// <summary>
        /// Created once and never replaced, so references handed out by the properties stay valid
        /// for the object's lifetime.
        /// </summary>
        private readonly IList<InOutParamter> _outputs = new List<InOutParamter>();
        private readonly IList<InOutParamter> _bufferedInputs = new List<InOutParamter>();
        private readonly IList<InOutParamter> _bufferedOutputs = new List<InOutParamter>();
        public IList<InOutParamter> BufferedInputs
        {
            get { return _bufferedInputs; }
        }

        public IList<InOutParamter> BufferedOutputs
        {
            get { return _bufferedOutputs; }
        }

        public IList<InOutParamter> Inputs
        {
            get { return _inputs; }
        }

        public IList<InOutParamter> Outputs
        {
            get { return _outputs; }
        }
    }
}
