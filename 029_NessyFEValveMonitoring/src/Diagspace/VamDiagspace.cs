using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace NessyFE.ValveMonitoring.Diagspace {
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Diagspace")]
	public class VamDiagspace : VamDiagspaceType, IFEDiagspace {
		public VamDiagspace()
			: base() {
			this._impl = new FEDiagspaceImpl(this);
		}

		#region IFEDiagspace implementation
		[DebuggerStepThrough]
		public IList<FEOnlineValue> GetDiagnosticValues() {
			return this._impl.GetDiagnosticValues();
		}
		#endregion

		#region IFETypedObject implementation
		[Browsable(false)]
		public IFEBase FE { [DebuggerStepThrough] get { return this._impl.FE; } }

		[Browsable(false)]
		public int Offset { [DebuggerStepThrough] get { return this._impl.Offset; } }

		[DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset) {
			this._impl.InternalSetFE(fe, offset);
		}
		#endregion

		#region ICloneable implementation
		protected override object CloneCore() {
			var o = (VamDiagspace)base.CloneCore();
			o._impl = this._impl.Clone(o);
			return o;
		}
		#endregion

		#region provide access on IFETypedObject internals for implementation-internal use
		private FEDiagspaceImpl _impl;
		#endregion

		#region overridden ToString() that forwards to TypedObjectImpl
		[DebuggerStepThrough]
		public override string ToString() {
			return this._impl.ToString();
		}
		#endregion
	}

	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class VamDiagspaceType : FEStructType {
		public VamDiagspaceType()
			: base(GetMembers()) {
			Name = "Diagspace";
			Description = "";
			TypeId = TypeIdValue;
		}

		private static IEnumerable<IFEType> GetMembers() {
			yield return new VamDiagspaceInfoType() { Name = "Info", Description = "Diagnostic Information" };
			yield return new FENumericType<UInt16>(0, 0, 0, UInt16.MaxValue, 16) { Name = "FeedbackTimer", Description = "Current Feedback Timer, 0 means inactive", TypeId = FETypeId.SubType };
		}

		public VamDiagspaceInfoType Info { get { return Get<VamDiagspaceInfoType>("Info"); } }
		public FENumericType<UInt16> FeedbackTimer { get { return Get<FENumericType<UInt16>>("FeedbackTimer"); } }

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
	}

	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class VamDiagspaceInfoType : FEBitFieldType {
		public VamDiagspaceInfoType()
			: base(GetMembers()) {
			Name = "Info";
			Description = "Diagnostic Information";
			TypeId = TypeIdValue;
		}

		private static IEnumerable<IFEType> GetMembers() {
			yield return new FEEnumType<VamDiagspaceInfoStateValues>(7) { DefaultValue = VamDiagspaceInfoStateValues.Inactive, Value = VamDiagspaceInfoStateValues.Inactive, Name = "State", Description = "Statemachine Status" };
			yield return new FEEnumType<VamDiagspaceInfoErrorValues>(1) { DefaultValue = VamDiagspaceInfoErrorValues.False, Value = VamDiagspaceInfoErrorValues.False, Name = "Error", Description = "Fault Present Bit" };
		}

		public FEEnumType<VamDiagspaceInfoStateValues> State { get { return Get<FEEnumType<VamDiagspaceInfoStateValues>>("State"); } }
		public FEEnumType<VamDiagspaceInfoErrorValues> Error { get { return Get<FEEnumType<VamDiagspaceInfoErrorValues>>("Error"); } }

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
	}
}
