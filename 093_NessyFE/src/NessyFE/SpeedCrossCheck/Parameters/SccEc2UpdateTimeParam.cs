using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace NessyFE.SpeedCrossCheck.Parameters
{
	/// <summary>
	/// Parameter SccEc2UpdateTimeParam
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Parameter")]
	public class SccEc2UpdateTimeParam : FENumericType<ushort>, IFEParameter
	{
		#region fields

		private FEParameterImpl _impl; // this field is moved here by the post processing step. Do NOT touch.

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		#endregion fields

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SccEc2UpdateTimeParam" /> class.
		/// </summary>
		public SccEc2UpdateTimeParam()
			: base(0, 0, 0, 1000, 16)
		{
			this.Name = "Ec2UpdateTime";
			this.Description = "Update Time for syncronisation to Encoder 2.";
			this.TypeId = TypeIdValue;

			_impl = new FEParameterImpl(this);
		}

		#endregion constructors

		#region properties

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
		public new FENumericType<ushort> BufferedValue { [DebuggerStepThrough] get { return (FENumericType<ushort>)_impl.BufferedValue; } }

		//implements IFETypedObject
		[DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset); }

		//implements ICloneable
		protected override object CloneCore()
		{
			var c = (SccEc2UpdateTimeParam)base.CloneCore();
			c._impl = _impl.Clone(c);
			return c;
		}

		[DebuggerStepThrough]
		public override string ToString() { return _impl.ToString(); }

		#endregion methods
	}
}
