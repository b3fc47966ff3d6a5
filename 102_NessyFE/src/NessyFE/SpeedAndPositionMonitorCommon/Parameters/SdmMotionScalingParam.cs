namespace NessyFE.SpeedAndPositionMonitorCommon.Parameters
{
  using System.ComponentModel;
  using Dorreren.FE.Interfaces;
  using Dorreren.FE.Types;
  using Dorreren.FE.TypedObjects;
  
  using NessyFETypes.DMonMotionTypes;
  
  [Category("Parameter")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public class SdmMotionScalingParam : GlbMotionScalingType, IFEParameter
  {
    private FEParameterImpl _impl;
    public SdmMotionScalingParam() : base()
    {
      Name = "MotionScaling";
      Description = "MotionScaling";
      TypeId = GlbMotionScalingType.TypeIdValue;
      _impl = new FEParameterImpl(this);
    }
    public IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get {return _impl.FE;}}
    public int Offset { [System.Diagnostics.DebuggerStepThrough] get { return _impl.Offset;}}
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
    IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue;} }
    public GlbMotionScalingType BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return (GlbMotionScalingType)_impl.BufferedValue;} }
    [System.Diagnostics.DebuggerStepThrough]
    void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
    {
      _impl.InternalSetFE(fe, offset);
    }
    protected override object CloneCore()
    {
      var result = (SdmMotionScalingParam)base.CloneCore();
      result._impl = _impl.Clone(result);
      return result;
    }
    [System.Diagnostics.DebuggerStepThrough]
    public override string ToString()
    {
      return _impl.ToString();
    }
  }
}
