using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.DMonUIMotionTypes;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace NessyFE.SpeedCrossCheck.UIParameters
{
	/// <summary>
	/// UIParam SccInMotion1UIParam
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("UI Parameters")]
	public class SccInMotion1UIParam : GlbUI_MotionType, IFEUIParameter
	{
		#region fields

		private FEUIParameterImpl _impl; // this field is moved here by the post processing step. Do NOT touch.

		public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] {
			"MotionOut",
		};

		#endregion fields

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SccInMotion1UIParam" /> class.
		/// </summary>
		public SccInMotion1UIParam()
		{
			this.Name = "InMotion1";
			this.Description = "UI_MotionParam";
			this.TypeId = GlbUI_MotionType.TypeIdValue;

			_impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
		}

		#endregion constructors

		#region properties

		//implements IFEUIParameter
		public TypedObjectsCollection<IFEOutput> ContainingOutputs { [DebuggerStepThrough] get { return _impl.ContainingOutputs; } }

		//implements IFEUIParameter
		public IEnumerable<string> ContainingOutputNames { [DebuggerStepThrough] get { return _impl.ContainingOutputNames; } }

		//implements IFEUIParameter
		[DebuggerStepThrough]
		void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs) { _impl.InternalSetContainingOutputs(outputs); }

		//implements IFETypedObject
		public IFEBase FE { [DebuggerStepThrough] get { return ((FETypedObjectImpl)_impl).FE; } }

		//implements IFETypedObject
		public int Offset { [DebuggerStepThrough] get { return ((FETypedObjectImpl)_impl).Offset; } }

		#endregion properties

		#region methods

		//implements IFETypedObjectWithBuffering
		[DebuggerStepThrough]
		public void CreateBufferedValue() { _impl.CreateBufferedValue(); }
		[DebuggerStepThrough]
		public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
		[DebuggerStepThrough]
		public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }

		//implements IFETypedObjectWithBuffering
		IFEType IFETypedObjectWithBuffering.BufferedValue { [DebuggerStepThrough] get { return _impl.BufferedValue; } }

		//implements IFETypedObjectWithBuffering
		public new GlbUI_MotionType BufferedValue { [DebuggerStepThrough] get { return (GlbUI_MotionType)_impl.BufferedValue; } }

		//implements IFETypedObject
		[DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset); }

		//implements ICloneable
		protected override object CloneCore()
		{
			var c = (SccInMotion1UIParam)base.CloneCore();
			c._impl = _impl.Clone(c);
			return c;
		}

		[DebuggerStepThrough]
		public override string ToString() { return _impl.ToString(); }

		#endregion methods
	}
}
