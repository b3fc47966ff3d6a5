using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.And.Inputs
{
  /// <summary>
  /// AND Gate Input 1 
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  [Category("Inputs")]
  public class NfandIn1Input : NessyFETypes.Bool8Type.GlbBool8Type, IFEInput
  {
    private FEInputImpl _impl;

    /// <summary>
    /// Full constructor (AND Gate Input 1 ).
    /// </summary>
    public NfandIn1Input()
    {
      Name = "In1";
      Description = "AND Gate Input 1";
      TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
      DefaultValue = 1;
      Value = 1;
      MinValue = 0;
      MaxValue = 1;
      _impl = new FEInputImpl(this, true);
    }

    #region IFEInput Members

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
      var tmp = (NfandIn1Input) base.CloneCore();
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
