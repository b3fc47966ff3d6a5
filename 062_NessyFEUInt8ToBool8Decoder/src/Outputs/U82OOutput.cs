namespace NessyFE.UInt8ToBool8Decoder.Outputs
{

	/// <summary>
	///   Decoder to decode UInt8 input to Bool8 output
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[System.ComponentModel.Category("Outputs")]
	public class NFu82OOutput1Output : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput
	{
        private Dorreren.FE.TypedObjects.FEOutputImpl _impl;

        public NFu82OOutput1Output()
        {
			Name = "Output1";
			Description = "Output1";
			TypeId = TypeIdValue;
			_impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }

        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams
		{
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.UIParams; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams)
        { _impl.InternalSetUIParams(uiParams); }

        [System.Diagnostics.DebuggerStepThrough]
        public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }
        public Dorreren.FE.Interfaces.IFEBase FE
        {
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.FE; }
        }
        public int Offset
        {
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        { _impl.InternalSetFE(fe, offset); }
        protected override object CloneCore()
        {
          NFu82OOutput1Output clone = (NFu82OOutput1Output)base.CloneCore();
          clone._impl = _impl.Clone(clone);
          return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
          return _impl.ToString();
        }
    };

	/// <summary>
	///   Decoder to decode UInt8 input to Bool8 output
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[System.ComponentModel.Category("Outputs")]
	public class NFu82OOutput2Output : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput
	{
        private Dorreren.FE.TypedObjects.FEOutputImpl _impl;

        public NFu82OOutput2Output()
        {
			Name = "Output2";
			Description = "Output2";
			TypeId = TypeIdValue;
			_impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }

        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams
		{
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.UIParams; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams)
        { _impl.InternalSetUIParams(uiParams); }

        [System.Diagnostics.DebuggerStepThrough]
        public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }
        public Dorreren.FE.Interfaces.IFEBase FE
        {
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.FE; }
        }
        public int Offset
        {
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        { _impl.InternalSetFE(fe, offset); }
        protected override object CloneCore()
        {
          NFu82OOutput2Output clone = (NFu82OOutput2Output)base.CloneCore();
          clone._impl = _impl.Clone(clone);
          return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
          return _impl.ToString();
        }
    };

	/// <summary>
	///   Decoder to decode UInt8 input to Bool8 output
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[System.ComponentModel.Category("Outputs")]
	public class NFu82OOutput3Output : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput
	{
        private Dorreren.FE.TypedObjects.FEOutputImpl _impl;

        public NFu82OOutput3Output()
        {
			Name = "Output3";
			Description = "Output3";
			TypeId = TypeIdValue;
			_impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }

        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams
		{
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.UIParams; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams)
        { _impl.InternalSetUIParams(uiParams); }

        [System.Diagnostics.DebuggerStepThrough]
        public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }
        public Dorreren.FE.Interfaces.IFEBase FE
        {
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.FE; }
        }
        public int Offset
        {
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        { _impl.InternalSetFE(fe, offset); }
        protected override object CloneCore()
        {
          NFu82OOutput3Output clone = (NFu82OOutput3Output)base.CloneCore();
          clone._impl = _impl.Clone(clone);
          return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
          return _impl.ToString();
        }
    };

	/// <summary>
	///   Decoder to decode UInt8 input to Bool8 output
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[System.ComponentModel.Category("Outputs")]
	public class NFu82OOutput4Output : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput
	{
        private Dorreren.FE.TypedObjects.FEOutputImpl _impl;

        public NFu82OOutput4Output()
        {
			Name = "Output4";
			Description = "Output4";
			TypeId = TypeIdValue;
			_impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }

        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams
		{
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.UIParams; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams)
        { _impl.InternalSetUIParams(uiParams); }

        [System.Diagnostics.DebuggerStepThrough]
        public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }
        public Dorreren.FE.Interfaces.IFEBase FE
        {
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.FE; }
        }
        public int Offset
        {
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        { _impl.InternalSetFE(fe, offset); }
        protected override object CloneCore()
        {
          NFu82OOutput4Output clone = (NFu82OOutput4Output)base.CloneCore();
          clone._impl = _impl.Clone(clone);
          return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
          return _impl.ToString();
        }
    };

	/// <summary>
	///   Decoder to decode UInt8 input to Bool8 output
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[System.ComponentModel.Category("Outputs")]
	public class NFu82OOutput5Output : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput
	{
        private Dorreren.FE.TypedObjects.FEOutputImpl _impl;

        public NFu82OOutput5Output()
        {
			Name = "Output5";
			Description = "Output5";
			TypeId = TypeIdValue;
			_impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }

        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams
		{
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.UIParams; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams)
        { _impl.InternalSetUIParams(uiParams); }

        [System.Diagnostics.DebuggerStepThrough]
        public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }
        public Dorreren.FE.Interfaces.IFEBase FE
        {
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.FE; }
        }
        public int Offset
        {
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        { _impl.InternalSetFE(fe, offset); }
        protected override object CloneCore()
        {
          NFu82OOutput5Output clone = (NFu82OOutput5Output)base.CloneCore();
          clone._impl = _impl.Clone(clone);
          return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
          return _impl.ToString();
        }
    };

	/// <summary>
	///   Decoder to decode UInt8 input to Bool8 output
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[System.ComponentModel.Category("Outputs")]
	public class NFu82OOutput6Output : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput
	{
        private Dorreren.FE.TypedObjects.FEOutputImpl _impl;

        public NFu82OOutput6Output()
        {
			Name = "Output6";
			Description = "Output6";
			TypeId = TypeIdValue;
			_impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }

        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams
		{
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.UIParams; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams)
        { _impl.InternalSetUIParams(uiParams); }

        [System.Diagnostics.DebuggerStepThrough]
        public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }
        public Dorreren.FE.Interfaces.IFEBase FE
        {
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.FE; }
        }
        public int Offset
        {
          [System.Diagnostics.DebuggerStepThrough]
          get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        { _impl.InternalSetFE(fe, offset); }
        protected override object CloneCore()
        {
          NFu82OOutput6Output clone = (NFu82OOutput6Output)base.CloneCore();
          clone._impl = _impl.Clone(clone);
          return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
          return _impl.ToString();
        }
    };
}
