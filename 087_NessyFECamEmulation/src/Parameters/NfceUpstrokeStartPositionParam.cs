using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NessyFE.CamEmulation.Parameters
{
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Parameter")]
	public class NfceUpstrokeStartPositionParam : FENumericType<System.Int32>, IFEParameter
	{
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		private FEParameterImpl _impl;

		public NfceUpstrokeStartPositionParam()
			: base(0, 0, System.Int32.MinValue, System.Int32.MaxValue, 32)
		{
			Name = "UpstrokeStartPosition";
			Description = "INT32";
			TypeId = TypeIdValue;
			_impl = new FEParameterImpl(this);
		}

		#region IFETypedObjectWithBuffering

		public IFEBase FE => _impl.FE;
		public int Offset => _impl.Offset;
		public void CreateBufferedValue() => _impl.CreateBufferedValue();
		public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
		public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();
		IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;
		public FENumericType<System.Int32> BufferedValue => (FENumericType<System.Int32>)_impl.BufferedValue;
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);

		#endregion IFETypedObjectWithBuffering

		#region ICloneable

		protected override object CloneCore()
		{
			var res = (NfceUpstrokeStartPositionParam)base.CloneCore();
			res._impl = _impl.Clone(res);
			return res;
		}

		#endregion ICloneable

		#region IToString

		public override string ToString() => _impl.ToString();

		#endregion IToString
	}
}
