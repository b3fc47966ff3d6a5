using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.And.Parameters
{
  /// <summary>
  /// Control of all Input Inverter 
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  [Category("Parameter")]
  public class NfandInputParam : NfandInputType, IFEParameter
  {
    private FEParameterImpl _impl;

    /// <summary>
    /// Full constructor (Control of all Input Inverter ).
    /// </summary>
    public NfandInputParam()
    {
      Name = "Input";
      Description = "Control of all Input Inverter";
      TypeId = TypeIdValue;

      _impl = new FEParameterImpl(this);
    }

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

    #endregion
    #region IFETypedObjectWithBuffering Members

    /// @cond SuppressDoxygen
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

    public NfandInputType BufferedValue
    {
      [DebuggerStepThrough]
      get { return (NfandInputType)_impl.BufferedValue; }
    }

    /// @endcond
    #endregion

    #region IFETypedObject Members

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
      var tmp = (NfandInputParam) base.CloneCore();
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
