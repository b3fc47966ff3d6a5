using System.Collections.Generic;
using System.CodeDom.Compiler;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;

namespace NessyFE.PlausiPulseMonitor.Diagspace {
	
  /// <summary>
  /// diagspace for the Nessy FE device "Plausible Pulse Notch".
  /// </summary>
  [GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject","1.2.6.0")]
  [System.ComponentModel.Category("Diagspace")]
  public class NfppmDiagspace : NfppmDiagspaceType, IFEDiagspace
  {
    
    private FEDiagspaceImpl _impl;
    
    /// <summary>
    /// Initializes a new instance of the <see cref="NfppmDiagspace"/> class.
    /// </summary>
    public NfppmDiagspace()
    {
      _impl = new FEDiagspaceImpl(this);
    }
    
    /// <summary>
    /// Gets ErrorMessages (for example contains almost sat info).
    /// </summary>
    /// <returns>List of diagnostic values.</returns>
    [System.Diagnostics.DebuggerStepThrough]
    public IList<FEOnlineValue> GetDiagnosticValues()
    {
      return _impl.GetDiagnosticValues();
    }
    
    /// <summary>
    /// Gets the IFEBase object the current instance belongs to (parameter and diagspace only, see <seealso cref="Offset"/>).
    /// </summary>
    public IFEBase FE
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        return ((FETypedObjectImpl)(_impl)).FE;
      }
    }
    
    /// <summary>
    /// Gets the offset of the FE IR (parameter and diagspace only, see <seealso cref="FE"/>).
    /// </summary>
    public int Offset
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        return ((FETypedObjectImpl)(_impl)).Offset;
      }
    }
    
    /// <summary>
    /// Set FE and offset for a FETypedObject (used by FramingEngine).
    /// </summary>
    /// <param name="fe">FE object to set.</param>
    /// <param name="offset">Offset value to set.</param>
    [System.Diagnostics.DebuggerStepThrough]
    void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
    {
      ((FETypedObjectImpl)(_impl)).InternalSetFE(fe, offset);
    }
    
    /// <summary>
    /// Helper.
    /// </summary>
    /// <returns>Clone of this.</returns>
    protected override object CloneCore()
    {
      NfppmDiagspace clon = ((NfppmDiagspace)(base.CloneCore()));
      clon._impl = _impl.Clone(clon);
      return clon;
    }
    
    /// <summary>
    /// Returns a string that represents the current object.
    /// </summary>
    /// <returns>String representation.</returns>
    [System.Diagnostics.DebuggerStepThrough]
    public override string ToString()
    {
      return _impl.ToString();
    }
  }

  /// <summary>
  /// diagspace for the Nessy FE device "Plausible Pulse Notch".
  /// </summary>
  [GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject","1.2.6.0")]
  public class NfppmDiagspaceType : FEStructType
  {
    
    /// <summary>
    /// type id of this type.
    /// </summary>
    public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    
    /// <summary>
    /// Initializes a new instance of the <see cref="NfppmDiagspaceType"/> class.
    /// </summary>
    public NfppmDiagspaceType()
        : base(GetMembers())
    {
      Name = "Diagspace";
      Description = "";
      TypeId = TypeIdValue;
    }
    
    /// <summary>
    /// Helper.
    /// </summary>
    /// <returns> members .
    /// </returns>
    private static IEnumerable<IFEType> GetMembers()
    {
			yield return new NfppmDiagspaceDiagBitfieldType()
			{
				Name = "DiagBitfield",
				Description = "holds the state for the diagspace.",
			};
			yield return new FENumericType<System.UInt32>(0U , 0U , 0U , System.UInt32.MaxValue, 32)
			{
				Name = "RemainingTimeUntilNextEdge",
				Description = "In ms. Remaining time until expiration of timer. 0, if not used or not counting.",
				TypeId = FETypeId.SubType,
			};
			yield return new FENumericType<System.UInt32>(0U , 0U , 0U , System.UInt32.MaxValue, 32)
			{
				Name = "RemainingTimeUntilMinPositionChangeAfterEdge",
				Description = "In ms. Remaining time until expiration of timer. 0, if not used or not counting.",
				TypeId = FETypeId.SubType,
			};
		}
		
    /// <summary>
    /// Gets the DiagBitfield.
    /// </summary>
    public NfppmDiagspaceDiagBitfieldType DiagBitfield
    {
      get
      {
        return Get<NfppmDiagspaceDiagBitfieldType>("DiagBitfield");
      }
    }
    
    /// <summary>
    /// Gets the RemainingTimeUntilNextEdge.
    /// </summary>
    public FENumericType<System.UInt32> RemainingTimeUntilNextEdge
    {
      get
      {
        return Get<FENumericType<System.UInt32>>("RemainingTimeUntilNextEdge");
      }
    }
    
    /// <summary>
    /// Gets the RemainingTimeUntilMinPositionChangeAfterEdge.
    /// </summary>
    public FENumericType<System.UInt32> RemainingTimeUntilMinPositionChangeAfterEdge
    {
      get
      {
        return Get<FENumericType<System.UInt32>>("RemainingTimeUntilMinPositionChangeAfterEdge");
      }
    }
  }

  /// <summary>
  /// generic diagspace bit field type.
  /// </summary>
  [GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject","1.2.6.0")]
  public class NfppmDiagspaceDiagBitfieldType : FEBitFieldType
  {
    
    /// <summary>
    /// type id of this type.
    /// </summary>
    public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    
    /// <summary>
    /// Initializes a new instance of the <see cref="NfppmDiagspaceDiagBitfieldType"/> class.
    /// </summary>
    public NfppmDiagspaceDiagBitfieldType()
        : base(GetMembers())
    {
      Name = "DiagBitfield";
      Description = "holds the state for the diagspace.";
      TypeId = TypeIdValue;
    }
    
    /// <summary>
    /// Helper.
    /// </summary>
    /// <returns> members .
    /// </returns>
    private static IEnumerable<IFEType> GetMembers()
    {
			yield return new FEEnumType<NfppmDiagspaceDiagBitfieldDiagStateValues>(7)
			{
				DefaultValue = NfppmDiagspaceDiagBitfieldDiagStateValues.MotionInvalid,
				Value = NfppmDiagspaceDiagBitfieldDiagStateValues.MotionInvalid,
				Name = "DiagState",
				Description = "Bitfield in the diagspace",
			};
			yield return new FEBoolType()
			{
				DefaultValue = false,
				Value = false,
				Name = "Error",
				Description = "1=Error, 0=No Error",
			};
		}
		
    /// <summary>
    /// Gets the DiagState.
    /// </summary>
    public FEEnumType<NfppmDiagspaceDiagBitfieldDiagStateValues> DiagState
    {
      get
      {
        return Get<FEEnumType<NfppmDiagspaceDiagBitfieldDiagStateValues>>("DiagState");
      }
    }
    
    /// <summary>
    /// Gets the Error.
    /// </summary>
    public FEBoolType Error
    {
      get
      {
        return Get<FEBoolType>("Error");
      }
    }
  }
}
