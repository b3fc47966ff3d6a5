using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.PositionCrossCheck.Diagspace
{
	/// <summary>
	/// Diagnostics specific data.
	/// </summary>
	[Category("Diagspace")]
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NFpccDiagspace : NFpccDiagspaceType, IFEDiagspace, IFETypedObject
	{
		private FEDiagspaceImpl _impl;

		public NFpccDiagspace()
		{
			_impl = new FEDiagspaceImpl(this);
	    }

		[System.Diagnostics.DebuggerStepThrough]
		public IList<FEOnlineValue> GetDiagnosticValues()
		{
			return _impl.GetDiagnosticValues();
        }


		public IFEBase FE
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
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
            _impl.InternalSetFE(fe, offset);
        }

		protected override Object CloneCore()
		{
			var newThis = (NFpccDiagspace)base.CloneCore();
			newThis._impl = _impl.Clone(newThis);
			return newThis;
		}

		[System.Diagnostics.DebuggerStepThrough]
		public override String ToString()
		{
			return _impl.ToString();
		}
	}
}
