namespace NessyFE.PositionByReference.Parameters
{
using Dorreren.FE;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common;
using NessyFE;
using NessyFETypes;

/// <summary>
/// Exposes the shared XMotion scaling type as the scaling parameter for the "Motion In" input.
/// Parameter plumbing is delegated to FEParameterImpl.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
[global::System.ComponentModel.Category("Parameter")]
public class NfpbrXMotionScalingInParam : NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingType, IFEParameter
{
    /// <summary>
    /// Holds the FE binding and the buffered-value state. Each clone gets its own instance through
    /// CloneCore.
    /// </summary>
    private Dorreren.FE.TypedObjects.FEParameterImpl _impl;

    public NfpbrXMotionScalingInParam()
    {
        Name = "XMotionScalingIn";
        Description = "XMotion Scaling Parameter for Input 'Motion In'";
        // Reuses the base scaling type's id, so all three scaling parameters share the same TypeId
        // and are distinguished only by Name.
        TypeId = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingType.TypeIdValue;
        // Created last, after Name, Description and TypeId are set, so the implementation is built
        // against a fully initialised object.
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
    public NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingType BufferedValue
    {
        // The cast holds because the buffered value is created from this object, which derives
        // from GlbXMotionScalingType.
        [global::System.Diagnostics.DebuggerStepThrough]
        get { return (NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingType)_impl.BufferedValue; }
    }
    
    [global::System.Diagnostics.DebuggerStepThrough]
    void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
    {
       // Called by the hosting FE to bind this parameter to its buffer at the given offset. Offset
       // and FE read through to this binding.
       _impl.InternalSetFE(fe, offset);
    }
    #endregion

    /// <summary>
    /// A memberwise base clone would share _impl with the source, so a new implementation bound to
    /// the clone replaces it. Without this, buffering on the clone would act on the original.
    /// </summary>
    protected override object CloneCore()
    {
        var result = (NfpbrXMotionScalingInParam)base.CloneCore();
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
