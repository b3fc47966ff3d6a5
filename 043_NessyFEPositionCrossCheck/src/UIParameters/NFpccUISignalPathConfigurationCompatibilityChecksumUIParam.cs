using System.Collections.Generic;
using System.CodeDom.Compiler;
using Dorreren.FE;
using Dorreren.FE.Interfaces;

namespace NessyFE.PositionCrossCheck.UIParameters {
[GeneratedCode ("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
[System.ComponentModel.Category("UI Parameters")]

public class NFpccUISignalPathConfigurationCompatibilityChecksumUIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType, Dorreren.FE.Interfaces.IFEUIParameter {
    private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;

    #region Construction

    public NFpccUISignalPathConfigurationCompatibilityChecksumUIParam ()
    {
      Name = "UI_SignalPathConfigurationCompatibilityChecksum";
      Description = "FX3MOC-992: This UI parameter contains the CRC of the FE. It is transported over the motion output.";                                                                     
      TypeId = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType.TypeIdValue;
      _impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl (this, ContainingOutputNamesList);
    }
    #endregion

    public static readonly IEnumerable<string> ContainingOutputNamesList = new [] {"MotionOut", };

    #region IFEUIParameter

    public TypedObjectsCollection<IFEOutput> ContainingOutputs { get { return _impl.ContainingOutputs; } }
    public IEnumerable<string> ContainingOutputNames { get { return _impl.ContainingOutputNames; } }

    void IFEUIParameter.InternalSetContainingOutputs (TypedObjectsCollection<IFEOutput> outputs)
    {
      _impl.InternalSetContainingOutputs (outputs);
    }
    #endregion

    #region IFETypedObject

    public IFEBase FE { get { return _impl.FE; } }
    public int Offset { get { return _impl.Offset; } }
    #endregion

    #region IFETypedObjectWithBuffering

    public void CreateBufferedValue ()
    {
      _impl.CreateBufferedValue ();
    }

    public void BufferedToCurrentValue ()
    {
      _impl.BufferedToCurrentValue ();
    }

    public void ReleaseBufferedValue ()
    {
      _impl.ReleaseBufferedValue ();
    }

    IFEType IFETypedObjectWithBuffering.BufferedValue { get { return _impl.BufferedValue; } }

    public NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType BufferedValue { 
      get { return (NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType)_impl.BufferedValue; } 
    }

  void IFETypedObject.InternalSetFE (IFEBase fe, int offset) {
    _impl.InternalSetFE (fe, offset);
  }
  protected override object CloneCore ()
  {
    var instance = (NFpccUISignalPathConfigurationCompatibilityChecksumUIParam)base.CloneCore ();
    instance._impl = _impl.Clone (instance);
    return instance;
  }

  #endregion

  public override string ToString ()
  {
    return _impl.ToString ();
  }


  }
}
