using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NessyFE.SsiEncoderV2.Parameters
{
	/// <summary>
	/// Type FE TypedObject
	/// </summary>
	[Category("Parameter")]
	[GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class Nfssiv2TypeParam : Nfssiv2TypeType, Dorreren.FE.Interfaces.IFEParameter
	{
		private Dorreren.FE.TypedObjects.FEParameterImpl _impl;

		public Nfssiv2TypeParam() : base()
		{
			Name = "Type";
			Description = "Type";
			TypeId = TypeIdValue;
			_impl = new Dorreren.FE.TypedObjects.FEParameterImpl(this);
			
		}

		#region IFETypedObject implementation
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
		{
			_impl.InternalSetFE(fe, offset);
		}
		#endregion
		#region IFETypedObjectWithBuffering implementation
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

		Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.BufferedValue; }
		}

		public Nfssiv2TypeType BufferedValue
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (Nfssiv2TypeType)_impl.BufferedValue; }
		}
		#endregion

		protected override object CloneCore()
		{
			var clone = (Nfssiv2TypeParam)base.CloneCore();
			clone._impl = _impl.Clone(clone);
			return clone;
		}

		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}
	}
}
