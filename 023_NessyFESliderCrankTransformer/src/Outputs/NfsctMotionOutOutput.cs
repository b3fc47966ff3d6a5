using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE.Common;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFE.SliderCrankTransformer.Factory;

#pragma warning disable 1591

namespace NessyFE.SliderCrankTransformer.Outputs
{
	[GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Outputs")]
	public class NfsctMotionOutOutput : NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType, IFEOutput
	{
		private FEOutputImpl _impl;

		
		public NfsctMotionOutOutput()
		{
			this.Name = "MotionOut";
			this.Description = "Motion output";
			TypeId = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType.TypeIdValue;

			_impl = new FEOutputImpl(this);
		}

		public TypedObjectsCollection<IFEUIParameter> UIParams
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.UIParams; }
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
		{
			_impl.InternalSetUIParams(uiParams);
		}
        
		[System.Diagnostics.DebuggerStepThrough]
		public IList<FEOnlineValue> GetOutputValues()
		{
			return _impl.GetOutputValues();
		}

		
		
		public IFEBase FE
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.FE; }
		}
		
		/// <summary>
		/// Gets the current offset of this output in its holding logic block.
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
			NfsctMotionOutOutput clone = (NfsctMotionOutOutput)base.CloneCore();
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
