using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Dorreren.FE.Common;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFE.SliderCrankTransformer.Factory;

#pragma warning disable 1591

namespace NessyFE.SliderCrankTransformer.Inputs
{
	[GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Inputs")]
	public class NfsctMotionInInput : NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType, IFEInput
	{
		private FEInputImpl _impl;

		
		public NfsctMotionInInput()
		{
			this.Name = "MotionIn";
			this.Description = "Motion input";
			TypeId = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType.TypeIdValue;

			_impl = new FEInputImpl(this, false);
		}

		
		public Int16 SourceFunctionElementNumber
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.SourceFunctionElementNumber; }
			[System.Diagnostics.DebuggerStepThrough]
			set { _impl.SourceFunctionElementNumber = value; }
		}

		
		public IOAddress SourceFunctionElementOffset
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.SourceFunctionElementOffset; }
			[System.Diagnostics.DebuggerStepThrough]
			set { _impl.SourceFunctionElementOffset = value; }
		}

		public Boolean IsOptional
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.IsOptional; }
		}
		
		
		public IFEBase FE
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.FE; }
		}
		
		/// <summary>
		/// Gets the current offset of this input in its holding logic block.
		/// </summary>
		public Int32 Offset
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.Offset; }
		}

		/// <summary>
		/// Sets the reference to the containing FE logic block.
		/// </summary>
		/// <param name="fe">The containing FE logic block.</param>
		/// <param name="offset">the offset within the mapping tables</param>
		/// <remarks>Never call this method by yourself. The framework calls it automatically.</remarks>
		[System.Diagnostics.DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, Int32 offset)
		{
			_impl.InternalSetFE(fe, offset);
		}

		protected override object CloneCore()
		{
			NfsctMotionInInput clone = (NfsctMotionInInput)base.CloneCore();
			clone._impl = _impl.Clone(clone);
			return clone;
		}

		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}
	}
}
