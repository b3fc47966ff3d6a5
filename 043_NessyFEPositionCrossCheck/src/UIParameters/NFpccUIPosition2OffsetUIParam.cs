namespace NessyFE.PositionCrossCheck.UIParameters
{
	using System;
	using System.Collections.Generic;
	using NessyFETypes.UIBasicTypes;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.TypedObjects;
	using System.ComponentModel;


	#pragma warning disable 1591 // Disable "MissingXMLComment as it's already documented
	#region paramDefinition
		/// <summary>
		/// UI_Position2Offset: Position 2 offset
		/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("UI Parameters")]
	public class NFpccUIPosition2OffsetUIParam : GlbUiInt32Type, IFEUIParameter
	{
		public static readonly IEnumerable<String> ContainingOutputNamesList = new string[] {
		};

		public NFpccUIPosition2OffsetUIParam()
		{
			Name = "UI_Position2Offset";
			Description = "Position 2 offset";
			TypeId = GlbUiInt32Type.TypeIdValue;
			_impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
		}

		#region Backing FE Redirects (FETypedObject - do NOT remove!!!)
		private FEUIParameterImpl _impl;

		public TypedObjectsCollection<IFEOutput> ContainingOutputs
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.ContainingOutputs; }
		}

		public IEnumerable<String> ContainingOutputNames
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.ContainingOutputNames; }
		}

		[System.Diagnostics.DebuggerStepThrough]
		void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs )
		{
			_impl.InternalSetContainingOutputs(outputs);
		}

		public IFEBase FE
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.FE; }
		}

		public int Offset
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.Offset; }
		}

		[System.Diagnostics.DebuggerStepThrough]
		public void CreateBufferedValue()
		{
			_impl.CreateBufferedValue();
		}

		[System.Diagnostics.DebuggerStepThrough]
		public void BufferedToCurrentValue()
		{
			_impl.BufferedToCurrentValue();
		}

		[System.Diagnostics.DebuggerStepThrough]
		public void ReleaseBufferedValue()
		{
			_impl.ReleaseBufferedValue();
		}

		IFEType IFETypedObjectWithBuffering.BufferedValue
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.BufferedValue; }
		}


		public new GlbUiInt32Type BufferedValue
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (GlbUiInt32Type)_impl.BufferedValue; }
		}

		[System.Diagnostics.DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, Int32 offset)
		{
			_impl.InternalSetFE(fe, offset);
		}

		protected override object CloneCore()
		{
			var clone = (NFpccUIPosition2OffsetUIParam)base.CloneCore ();
			clone._impl = this._impl.Clone(clone);
			return clone;
		}
		#endregion

		[System.Diagnostics.DebuggerStepThrough]
		public override String ToString()
		{
			return _impl.ToString();
		}
	}
	#endregion
	#pragma warning restore 1591
}
