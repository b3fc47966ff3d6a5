using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;



namespace NessyFE.CamShift.Parameters
{
	[System.CodeDom.Compiler.GeneratedCode( "Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0" )]
	[System.ComponentModel.Category("Parameter")]
	public class NfcsTeachToleranceParam : FENumericType<System.Int32>, IFEParameter, IFETypedObjectWithBuffering
	{
		private FEParameterImpl _impl;

		public NfcsTeachToleranceParam() : base(0, 0, 0, 536870911, 32)
		{
			this.Name = "TeachTolerance";
			this.Description = "Teach Acceptance Tolerance";
			this.TypeId = TypeIdValue;

			_impl = new FEParameterImpl(this);
		}

		// IFETypedObject Interface

		public IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get { return _impl.FE; } }
		public int Offset { [System.Diagnostics.DebuggerStepThrough] get { return _impl.Offset; } }
		[System.Diagnostics.DebuggerStepThrough]
		void IFETypedObject.InternalSetFE( IFEBase fe, int offset )
		{
			_impl.InternalSetFE( fe, offset );
		}

		// IFETypedObjectWithBuffering Interface

		[System.Diagnostics.DebuggerStepThrough]
		public void CreateBufferedValue()
		{
			_impl.CreateBufferedValue();
		}

		[System.Diagnostics.DebuggerStepThrough]
		public void BufferedToCurrentValue()
		{
			_impl.BufferedToCurrentValue();
		}

		[System.Diagnostics.DebuggerStepThrough]
		public void ReleaseBufferedValue()
		{
			_impl.ReleaseBufferedValue();
		}

		IFEType IFETypedObjectWithBuffering.BufferedValue
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.BufferedValue; }
		}

		public FENumericType<System.Int32> BufferedValue
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (FENumericType<System.Int32>)_impl.BufferedValue; }
		}

	#region Clone

		// ICloneable Interface
		protected override object CloneCore()
		{
			var res = (NfcsTeachToleranceParam)base.CloneCore();
			res._impl = _impl.Clone(res);
			return res;
		}

	#endregion

	#region ToString

		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}

	#endregion

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
	}
}
