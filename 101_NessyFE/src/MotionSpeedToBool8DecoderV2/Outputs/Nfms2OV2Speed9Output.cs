using Microsoft.Practices.CompositeUI;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFE.MotionSpeedToBool8DecoderV2.Outputs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.CodeDom.Compiler;


namespace  NessyFE.MotionSpeedToBool8DecoderV2.Outputs
{

	
	[GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	
	[Category("Outputs")]
	public class Nfms2OV2Speed9Output : NessyFETypes.Bool8Type.GlbBool8Type, IFEOutput, ICloneable, INotifyPropertyChanged 
	{
		private FEOutputImpl _impl;

		public Nfms2OV2Speed9Output()
		{
			this.Name  = "Speed9"; 
			this.Description = "Speed9";
			this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
			_impl = new FEOutputImpl(this);
		}

		#region IFEOutput Member

		public TypedObjectsCollection<IFEUIParameter> UIParams { [DebuggerStepThrough]get { return _impl.UIParams; } }

		[DebuggerStepThrough]
		void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
		{
			_impl.InternalSetUIParams(uiParams);
		}

		[DebuggerStepThrough]
		public IList<FEOnlineValue> GetOutputValues()
		{
			return _impl.GetOutputValues();
		}	
		#endregion IFEOutput Member

		#region IFETypedObject Member

		public IFEBase FE { [DebuggerStepThrough]get{ return _impl.FE; } }

		public int Offset { [DebuggerStepThrough]get{ return _impl.Offset; } }

		[DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
		}

		#endregion IFETypedObject Member

		#region Clone\CopyTo
		
		protected override object CloneCore()
		{
			Nfms2OV2Speed9Output tmp = (Nfms2OV2Speed9Output) base.CloneCore();
			tmp._impl = _impl.Clone(tmp);
			return tmp;
		}
				
		#endregion Clone\CopyTo

		#region Misc Overrides

		[DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}

		#endregion Misc Overrides
	}
}
