using System.CodeDom.Compiler;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;

namespace NessyFE.PlausiPulseMonitor.Parameters {
	
  /// <summary>
  /// timeout for edges.
  /// </summary>
  [GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject","1.2.6.0")]
  [System.ComponentModel.Category("Parameter")]
  public class NfppmEdgeToleranceParam : FENumericType<System.UInt32>, IFEParameter
  {
    
    /// <summary>
    /// type id of this type.
    /// </summary>
    public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    
    private FEParameterImpl _impl;
    
    /// <summary>
    /// Initializes a new instance of the <see cref="NfppmEdgeToleranceParam"/> class.
    /// </summary>
    public NfppmEdgeToleranceParam() : 
        base(0U, 0U, 0U, System.UInt32.MaxValue >> (32 - 32), 32)
    {
      Name = "EdgeTolerance";
      Description = "edge  Tolerance";
      TypeId = TypeIdValue;
      _impl = new FEParameterImpl(this);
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
    /// Copy current value to buffered value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public void CreateBufferedValue()
    {
      _impl.CreateBufferedValue();
    }
    
    /// <summary>
    /// Copy buffered value to current value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public void BufferedToCurrentValue()
    {
      _impl.BufferedToCurrentValue();
    }
    
    /// <summary>
    /// Release buffered value in FE Framing Engine.
    /// No-op if no Framing Engine buffered value was created.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public void ReleaseBufferedValue()
    {
      _impl.ReleaseBufferedValue();
    }
    
    /// <summary>
    /// Gets the buffered value, <c>null</c> if no buffered value exists.
    /// </summary>
    IFEType IFETypedObjectWithBuffering.BufferedValue
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        return _impl.BufferedValue;
      }
    }
    
    /// <summary>
    /// Gets the buffered value, <c>null</c> if no buffered value exists.
    /// </summary>
    public FENumericType<System.UInt32> BufferedValue
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        return ((FENumericType<System.UInt32>)(_impl.BufferedValue));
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
      NfppmEdgeToleranceParam clon = ((NfppmEdgeToleranceParam)(base.CloneCore()));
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
}
