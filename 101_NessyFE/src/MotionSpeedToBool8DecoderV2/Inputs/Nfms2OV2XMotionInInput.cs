using Microsoft.Practices.CompositeUI;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFE.MotionSpeedToBool8DecoderV2.Inputs;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.CodeDom.Compiler;


namespace  NessyFE.MotionSpeedToBool8DecoderV2.Inputs
{

	
	[GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	
	[Category("Inputs")]
	public class Nfms2OV2XMotionInInput : NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType, IFEInput, ICloneable, INotifyPropertyChanged 
	{
		private FEInputImpl _impl;

		public Nfms2OV2XMotionInInput()
		{
			this.Name  = "XMotionIn"; 
			this.Description = "XMotion Input";
			this.TypeId = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType.TypeIdValue;
			_impl = new FEInputImpl(this, false);
		}

			#region IFEInput Member

			public short SourceFunctionElementNumber { [DebuggerStepThrough]get { return _impl.SourceFunctionElementNumber; } [DebuggerStepThrough]set { _impl.SourceFunctionElementNumber = value; } }

			public IOAddress SourceFunctionElementOffset { [DebuggerStepThrough]get { return _impl.SourceFunctionElementOffset; } [DebuggerStepThrough]set { _impl.SourceFunctionElementOffset = value; } }

			public bool IsOptional { [DebuggerStepThrough]get { return _impl.IsOptional; } }

			#endregion IFEInput Member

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
			Nfms2OV2XMotionInInput tmp = (Nfms2OV2XMotionInInput) base.CloneCore();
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
