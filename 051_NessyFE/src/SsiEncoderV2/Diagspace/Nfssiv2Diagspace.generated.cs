using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NessyFE.SsiEncoderV2.Diagspace
{
	/// <summary>
	/// NessyFE.SsiEncoder.Diagspace_v2.Nfssiv2.Diagspace FE TypedObject
	/// </summary>
	[Category("Diagspace")]
	[GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class Nfssiv2Diagspace : Nfssiv2DiagspaceType, Dorreren.FE.Interfaces.IFEDiagspace
	{
		private Dorreren.FE.TypedObjects.FEDiagspaceImpl _impl;

		public Nfssiv2Diagspace() : base()
		{
			_impl = new Dorreren.FE.TypedObjects.FEDiagspaceImpl(this);
			
		}

		[System.Diagnostics.DebuggerStepThrough]
		public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetDiagnosticValues()
		{
			return _impl.GetDiagnosticValues();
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

		protected override object CloneCore()
		{
			var clone = (Nfssiv2Diagspace)base.CloneCore();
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
