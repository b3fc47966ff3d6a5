using Dorreren.FE.Interfaces;
using Dorreren.FE.Common.Helper;
using Dorreren.FE.TypedObjects;
using Norvatec.Nessy.Misc.Utils;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace NessyFE.SafeStop.Outputs
{
	[GeneratedCode("Nordvik.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Outputs")]
	public class SSSlopeActiveOutput : NessyFETypes.Bool8Type.GlbBool8Type, IFEOutput, IFETypedObject, IFEType, ICloneable, INotifyPropertyChanged
	{
		private FEOutputImpl _impl;

		public SSSlopeActiveOutput() : base()
		{
			this.Name = "SlopeActive";
			this.Description = "Slope Active output 1=Ramp down 0=No ramp | ramp finished";
			this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
			this._impl = new FEOutputImpl(this);
		}

		public TypedObjectsCollection<IFEUIParameter> UIParams
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._impl.UIParams; }
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
		{
			this._impl.InternalSetUIParams(uiParams);
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public IList<FEOnlineValue> GetOutputValues()
		{
			return this._impl.GetOutputValues();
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
			var clonedObj = (SSSlopeActiveOutput)base.CloneCore();
			clonedObj._impl = this._impl.Clone(clonedObj);
			return clonedObj;
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public override String ToString()
		{
			return ((FEOutputImpl)this._impl).ToString();
		}
	}
}
