#region using

using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.DMonExtendedMotionTypes;
using Microsoft.Practices.ObjectBuilder;

using System.Diagnostics;

#endregion using

namespace NessyFE.MotionValidToBool8ConverterV2.Inputs
{
	#region using

	#endregion using

	///<summary>
	///XMotionIn
	///</summary>
	[GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[CategoryAttribute("Inputs")]
	public class Nfmv2OV2XMotionInInput : GlbXMotionType, IFEInput
	{
		private FEInputImpl _impl;
		public Nfmv2OV2XMotionInInput() : base()
		{
			this.Name = "XMotionIn";
			this.Description = "XMotion Input";
			this.TypeId = GlbXMotionType.TypeIdValue;
			_impl = new FEInputImpl(this, false) ;
		}
		
		public Int16 SourceFunctionElementNumber
		{
			[DebuggerStepThrough()]
			get
			{
				return _impl.SourceFunctionElementNumber;
			}
			[DebuggerStepThrough()]
			set
			{
				_impl.SourceFunctionElementNumber = value;
			}
		}
		public IOAddress SourceFunctionElementOffset
		{
			[DebuggerStepThrough()]
			get
			{
				return _impl.SourceFunctionElementOffset;
			}
			[DebuggerStepThrough()]
			set
			{
				_impl.SourceFunctionElementOffset = value;
			}
		}
		public bool IsOptional
		{
			[DebuggerStepThrough()]
			get
			{
				return _impl.IsOptional;
			}
		}
		
		public IFEBase FE
		{
			[DebuggerStepThrough()]
			get
			{
				return _impl.FE;
			}
		}
		public int Offset
		{
			[DebuggerStepThrough()]
			get
			{
				return _impl.Offset;
			}
		}
		[DebuggerStepThrough()]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
		}
		protected override object CloneCore()
		{
			Nfmv2OV2XMotionInInput clonedFEObj = (Nfmv2OV2XMotionInInput) base.CloneCore();
			clonedFEObj._impl = _impl.Clone(clonedFEObj);
			return clonedFEObj;
		}
		[DebuggerStepThrough()]
		public override string ToString()
		{
			return _impl.ToString();
		}
		
	}
}
