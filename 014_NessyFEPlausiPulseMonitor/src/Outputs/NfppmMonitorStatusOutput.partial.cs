using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.Bool8Type;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace NessyFE.PlausiPulseMonitor.Outputs
{
  [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  [Category("Outputs")]
  public class NfppmMonitorStatusOutput : GlbBool8Type, IFEOutput, IFETypedObject, IFEType, ICloneable, INotifyPropertyChanged
  {
    public NfppmMonitorStatusOutput()
    {
      base.Name = @"MonitorStatus";
      base.Description = @"Montor Status";
      base.TypeId = GlbBool8Type.TypeIdValue;

      _impl = new FEOutputImpl(this);
    }
    private FEOutputImpl _impl;

    public TypedObjectsCollection<IFEUIParameter> UIParams
    {
      [DebuggerStepThrough]
      get { return _impl.UIParams; }
    }

    [DebuggerStepThrough]
    void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
    {
      _impl.InternalSetUIParams(uiParams);
    }

    [DebuggerStepThrough]
    public IList<FEOnlineValue> GetOutputValues()
    {
      return _impl.GetOutputValues();
    }

    public IFEBase FE
    {
      [DebuggerStepThrough]
      get { return _impl.FE; }
    }

    public int Offset
    {
      [DebuggerStepThrough]
      get { return _impl.Offset; }
    }

    [DebuggerStepThrough]
    void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
    {
      _impl.InternalSetFE(fe, offset);
    }

    protected override object CloneCore()
    {
      var theClone = (NfppmMonitorStatusOutput)base.CloneCore();
      theClone._impl = _impl.Clone(theClone);
      return theClone;
    }

    [DebuggerStepThrough]
    public override string ToString()
    {
      return _impl.ToString();
    }
  }
}
