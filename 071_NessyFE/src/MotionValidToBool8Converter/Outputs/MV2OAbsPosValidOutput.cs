namespace NessyFE.MotionValidToBool8Converter.Outputs
{
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.ComponentModel;

	using Dorreren.FE.Interfaces;
	using Dorreren.FE.TypedObjects;

	[System.CodeDom.Compiler.GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[System.ComponentModel.Category("Outputs")]
	public class MV2OAbsPosValidOutput
		: NessyFETypes.Bool8Type.GlbBool8Type, IFEOutput
	{
		FEOutputImpl _impl;

		public MV2OAbsPosValidOutput()
		{
			this.Name = "AbsPosValid";
			this.Description = "AbsPosValid";
			this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;

			_impl = new FEOutputImpl(this);
		}

		public TypedObjectsCollection<IFEUIParameter> UIParams
		{
			[DebuggerStepThrough]
			get { return _impl.UIParams; }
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

		public IFEBase FE
		{
			[DebuggerStepThrough]
			get { return _impl.FE; }
		}

		public int Offset
		{
			[DebuggerStepThrough]
			get { return _impl.Offset; }
		}

		[DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
		}

		protected override object CloneCore()
		{
			MV2OAbsPosValidOutput result = (MV2OAbsPosValidOutput)base.CloneCore();
			result._impl = _impl.Clone(result);
			return result;
		}

		[DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}
	}
}
