namespace NessyFE.PositionByReference.UIParameters
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.TypedObjects;
	using Dorreren.FE.Types;

	/// <summary>
	/// UI_MotionParam
	/// </summary>
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("UI Parameters")]
	public class NfpbrMotionUIUIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType, IFEUIParameter
	{
		#region Public constants
		/// <summary>
		/// The outputs this UI Parameter relates to
		/// </summary>
		public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] { 
			@"MotionOut"
			 };
		#endregion
		
		#region Private variables
		private FEUIParameterImpl _impl;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary> 
		public NfpbrMotionUIUIParam()
			
		{
			Name = "MotionUI";
			Description = "UI_MotionParam";
			TypeId = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue;
			
			_impl = new FEUIParameterImpl(this, ContainingOutputNamesList); 
		}
		#endregion

		#region IFEUIParameter Members
		/// <summary/>
		public TypedObjectsCollection<IFEOutput> ContainingOutputs
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.ContainingOutputs; } 
		}

		/// <summary/>
		public IEnumerable<string> ContainingOutputNames
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.ContainingOutputNames; } 
		}

		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
		{ 
			_impl.InternalSetContainingOutputs(outputs);
		}
		#endregion
		
		#region IFETypedObject members
		/// <summary/>
		public IFEBase FE
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return _impl.FE; } 
		}

		/// <summary/>
		public int Offset
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return _impl.Offset; }
		}
		#endregion
		
		#region IFETypedObjectWithBuffering members
		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		public void CreateBufferedValue()
		{ 
			_impl.CreateBufferedValue(); 
		}

		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		public void BufferedToCurrentValue()
		{ 
			_impl.BufferedToCurrentValue(); 
		}

		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		public void ReleaseBufferedValue()
		{ 
			_impl.ReleaseBufferedValue(); 
		}

		/// <summary cref='IFETypedObjectWithBuffering.BufferedValue' />
		IFEType IFETypedObjectWithBuffering.BufferedValue
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return _impl.BufferedValue; }
		}

		/// <summary cref='IFETypedObjectWithBuffering.BufferedValue' />
		public new NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType BufferedValue
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return (NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)_impl.BufferedValue; }
		}
		#endregion
		
		#region Internal members
		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
		}
		#endregion

		#region	Clone
		/// <summary/>
		protected override object CloneCore()
		{
			var clone = (NfpbrMotionUIUIParam)base.CloneCore();
			
			clone._impl = _impl.Clone(clone);
			
			return clone;
		}
		#endregion

		#region Overridden members
		/// <summary/> 
		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}
		#endregion
	}

	/// <summary>
	/// UI_MotionParam
	/// </summary>
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("UI Parameters")]
	public class NfpbrInMotionShiftCompensationUIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType, IFEUIParameter
	{
		#region Public constants
		/// <summary>
		/// The outputs this UI Parameter relates to
		/// </summary>
		public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] { 
			 };
		#endregion
		
		#region Private variables
		private FEUIParameterImpl _impl;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary> 
		public NfpbrInMotionShiftCompensationUIParam()
			
		{
			Name = "InMotionShiftCompensation";
			Description = "UI_MotionParam";
			TypeId = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue;
			
			_impl = new FEUIParameterImpl(this, ContainingOutputNamesList); 
		}
		#endregion

		#region IFEUIParameter Members
		/// <summary/>
		public TypedObjectsCollection<IFEOutput> ContainingOutputs
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.ContainingOutputs; } 
		}

		/// <summary/>
		public IEnumerable<string> ContainingOutputNames
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.ContainingOutputNames; } 
		}

		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
		{ 
			_impl.InternalSetContainingOutputs(outputs);
		}
		#endregion
		
		#region IFETypedObject members
		/// <summary/>
		public IFEBase FE
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return _impl.FE; } 
		}

		/// <summary/>
		public int Offset
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return _impl.Offset; }
		}
		#endregion
		
		#region IFETypedObjectWithBuffering members
		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		public void CreateBufferedValue()
		{ 
			_impl.CreateBufferedValue(); 
		}

		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		public void BufferedToCurrentValue()
		{ 
			_impl.BufferedToCurrentValue(); 
		}

		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		public void ReleaseBufferedValue()
		{ 
			_impl.ReleaseBufferedValue(); 
		}

		/// <summary cref='IFETypedObjectWithBuffering.BufferedValue' />
		IFEType IFETypedObjectWithBuffering.BufferedValue
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return _impl.BufferedValue; }
		}

		/// <summary cref='IFETypedObjectWithBuffering.BufferedValue' />
		public new NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType BufferedValue
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return (NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)_impl.BufferedValue; }
		}
		#endregion
		
		#region Internal members
		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
		}
		#endregion

		#region	Clone
		/// <summary/>
		protected override object CloneCore()
		{
			var clone = (NfpbrInMotionShiftCompensationUIParam)base.CloneCore();
			
			clone._impl = _impl.Clone(clone);
			
			return clone;
		}
		#endregion

		#region Overridden members
		/// <summary/> 
		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}
		#endregion
	}

	/// <summary>
	/// UI re-reference reliability
	/// </summary>
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("UI Parameters")]
	public class NfpbrReReferenceReliabilityUIUIParam : NessyFETypes.UIBasicTypes.GlbUiBoolType, IFEUIParameter
	{
		#region Public constants
		/// <summary>
		/// The outputs this UI Parameter relates to
		/// </summary>
		public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] { 
			 };
		#endregion
		
		#region Private variables
		private FEUIParameterImpl _impl;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary> 
		public NfpbrReReferenceReliabilityUIUIParam()
			
		{
			Name = "ReReferenceReliabilityUI";
			Description = "UI re-reference reliability";
			TypeId = NessyFETypes.UIBasicTypes.GlbUiBoolType.TypeIdValue;
			DefaultValue = false;
			Value = false;
			
			
			_impl = new FEUIParameterImpl(this, ContainingOutputNamesList); 
		}
		#endregion

		#region IFEUIParameter Members
		/// <summary/>
		public TypedObjectsCollection<IFEOutput> ContainingOutputs
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.ContainingOutputs; } 
		}

		/// <summary/>
		public IEnumerable<string> ContainingOutputNames
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.ContainingOutputNames; } 
		}

		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
		{ 
			_impl.InternalSetContainingOutputs(outputs);
		}
		#endregion
		
		#region IFETypedObject members
		/// <summary/>
		public IFEBase FE
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return _impl.FE; } 
		}

		/// <summary/>
		public int Offset
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return _impl.Offset; }
		}
		#endregion
		
		#region IFETypedObjectWithBuffering members
		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		public void CreateBufferedValue()
		{ 
			_impl.CreateBufferedValue(); 
		}

		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		public void BufferedToCurrentValue()
		{ 
			_impl.BufferedToCurrentValue(); 
		}

		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		public void ReleaseBufferedValue()
		{ 
			_impl.ReleaseBufferedValue(); 
		}

		/// <summary cref='IFETypedObjectWithBuffering.BufferedValue' />
		IFEType IFETypedObjectWithBuffering.BufferedValue
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return _impl.BufferedValue; }
		}

		/// <summary cref='IFETypedObjectWithBuffering.BufferedValue' />
		public new NessyFETypes.UIBasicTypes.GlbUiBoolType BufferedValue
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return (NessyFETypes.UIBasicTypes.GlbUiBoolType)_impl.BufferedValue; }
		}
		#endregion
		
		#region Internal members
		/// <summary/>
		[System.Diagnostics.DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
		}
		#endregion

		#region	Clone
		/// <summary/>
		protected override object CloneCore()
		{
			var clone = (NfpbrReReferenceReliabilityUIUIParam)base.CloneCore();
			
			clone._impl = _impl.Clone(clone);
			
			return clone;
		}
		#endregion

		#region Overridden members
		/// <summary/> 
		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}
		#endregion
	}
}
