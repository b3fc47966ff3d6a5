using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.Bool8Type;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace NessyFE.PlausiPulseMonitor.Inputs
{
  [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  [Category("Inputs")]
  public class NfppmInhibitErrorMessageInput : GlbBool8Type, IFEInput, IFETypedObject, IFEType, ICloneable, INotifyPropertyChanged
  {
    public NfppmInhibitErrorMessageInput()
    {
      base.Name = @"InhibitErrorMessage";
      base.Description = @"Inhibit Error Message";
      base.TypeId = GlbBool8Type.TypeIdValue;

      _impl = new FEInputImpl(this, true);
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
      var theClone = (NfppmInhibitErrorMessageInput)base.CloneCore();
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
