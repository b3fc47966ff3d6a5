#region using

using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.Bool8Type;
using NessyFETypes.DMonMotionTypes;
using Microsoft.Practices.ObjectBuilder;

using System.Diagnostics;

#endregion using

namespace NessyFE.MotionValidToBool8ConverterV2.Outputs
{
	#region using

	#endregion using

	///<summary>
	///AbsPosReliability
	///</summary>
	[GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[CategoryAttribute("Outputs")]
	public class Nfmv2OV2AbsPosReliabilityOutput : GlbBool8Type, IFEOutput
	{
		private FEOutputImpl _impl;
		public Nfmv2OV2AbsPosReliabilityOutput() : base()
		{
			this.Name = "AbsPosReliability";
			this.Description = "AbsPosReliability";
			this.TypeId = GlbBool8Type.TypeIdValue;
			_impl = new FEOutputImpl(this) ;
		}
		
		public TypedObjectsCollection<IFEUIParameter> UIParams
		{
			[DebuggerStepThrough()]
			get
			{
				return _impl.UIParams;
			}
		}
		[DebuggerStepThrough()]
		void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
		{
			_impl.InternalSetUIParams(uiParams);
		}
		[DebuggerStepThrough()]
		public IList<FEOnlineValue> GetOutputValues()
		{
			return _impl.GetOutputValues();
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
			Nfmv2OV2AbsPosReliabilityOutput clonedFEObj = (Nfmv2OV2AbsPosReliabilityOutput) base.CloneCore();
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
