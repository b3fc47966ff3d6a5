using Dorreren.FE.Interfaces;
using Dorreren.FE.Common.Helper;
using Dorreren.FE.TypedObjects;
using Norvatec.Nessy.Misc.Utils;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace NessyFE.SafeStop.UIParameters
{
	[GeneratedCode("Nordvik.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("UI Parameters")]
	public class SSSlopesUIUIParam : NessyFETypes.DMonUISlopesType.GlbUI_SlopesType, IFEUIParameter, IFETypedObjectWithBuffering, IFETypedObject, IFEType, ICloneable, INotifyPropertyChanged
	{
		private FEUIParameterImpl _impl;

		public SSSlopesUIUIParam() : base()
		{
			this.Name = "SlopesUI";
			this.Description = "UI_SlopeParam";
			this.TypeId = NessyFETypes.DMonUISlopesType.GlbUI_SlopesType.TypeIdValue;
			this._impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
		}

		public TypedObjectsCollection<IFEOutput> ContainingOutputs
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._impl.ContainingOutputs; }
		}
		
		public IEnumerable<String> ContainingOutputNames
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._impl.ContainingOutputNames; }
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
		{
			this._impl.InternalSetContainingOutputs(outputs);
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
		public void CreateBufferedValue()
		{
			this._impl.CreateBufferedValue();
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public void BufferedToCurrentValue()
		{
			this._impl.BufferedToCurrentValue();
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public void ReleaseBufferedValue()
		{
			this._impl.ReleaseBufferedValue();
		}
		
		IFEType IFETypedObjectWithBuffering.BufferedValue
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._impl.BufferedValue; }
		}
		
		public NessyFETypes.DMonUISlopesType.GlbUI_SlopesType BufferedValue
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return ((NessyFETypes.DMonUISlopesType.GlbUI_SlopesType)(object)this._impl.BufferedValue); }
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			((FETypedObjectImpl)this._impl).InternalSetFE(fe, offset);
		}
		
		protected override Object CloneCore()
		{
			var clonedObj = (SSSlopesUIUIParam)base.CloneCore();
			clonedObj._impl = this._impl.Clone(clonedObj);
			return clonedObj;
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public override String ToString()
		{
			return ((FEUIParameterImpl)this._impl).ToString();
		}

		public static readonly IEnumerable<String> ContainingOutputNamesList = new[] {
			new String[0]
		}.First();
	}
}
