using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace NessyFE.ValveMonitoring.Parameters {
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Parameter")]
	public partial class VamMaxOffFeedbackTimeParam : FENumericType<UInt16>, IFEParameter, IFETypedObjectWithBuffering {
		public VamMaxOffFeedbackTimeParam()
			: base(100, 100, 0, 10000, 16) {
			this.Name = "MaxOffFeedbackTime";
			this.Description = "Max. Switch Off Feedback Delay Time 50..10000 ms 0 = inactive";
			this.TypeId = TypeIdValue;
			this._impl = new FEParameterImpl(this);
		}

		#region IFETypedObject implementation
		[Browsable(false)]
		public IFEBase FE { [DebuggerStepThrough] get { return this._impl.FE; } }

		[Browsable(false)]
		public int Offset { [DebuggerStepThrough] get { return this._impl.Offset; } }
		#endregion
		#region IFETypedObjectWithBuffering implementation
		[DebuggerStepThrough]
		public void CreateBufferedValue() {
			this._impl.CreateBufferedValue();
		}

		[DebuggerStepThrough]
		public void BufferedToCurrentValue() {
			this._impl.BufferedToCurrentValue();
		}

		[DebuggerStepThrough]
		public void ReleaseBufferedValue() {
			this._impl.ReleaseBufferedValue();
		}

		[Browsable(false)]
		IFEType IFETypedObjectWithBuffering.BufferedValue { [DebuggerStepThrough] get { return this._impl.BufferedValue; } }

		[Browsable(false)]
		public new FENumericType<UInt16> BufferedValue { [DebuggerStepThrough] get { return (FENumericType<UInt16>)this._impl.BufferedValue; } }
		#endregion

		[DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset) {
			this._impl.InternalSetFE(fe, offset);
		}

		#region ICloneable implementation
		protected override object CloneCore() {
			var o = (VamMaxOffFeedbackTimeParam)base.CloneCore();
			o._impl = this._impl.Clone(o);
			return o;
		}
		#endregion

		#region provide access on IFETypedObject internals for implementation-internal use
		private FEParameterImpl _impl;

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
		#endregion

		#region overridden ToString() that forwards to TypedObjectImpl
		[DebuggerStepThrough]
		public override string ToString() {
			return this._impl.ToString();
		}
		#endregion
	}
}
