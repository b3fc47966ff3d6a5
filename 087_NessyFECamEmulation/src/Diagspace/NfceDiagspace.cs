using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;

namespace NessyFE.CamEmulation.Diagspace
{
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Diagspace")]
	public class NfceDiagspace : NfceDiagspaceType, IFEDiagspace
	{
		#region IFEDiagspace

		public IList<FEOnlineValue> GetDiagnosticValues() => _impl.GetDiagnosticValues();

		#endregion IFEDiagspace

		private FEDiagspaceImpl _impl;

		public NfceDiagspace()
		{
			_impl = new FEDiagspaceImpl(this);
		}

		#region IFETypedObject

		public IFEBase FE => _impl.FE;
		public int Offset => _impl.Offset;

		void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);

		#endregion IFETypedObject

		#region ICloneable

		protected override object CloneCore()
		{
			var res = (NfceDiagspace)base.CloneCore();
			res._impl = _impl.Clone(res);
			return res;
		}

		#endregion ICloneable

		#region IToString

		public override string ToString() => _impl.ToString();

		#endregion IToString
	}
}
