using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;



namespace NessyFE.CamShift.Diagspace
{
	[System.CodeDom.Compiler.GeneratedCode( "Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0" )]
	[System.ComponentModel.Category("Diagspace")]
	public class NfcsDiagspace : NfcsDiagspaceType, IFEDiagspace
	{
		private FEDiagspaceImpl _impl;

		public NfcsDiagspace()
		{
			_impl = new FEDiagspaceImpl(this);
		}

		[System.Diagnostics.DebuggerStepThrough]
		public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetDiagnosticValues()
		{
			return _impl.GetDiagnosticValues();
		}

		// IFETypedObject Interface

		public IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get { return _impl.FE; } }
		public int Offset { [System.Diagnostics.DebuggerStepThrough] get { return _impl.Offset; } }
		[System.Diagnostics.DebuggerStepThrough]
		void IFETypedObject.InternalSetFE( IFEBase fe, int offset )
		{
			_impl.InternalSetFE( fe, offset );
		}

	#region Clone

		// ICloneable Interface
		protected override object CloneCore()
		{
			var res = (NfcsDiagspace)base.CloneCore();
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
	}
}
