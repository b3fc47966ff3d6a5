using NessyFETypes.DMonExtendedMotionTypes;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NessyFE.CamEmulation.Parameters
{
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Parameter")]
	public class NfceMotionScalingParam : GlbXMotionScalingType, IFEParameter
	{
		private FEParameterImpl _impl;

		public NfceMotionScalingParam()
		{
			Name = "MotionScaling";
			Description = "MotionScaling";
			TypeId = GlbXMotionScalingType.TypeIdValue;
			_impl = new FEParameterImpl(this);
		}

		#region IFETypedObjectWithBuffering

		public IFEBase FE => _impl.FE;
		public int Offset => _impl.Offset;
		public void CreateBufferedValue() => _impl.CreateBufferedValue();
		public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
		public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();
		IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;
		public GlbXMotionScalingType BufferedValue => (GlbXMotionScalingType)_impl.BufferedValue;
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);

		#endregion IFETypedObjectWithBuffering

		#region ICloneable

		protected override object CloneCore()
		{
			var res = (NfceMotionScalingParam)base.CloneCore();
			res._impl = _impl.Clone(res);
			return res;
		}

		#endregion ICloneable

		#region IToString

		public override string ToString() => _impl.ToString();

		#endregion IToString
	}
}
