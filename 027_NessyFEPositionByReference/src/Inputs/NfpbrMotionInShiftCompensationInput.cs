using System.CodeDom.Compiler;
using Dorreren.FE;
using Microsoft.Win32;
using Dorreren.FE.Interfaces;

namespace NessyFE.PositionByReference.Inputs {
[GeneratedCode ("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
[System.ComponentModel.Category("Inputs")]

public class NfpbrMotionInShiftCompensationInput : NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType, Dorreren.FE.Interfaces.IFEInput {
    private Dorreren.FE.TypedObjects.FEInputImpl _impl;

    #region Construction

    public NfpbrMotionInShiftCompensationInput ()
    {
      Name = "MotionInShiftCompensation";
      Description = "Motion Input Shift Compensation";                                                                     
      TypeId = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType.TypeIdValue;
      _impl = new Dorreren.FE.TypedObjects.FEInputImpl (this, false);
    }
    #endregion

    public short SourceFunctionElementNumber {
      get { return _impl.SourceFunctionElementNumber; }
      set { _impl.SourceFunctionElementNumber = value; }
     }
    public IOAddress SourceFunctionElementOffset {
      get { return _impl.SourceFunctionElementOffset; }
      set { _impl.SourceFunctionElementOffset = value; }
     }
    public bool IsOptional { get { return _impl.IsOptional; } }

    #region IFETypedObject

    public IFEBase FE { get { return _impl.FE; } }
    public int Offset { get { return _impl.Offset; } }
    void IFETypedObject.InternalSetFE (IFEBase fe, int offset) {
    _impl.InternalSetFE (fe, offset);
  }
  protected override object CloneCore ()
  {
    var instance = (NfpbrMotionInShiftCompensationInput)base.CloneCore ();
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
