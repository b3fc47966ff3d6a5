using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.DMonUIExtendedMotionTypes;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace NessyFE.PlausiPulseMonitor.UIParameters
{
  [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  [Category("UI Parameters")]
  public class NfppmUISignalPathConfigurationCompatibilityChecksumUIParam : GlbUI_SignalPathConfigurationCompatibilityChecksumType, IFEUIParameter, IFETypedObjectWithBuffering, IFETypedObject, IFEType, ICloneable, INotifyPropertyChanged
  {
    public NfppmUISignalPathConfigurationCompatibilityChecksumUIParam()
    {
      base.Name = @"UI_SignalPathConfigurationCompatibilityChecksum";
      base.Description = @"FX3MOC-992: This UI parameter contains the CRC of the FE. It is transported over the motion output.";
      base.TypeId = GlbUI_SignalPathConfigurationCompatibilityChecksumType.TypeIdValue;

      _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
    }
    private FEUIParameterImpl _impl;

    public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] { @"MotionOut" };

    public TypedObjectsCollection<IFEOutput> ContainingOutputs
    {
      [DebuggerStepThrough]
      get { return _impl.ContainingOutputs; }
    }

    public IEnumerable<string> ContainingOutputNames
    {
      [DebuggerStepThrough]
      get { return _impl.ContainingOutputNames; }
    }

    [DebuggerStepThrough]
    void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
    {
      _impl.InternalSetContainingOutputs(outputs);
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
    public void CreateBufferedValue()
    {
      _impl.CreateBufferedValue();
    }

    [DebuggerStepThrough]
    public void BufferedToCurrentValue()
    {
      _impl.BufferedToCurrentValue();
    }

    [DebuggerStepThrough]
    public void ReleaseBufferedValue()
    {
      _impl.ReleaseBufferedValue();
    }

    IFEType IFETypedObjectWithBuffering.BufferedValue
    {
      [DebuggerStepThrough]
      get { return _impl.BufferedValue; }
    }

    public GlbUI_SignalPathConfigurationCompatibilityChecksumType BufferedValue
    {
      [DebuggerStepThrough]
      get { return (GlbUI_SignalPathConfigurationCompatibilityChecksumType)_impl.BufferedValue; }
    }

    [DebuggerStepThrough]
    void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
    {
      _impl.InternalSetFE(fe, offset);
    }

    protected override object CloneCore()
    {
      var theClone = (NfppmUISignalPathConfigurationCompatibilityChecksumUIParam)base.CloneCore();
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
