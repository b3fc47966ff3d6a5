namespace NessyFE.SpeedAndPositionMonitorCommon.Diagspace
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using Dorreren.FE.Interfaces;
  using Dorreren.FE.Types;
  using Dorreren.FE.TypedObjects;
  
  [Category("Diagspace")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public class SdmDiagspace : SdmDiagspaceType, IFEDiagspace
  {
    private FEDiagspaceImpl _impl;
    public SdmDiagspace() : base()
    {
      _impl = new FEDiagspaceImpl(this);
    }
    [System.Diagnostics.DebuggerStepThrough]
    public IList<FEOnlineValue> GetDiagnosticValues()
    {
      return _impl.GetDiagnosticValues();
    }
    public IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get {return _impl.FE;}}
    public int Offset { [System.Diagnostics.DebuggerStepThrough] get { return _impl.Offset;}}
    [System.Diagnostics.DebuggerStepThrough]
    void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
    {
      _impl.InternalSetFE(fe, offset);
    }
    protected override object CloneCore()
    {
      var result = (SdmDiagspace)base.CloneCore();
      result._impl = _impl.Clone(result);
      return result;
    }
    [System.Diagnostics.DebuggerStepThrough]
    public override string ToString()
    {
      return _impl.ToString();
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public class SdmDiagspaceType : FEStructType
  {
    public SdmDiagspaceType()
    : base(GetMembers())
    {
      Name = "Diagspace";
      Description = "";
      TypeId = TypeIdValue;
    }
    private static IEnumerable<IFEType> GetMembers()
    {
      yield return new SdmDiagspaceInfoType(){Name = "Info", Description = "Diagnostic Information"};
      yield return new FENumericType<System.UInt16>((System.UInt16)0, (System.UInt16)0, (System.UInt16)0, (System.UInt16)65535, 16){Name = "SpeedLimit", Description = "Speed Limit Slope", TypeId = FETypeId.SubType};
    }
    public SdmDiagspaceInfoType Info{ get { return Get<SdmDiagspaceInfoType>("Info");}}
    public FENumericType<System.UInt16> SpeedLimit{ get { return Get<FENumericType<System.UInt16>>("SpeedLimit");}}
    public static readonly FETypeId TypeIdValue = FETypeId.SubType;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public class SdmDiagspaceInfoType : FEBitFieldType
  {
    public SdmDiagspaceInfoType()
    : base(GetMembers())
    {
      Name = "Info";
      Description = "Diagnostic Information";
      TypeId = TypeIdValue;
    }
    private static IEnumerable<IFEType> GetMembers()
    {
      yield return new FEEnumType<SdmDiagspaceInfoStateValues>(7){DefaultValue = SdmDiagspaceInfoStateValues.ConstSpeed , Value = SdmDiagspaceInfoStateValues.ConstSpeed,  Name = "State", Description = "State machine Status"};
      yield return new FEEnumType<SdmDiagspaceInfoErrorValues>(1){DefaultValue = SdmDiagspaceInfoErrorValues.False , Value = SdmDiagspaceInfoErrorValues.False,  Name = "Error", Description = "Error Bit"};
    }
    public FEEnumType<SdmDiagspaceInfoStateValues> State{ get { return Get<FEEnumType<SdmDiagspaceInfoStateValues>>("State");}}
    public FEEnumType<SdmDiagspaceInfoErrorValues> Error{ get { return Get<FEEnumType<SdmDiagspaceInfoErrorValues>>("Error");}}
    public static readonly FETypeId TypeIdValue = FETypeId.SubType;
  }
}
