namespace NessyFE.SafeStopV2.Outputs
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE;
    using Dorreren.FE.TypedObjects;

    [GeneratedCode("Examplecorp.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public partial class Nfssv2RampActiveOutput : NessyFETypes.Bool8Type.GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public Nfssv2RampActiveOutput()
            : base()
        {
            this.Name = "RampActive";
            this.Description = "Ramp Active output 1=Ramp down 0=No ramp | ramp finished";
            this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            _impl = new FEOutputImpl(this);
		}

        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
			[DebuggerStepThrough]
			get {return _impl.UIParams;}
        }

        [DebuggerStepThrough]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }

        [DebuggerStepThrough]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }

		public IFEBase FE {[DebuggerStepThrough]get {return _impl.FE;}}
		public Int32 Offset {[DebuggerStepThrough]get {return _impl.Offset;}}
		[DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, Int32 offset)
		{
			_impl.InternalSetFE(fe, offset);
		}

		protected override object CloneCore()
		{
            var clone = ((Nfssv2RampActiveOutput)base.CloneCore());
            clone._impl = this._impl.Clone(clone);
            return clone;
		}

        [DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}
    }
}
