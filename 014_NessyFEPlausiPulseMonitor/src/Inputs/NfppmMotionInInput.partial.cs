using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.DMonExtendedMotionTypes;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace NessyFE.PlausiPulseMonitor.Inputs
{
  [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  [Category("Inputs")]
  public class NfppmMotionInInput : GlbXMotionType, IFEInput, IFETypedObject, IFEType, ICloneable, INotifyPropertyChanged
  {
    public NfppmMotionInInput()
    {
      base.Name = @"MotionIn";
      base.Description = @"Motion input";
      base.TypeId = GlbXMotionType.TypeIdValue;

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
      var theClone = (NfppmMotionInInput)base.CloneCore();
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
