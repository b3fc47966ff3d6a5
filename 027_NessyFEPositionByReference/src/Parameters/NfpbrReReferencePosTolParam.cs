namespace NessyFE.PositionByReference.Parameters
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.TypedObjects;
	using Dorreren.FE.Types;

	/// <summary>
	/// Re-Reference Position Tolerance
	/// </summary>
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Parameter")]
	public class NfpbrReReferencePosTolParam : FENumericType<Int32>, IFEParameter
	{
		#region Public constants
		/// <summary>
		/// The type ID of this instance
		/// </summary>
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
		#endregion
		
		#region Private variables
		private FEParameterImpl _impl;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary> 
		public NfpbrReReferencePosTolParam()
			: base(default(Int32), default(Int32), 0, 500000, 32)
		{
			Name = "ReReferencePosTol";
			Description = "Re-Reference Position Tolerance";
			TypeId = TypeIdValue;
			
			_impl = new FEParameterImpl(this); 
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
		public new FENumericType<Int32> BufferedValue
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return (FENumericType<Int32>)_impl.BufferedValue; }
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
			var clone = (NfpbrReReferencePosTolParam)base.CloneCore();
			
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
	/// Position Shift Compensation Tolerance: 0=disabled
	/// </summary>
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Parameter")]
	public class NfpbrPosShiftCompTolParam : FENumericType<Int32>, IFEParameter
	{
		#region Public constants
		/// <summary>
		/// The type ID of this instance
		/// </summary>
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
		#endregion
		
		#region Private variables
		private FEParameterImpl _impl;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary> 
		public NfpbrPosShiftCompTolParam()
			: base(default(Int32), default(Int32), 0, 500000, 32)
		{
			Name = "PosShiftCompTol";
			Description = "Position Shift Compensation Tolerance: 0=disabled";
			TypeId = TypeIdValue;
			
			_impl = new FEParameterImpl(this); 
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
		public new FENumericType<Int32> BufferedValue
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return (FENumericType<Int32>)_impl.BufferedValue; }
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
			var clone = (NfpbrPosShiftCompTolParam)base.CloneCore();
			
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
	/// Config Compatability CRC
	/// </summary>
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Parameter")]
	public class NfpbrConfigCompCrcParam : FENumericType<UInt16>, IFEParameter
	{
		#region Public constants
		/// <summary>
		/// The type ID of this instance
		/// </summary>
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
		#endregion
		
		#region Private variables
		private FEParameterImpl _impl;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary> 
		public NfpbrConfigCompCrcParam()
			: base(0x0, default(UInt16), 0x0, 0xFFFF, 16)
		{
			Name = "ConfigCompCRC";
			Description = "Config Compatability CRC";
			TypeId = TypeIdValue;
			
			_impl = new FEParameterImpl(this); 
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
		public new FENumericType<UInt16> BufferedValue
		{ 
			[System.Diagnostics.DebuggerStepThrough] 
			get { return (FENumericType<UInt16>)_impl.BufferedValue; }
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
			var clone = (NfpbrConfigCompCrcParam)base.CloneCore();
			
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
	/// Flag-Register for PosByReference
	/// </summary>
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NfpbrReferenceReliabilityType : FEBitFieldType
	{
		#region Public constants
		/// <summary>
		/// The type ID of this instance
		/// </summary>
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary> 
		public NfpbrReferenceReliabilityType()
			: base(GetMembers())
		{
			Name = "ReferenceReliability";
			Description = "Flag-Register for PosByReference";
			TypeId = TypeIdValue;
		}
		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<NfpbrReferenceReliabilityReliabilityValues>(1)
				{ 
					DefaultValue = NfpbrReferenceReliabilityReliabilityValues.Unreliable,
					Value = NfpbrReferenceReliabilityReliabilityValues.Unreliable,
					Name = "Reliability",
					Description = "0 = Unreliable 1 = Reliable"
				};
			yield return new FENumericType<UInt64>(default(UInt64), default(UInt64), default(UInt64), 18446744073709551615, 7)
				{ 
					Name = "Reserved01",
					Description = "Reserved01"
				};
		}
		#endregion

		#region Own members
		/// <summary/>
		public FEEnumType<NfpbrReferenceReliabilityReliabilityValues> Reliability
		{ 
			get { return Get<FEEnumType<NfpbrReferenceReliabilityReliabilityValues>>("Reliability"); } 
		}
		/// <summary/>
		public FENumericType<UInt64> Reserved01
		{ 
			get { return Get<FENumericType<UInt64>>("Reserved01"); } 
		}
		#endregion
	}

	/// <summary>
	/// Flag-Register for PosByReference
	/// </summary>
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NfpbrEnablePositionRestoreType : FEBitFieldType
	{
		#region Public constants
		/// <summary>
		/// The type ID of this instance
		/// </summary>
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary> 
		public NfpbrEnablePositionRestoreType()
			: base(GetMembers())
		{
			Name = "EnablePositionRestore";
			Description = "Flag-Register for PosByReference";
			TypeId = TypeIdValue;
		}
		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<NfpbrEnablePositionRestoreEnablePositionRestoreValues>(1)
				{ 
					DefaultValue = NfpbrEnablePositionRestoreEnablePositionRestoreValues.Disabled,
					Value = NfpbrEnablePositionRestoreEnablePositionRestoreValues.Disabled,
					Name = "EnablePositionRestore",
					Description = "0 = Disabled 1 = Enabled"
				};
			yield return new FENumericType<UInt64>(default(UInt64), default(UInt64), default(UInt64), 18446744073709551615, 7)
				{ 
					Name = "Reserved01",
					Description = "Reserved01"
				};
		}
		#endregion

		#region Own members
		/// <summary/>
		public FEEnumType<NfpbrEnablePositionRestoreEnablePositionRestoreValues> EnablePositionRestore
		{ 
			get { return Get<FEEnumType<NfpbrEnablePositionRestoreEnablePositionRestoreValues>>("EnablePositionRestore"); } 
		}
		/// <summary/>
		public FENumericType<UInt64> Reserved01
		{ 
			get { return Get<FENumericType<UInt64>>("Reserved01"); } 
		}
		#endregion
	}

	/// <summary>
	/// Re-Reference Positions in Digit_Position_Scaled
	/// </summary>
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NfpbrReReferencePositionsType : FEArrayType<FENumericType<Int32>>
	{
		#region Public constants
		/// <summary>
		/// The type ID of this instance
		/// </summary>
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary> 
		public NfpbrReReferencePositionsType()
			: base(8u, (Func<uint, FENumericType<Int32>>)CreateElement, true)
		{
			Name = "ReReferencePositions";
			Description = "Re-Reference Positions in Digit_Position_Scaled";
			TypeId = TypeIdValue;
			
		}
		private static FENumericType<Int32> CreateElement(uint index)
		{
			return new FENumericType<Int32>(default(Int32), default(Int32), Int32.MinValue, 2147483647, 32)
				{
					Name = "Entry",
					Description = "",
					TypeId = FETypeId.SubType
				};
		}
		#endregion
	}
}
