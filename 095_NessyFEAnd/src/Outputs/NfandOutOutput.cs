using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.And.Outputs
{
  /// <summary>
  /// And Gate Output 
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  [Category("Outputs")]
  public class NfandOutOutput : NessyFETypes.Bool8Type.GlbBool8Type, IFEOutput
  {
    private FEOutputImpl _impl;

    /// <summary>
    /// Full constructor (And Gate Output ).
    /// </summary>
    public NfandOutOutput()
    {
      Name = "Out";
      Description = "And Gate Output";
      TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;

      _impl = new FEOutputImpl(this);
    }

    #region IFEOutput Members

    /// @cond SuppressDoxygen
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
    /// @endcond

    [DebuggerStepThrough]
    public IList<FEOnlineValue> GetOutputValues()
    {
      return _impl.GetOutputValues();
    }
    #endregion
    #region IFETypedObject Members

    /// <summary>
    /// Gets the belonging <see cref="Nessy.FE.Interfaces.IFEBase">FE</see> object.
    /// </summary>
    public IFEBase FE
    {
      [DebuggerStepThrough]
      get { return _impl.FE; }
    }

    /// <summary>
    /// Gets the telegram offset.
    /// </summary>
    public int Offset
    {
      [DebuggerStepThrough]
      get { return _impl.Offset; }
    }

    /// @cond SuppressDoxygen
    [DebuggerStepThrough]
    void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
    {
      _impl.InternalSetFE(fe, offset);
    }
    /// @endcond
    #endregion
    protected override object CloneCore()
    {
      var tmp = (NfandOutOutput) base.CloneCore();
      tmp._impl = _impl.Clone(tmp);
      return tmp;
    }

    [DebuggerStepThrough]
    public override string ToString()
    {
      return _impl.ToString();
    }
  }
}
