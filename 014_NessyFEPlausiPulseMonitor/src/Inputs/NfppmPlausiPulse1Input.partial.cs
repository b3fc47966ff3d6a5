using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.DMonTimeCaptureType;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace NessyFE.PlausiPulseMonitor.Inputs
{
  [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  [Category("Inputs")]
  public class NfppmPlausiPulse1Input : GlbTimeCaptureType, IFEInput, IFETypedObject, IFEType, ICloneable, INotifyPropertyChanged
  {
    public NfppmPlausiPulse1Input()
    {
      base.Name = @"PlausiPulse1";
      base.Description = @"Plausi Pulse1 input";
      base.TypeId = GlbTimeCaptureType.TypeIdValue;

      _impl = new FEInputImpl(this, false);
    }
    private FEInputImpl _impl;

    public short SourceFunctionElementNumber
    {
      [DebuggerStepThrough]
      get { return _impl.SourceFunctionElementNumber; }
      [DebuggerStepThrough]
      set { _impl.SourceFunctionElementNumber = value; }
    }

    public IOAddress SourceFunctionElementOffset
    {
      [DebuggerStepThrough]
      get { return _impl.SourceFunctionElementOffset; }
      [DebuggerStepThrough]
      set { _impl.SourceFunctionElementOffset = value; }
    }

    public bool IsOptional
    {
      [DebuggerStepThrough]
      get { return _impl.IsOptional; }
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
      var theClone = (NfppmPlausiPulse1Input)base.CloneCore();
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
