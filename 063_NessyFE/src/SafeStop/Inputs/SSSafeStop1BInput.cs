using Dorreren.FE.Interfaces;
using Dorreren.FE.Common.Helper;
using Dorreren.FE.TypedObjects;
using Norvatec.Nessy.Misc.Utils;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NessyFE.SafeStop.Inputs
{
	[GeneratedCode("Nordvik.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Inputs")]
	public class SSSafeStop1BInput : NessyFETypes.Bool8Type.GlbBool8Type, IFEInput, IFETypedObject, IFEType, ICloneable, INotifyPropertyChanged
	{
		private FEInputImpl _impl;

		public SSSafeStop1BInput() : base()
		{
			this.Name = "SafeStop1b";
			this.Description = "Safe Stop input 1.2";
			this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
			this.DefaultValue = (byte)0x01;
			this.Value = (byte)0x01;
			this._impl = new FEInputImpl(this, true);
		}

		public Int16 SourceFunctionElementNumber
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._impl.SourceFunctionElementNumber; }
			[System.Diagnostics.DebuggerStepThrough]
			set { this._impl.SourceFunctionElementNumber = value; }
		}
		
		public IOAddress SourceFunctionElementOffset
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._impl.SourceFunctionElementOffset; }
			[System.Diagnostics.DebuggerStepThrough]
			set { this._impl.SourceFunctionElementOffset = value; }
		}
		
		public Boolean IsOptional
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._impl.IsOptional; }
		}
		
		public IFEBase FE
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._impl.FE; }
		}
		
		public int Offset
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._impl.Offset; }
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			((FETypedObjectImpl)this._impl).InternalSetFE(fe, offset);
		}
		
		protected override Object CloneCore()
		{
			var clonedObj = (SSSafeStop1BInput)base.CloneCore();
			clonedObj._impl = this._impl.Clone(clonedObj);
			return clonedObj;
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public override String ToString()
		{
			return ((FEInputImpl)this._impl).ToString();
		}
	}
}
