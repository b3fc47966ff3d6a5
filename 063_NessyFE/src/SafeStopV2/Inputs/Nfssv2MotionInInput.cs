namespace NessyFE.SafeStopV2.Inputs
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE;
    using Dorreren.FE.TypedObjects;

    [GeneratedCode("Examplecorp.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public partial class Nfssv2MotionInInput : NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType, IFEInput
    {
        private FEInputImpl _impl;

        public Nfssv2MotionInInput()
            : base()
        {
            this.Name = "MotionIn";
            this.Description = "Motion input";
            this.TypeId = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType.TypeIdValue;
            _impl = new FEInputImpl(this, false);
		}

        public Int16 SourceFunctionElementNumber
		{
            [DebuggerStepThrough]
			get {return _impl.SourceFunctionElementNumber;}
            [DebuggerStepThrough]
            set {_impl.SourceFunctionElementNumber = value;}
		}

        public IOAddress SourceFunctionElementOffset
        {
            [DebuggerStepThrough]
			get {return _impl.SourceFunctionElementOffset;}
            [DebuggerStepThrough]
            set { _impl.SourceFunctionElementOffset = value; }
        }

        public Boolean IsOptional
        {
            [DebuggerStepThrough]
			get {return _impl.IsOptional;}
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
            var clone = ((Nfssv2MotionInInput)base.CloneCore());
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
