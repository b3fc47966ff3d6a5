using System.Collections.Generic;
using System.CodeDom.Compiler;
using Dorreren.FE;
using Microsoft.Win32;
using Dorreren.FE.Interfaces;

namespace NessyFE.PositionByReference.Outputs {
[GeneratedCode ("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
[System.ComponentModel.Category("Outputs")]

public class NfpbrMotionOutOutput : NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType, Dorreren.FE.Interfaces.IFEOutput {
    private Dorreren.FE.TypedObjects.FEOutputImpl _impl;

    #region Construction

    public NfpbrMotionOutOutput ()
    {
      Name = "MotionOut";
      Description = "Motion Output";                                                                     
      TypeId = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType.TypeIdValue;
      _impl = new Dorreren.FE.TypedObjects.FEOutputImpl (this);
    }
    #endregion

    #region IFEOutput

    public TypedObjectsCollection<IFEUIParameter> UIParams { get { return _impl.UIParams; } }

    void IFEOutput.InternalSetUIParams (TypedObjectsCollection<IFEUIParameter> uiParams)
    {
      _impl.InternalSetUIParams (uiParams);
    }

    public IList<FEOnlineValue> GetOutputValues ()
    {
      return _impl.GetOutputValues ();
    }

    #endregion

    #region IFETypedObject

    public IFEBase FE { get { return _impl.FE; } }
    public int Offset { get { return _impl.Offset; } }
  void IFETypedObject.InternalSetFE (IFEBase fe, int offset) {
    _impl.InternalSetFE (fe, offset);
  }
  protected override object CloneCore ()
  {
    var instance = (NfpbrMotionOutOutput)base.CloneCore ();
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
