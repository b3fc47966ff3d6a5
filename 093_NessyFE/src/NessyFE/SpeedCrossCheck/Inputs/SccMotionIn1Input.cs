using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.DMonMotionTypes;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace NessyFE.SpeedCrossCheck.Inputs
{
	/// <summary>
	/// Input SccMotionIn1Input
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Inputs")]
	public class SccMotionIn1Input : GlbMotionType, IFEInput
	{
		#region fields

		private FEInputImpl _impl; // this field is moved here by the post processing step. Do NOT touch.

		#endregion fields

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SccMotionIn1Input" /> class.
		/// </summary>
		public SccMotionIn1Input()
		{
			this.Name = "MotionIn1";
			this.Description = "Motion 1 input";
			this.TypeId = GlbMotionType.TypeIdValue;

			_impl = new FEInputImpl(this, false);
		}

		#endregion constructors

		#region properties

		//implements IFEInput
		public short SourceFunctionElementNumber { [DebuggerStepThrough] get { return _impl.SourceFunctionElementNumber; } [DebuggerStepThrough] set { _impl.SourceFunctionElementNumber = value; } }

		//implements IFEInput
		public IOAddress SourceFunctionElementOffset { [DebuggerStepThrough] get { return _impl.SourceFunctionElementOffset; } [DebuggerStepThrough] set { _impl.SourceFunctionElementOffset = value; } }

		//implements IFEInput
		public bool IsOptional { [DebuggerStepThrough] get { return _impl.IsOptional; } }

		//implements IFETypedObject
		public IFEBase FE { [DebuggerStepThrough] get { return ((FETypedObjectImpl)_impl).FE; } }

		//implements IFETypedObject
		public int Offset { [DebuggerStepThrough] get { return ((FETypedObjectImpl)_impl).Offset; } }

		#endregion properties

		#region methods

		//implements IFETypedObject
		[DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset); }

		//implements ICloneable
		protected override object CloneCore()
		{
			var c = (SccMotionIn1Input)base.CloneCore();
			c._impl = _impl.Clone(c);
			return c;
		}

		[DebuggerStepThrough]
		public override string ToString() { return _impl.ToString(); }

		#endregion methods
	}
}
