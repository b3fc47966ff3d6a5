using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.Bool8Type;

namespace NessyFE.SBusInputs.Outputs
{
  [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0"), Category("Outputs")]
  public class NfsbiPdoBit3Output : GlbBool8Type, IFEOutput, IFETypedObject
  {
    private FEOutputImpl _impl;

    // Ctor called when mapper or GetOutputs() runs the new().
    // Fields are initialized here. Do not initialize them further down in the class code.
    public NfsbiPdoBit3Output()
    {
      Name = "PDOBit3";
      Description = @"Bit 3 of the PDO data (physical module)";
      TypeId = GlbBool8Type.TypeIdValue;
      _impl = new FEOutputImpl(this);
    }

    public TypedObjectsCollection<IFEUIParameter> UIParams { [DebuggerStepThrough] get { return _impl.UIParams; } }
    [DebuggerStepThrough] void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) { _impl.InternalSetUIParams(uiParams); }
    [DebuggerStepThrough] public IList<FEOnlineValue> GetOutputValues() { return _impl.GetOutputValues(); }

    public IFEBase FE { [DebuggerStepThrough] get { return _impl.FE; } }
    public int Offset { [DebuggerStepThrough] get { return _impl.Offset; } }
    [DebuggerStepThrough] void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }

    protected override object CloneCore() {
      NfsbiPdoBit3Output clone = (NfsbiPdoBit3Output)base.CloneCore();
      clone._impl = _impl.Clone(clone);
      return clone;
    }

    [DebuggerStepThrough] public override string ToString() { return _impl.ToString(); }
  }
}
