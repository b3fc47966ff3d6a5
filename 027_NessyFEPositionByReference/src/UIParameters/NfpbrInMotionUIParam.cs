using System.Collections.Generic;
using System.CodeDom.Compiler;
using Dorreren.FE;
using Microsoft.Win32;
using Dorreren.FE.Interfaces;

namespace NessyFE.PositionByReference.UIParameters {
[GeneratedCode ("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
[System.ComponentModel.Category("UI Parameters")]

public class NfpbrInMotionUIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType, Dorreren.FE.Interfaces.IFEUIParameter {
    private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;

    #region Construction

    public NfpbrInMotionUIParam ()
    {
      Name = "InMotion";
      Description = "UI_MotionParam";                                                                     
      TypeId = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue;
      _impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl (this, ContainingOutputNamesList);
    }
    #endregion

    public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] {};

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

    public NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType BufferedValue { 
      get { return (NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)_impl.BufferedValue; } 
    }

  void IFETypedObject.InternalSetFE (IFEBase fe, int offset) {
    _impl.InternalSetFE (fe, offset);
  }
  protected override object CloneCore ()
  {
    var instance = (NfpbrInMotionUIParam)base.CloneCore ();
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
