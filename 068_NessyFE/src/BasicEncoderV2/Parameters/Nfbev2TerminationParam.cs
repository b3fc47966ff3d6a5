using Dorreren.FE.TypedObjects;

namespace NessyFE.BasicEncoderV2.Parameters
{
    /// <summary>
    /// Encoder Interface Termination
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Parameter")]
    public class Nfbev2TerminationParam :
        Nfbev2TerminationType, Dorreren.FE.Interfaces.IFEParameter, Dorreren.FE.Interfaces.IFETypedObjectWithBuffering
    {
        private FEParameterImpl _impl;

        public Nfbev2TerminationParam()
        {
            this.Name = "Termination";
            this.Description = "Encoder Interface Termination";
            this.TypeId = Nfbev2TerminationType.TypeIdValue;
            this._impl = new FEParameterImpl(this);
        }

        public Dorreren.FE.Interfaces.IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)this._impl).FE;
            }
        }

        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)this._impl).Offset;
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public void CreateBufferedValue()
        {
            this._impl.CreateBufferedValue();
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public void BufferedToCurrentValue()
        {
            this._impl.BufferedToCurrentValue();
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public void ReleaseBufferedValue()
        {
            this._impl.ReleaseBufferedValue();
        }

        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._impl.BufferedValue;
            }
        }

        public Nfbev2TerminationType BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return (Nfbev2TerminationType)this._impl.BufferedValue;
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)this._impl).InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            Nfbev2TerminationParam clone = (Nfbev2TerminationParam)base.CloneCore();
            clone._impl = this._impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() { return this._impl.ToString(); }
    }
}
