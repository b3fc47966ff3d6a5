using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.DMonMotionTypes;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace NessyFE.SpeedCrossCheck.Outputs
{
	/// <summary>
	/// Output SccMotionOutOutput
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Outputs")]
	public class SccMotionOutOutput : GlbMotionType, IFEOutput
	{
		#region fields

		private FEOutputImpl _impl; // this field is moved here by the post processing step. Do NOT touch.

		#endregion fields

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SccMotionOutOutput" /> class.
		/// </summary>
		public SccMotionOutOutput()
		{
			this.Name = "MotionOut";
			this.Description = "Motion output";
			this.TypeId = GlbMotionType.TypeIdValue;

			_impl = new FEOutputImpl(this);
		}

		#endregion constructors

		#region properties

		//implements IFEOutput
		public TypedObjectsCollection<IFEUIParameter> UIParams { [DebuggerStepThrough] get { return _impl.UIParams; } }

		//implements IFEOutput
		[DebuggerStepThrough]
		void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) { _impl.InternalSetUIParams(uiParams); }

		//implements IFEOutput
		[DebuggerStepThrough]
		public IList<FEOnlineValue> GetOutputValues() { return _impl.GetOutputValues(); }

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
			var c = (SccMotionOutOutput)base.CloneCore();
			c._impl = _impl.Clone(c);
			return c;
		}

		[DebuggerStepThrough]
		public override string ToString() { return _impl.ToString(); }

		#endregion methods
	}
}
