namespace NessyFE.PositionByReference.Parameters
{
using Dorreren.FE;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common;
using NessyFE;
using NessyFETypes;

/// <summary>
/// Parameter wrapper around the flag register that enables position restore.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
[global::System.ComponentModel.Category("Parameter")]
public class NfpbrEnablePositionRestoreParam : NfpbrEnablePositionRestoreType, IFEParameter
{
    /// <summary>
    /// Holds the FE binding and the buffered-value state. Each clone gets its own instance through
    /// CloneCore.
    /// </summary>
    private Dorreren.FE.TypedObjects.FEParameterImpl _impl;

    public NfpbrEnablePositionRestoreParam()
    {
        Name = "EnablePositionRestore";
        // This description is identical to the one on ReferenceReliability. Only Name
        // distinguishes the two.
        Description = "Flag-Register for PosByReference";
        TypeId = NfpbrEnablePositionRestoreType.TypeIdValue;
        // Constructed after the descriptive fields are set, so the implementation is built against
        // a fully initialised object.
        _impl = new Dorreren.FE.TypedObjects.FEParameterImpl(this);
    }

    #region IFETypedObject Member

    /// <summary><para>
    /// Gets the hosting FE object, <c>null</c> if not hosted.</para>
    /// </summary>
    /// <value>
    /// The hosting FE object, <c>null</c> if not hosted.
    /// </value>
    public IFEBase FE
    {
        [global::System.Diagnostics.DebuggerStepThrough]
        get { return this._impl.FE; }
    }

    /// <summary><para>
    /// Gets the offset of the typed object in the FE buffer</para>
    /// </summary>
    /// <value>
    /// The offset.
    /// </value>
    public int Offset
    {
        [global::System.Diagnostics.DebuggerStepThrough]
        get { return _impl.Offset; }
    }

    /// <summary><para>
    /// Creates a buffer that can get written with new values before it gets transferred to the 
    /// original value</para>
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    public void CreateBufferedValue()
    {
        _impl.CreateBufferedValue();
    }

    /// <summary><para>
    /// Transfers the buffered value to the current value. The buffered value is invalidated
    /// when calling this function</para>
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    public void BufferedToCurrentValue()
    {
        _impl.BufferedToCurrentValue();
    }

    /// <summary><para>
    /// Releases the buffered value. Any written value to the buffer is lost.</para>
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    public void ReleaseBufferedValue()
    {
        _impl.ReleaseBufferedValue();
    }

    /// <summary>
    /// Gets the buffered value. (valid after using the CreateBufferedValue function).
    /// A typesafe buffer.
    /// </summary>
    /// <value>
    /// The buffered value.
    /// </value>
    IFEType IFETypedObjectWithBuffering.BufferedValue
    {
        [global::System.Diagnostics.DebuggerStepThrough]
        get { return _impl.BufferedValue; }
    }

    /// <summary>
    /// Gets the buffered value. (valid after using the CreateBufferedValue function).
    /// A typesafe buffer.
    /// </summary>
    /// <value>
    /// The buffered value.
    /// </value>
    public NfpbrEnablePositionRestoreType BufferedValue
    {
        // The cast holds because the buffer is built from this
        // NfpbrEnablePositionRestoreType-derived object.
        [global::System.Diagnostics.DebuggerStepThrough]
        get { return (NfpbrEnablePositionRestoreType)_impl.BufferedValue; }
    }
    
    [global::System.Diagnostics.DebuggerStepThrough]
    void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
    {
       // Binds the parameter to its host buffer at the given offset. FE and Offset read back from
       // this binding.
       _impl.InternalSetFE(fe, offset);
    }
    #endregion

    /// <summary>
    /// Rebinds a fresh _impl to the clone so its buffer and host binding are not shared with the
    /// source.
    /// </summary>
    protected override object CloneCore()
    {
        var result = (NfpbrEnablePositionRestoreParam)base.CloneCore();
        result._impl = this._impl.Clone(result);
        return result;
    }
    
    [global::System.Diagnostics.DebuggerStepThrough]
    public override string ToString()
    {
        return _impl.ToString();
    }
}
}
