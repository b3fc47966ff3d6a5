using System.Collections.Generic;
using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.Bool8Type;
namespace NessyFE.UInt8ToBool8Decoder.Outputs
{
    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Outputs")]
    public class NFu82OOutput8Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public NFu82OOutput8Output()
            : base()
        {
            this.Name = "Output8";
            this.Description = "Output8";
            this.TypeId = GlbBool8Type.TypeIdValue;
            _impl = new FEOutputImpl(this);
        }

        public Dorreren.FE.Interfaces.TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return _impl.UIParams; }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        void IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }


        [System.Diagnostics.DebuggerStepThrough()]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();

        }
        public Dorreren.FE.Interfaces.IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return _impl.FE; }
        }

        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return _impl.Offset; }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        void IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            NFu82OOutput8Output clone = (NFu82OOutput8Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
