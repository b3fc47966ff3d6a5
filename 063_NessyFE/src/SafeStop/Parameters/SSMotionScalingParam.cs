namespace NessyFE.SafeStop.Parameters
{
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;

using NessyFETypes.DMonMotionTypes;

/// <summary>
/// Motion scaling.
/// </summary>
[GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
[CategoryAttribute("Parameter")]
public class SSMotionScalingParam : GlbMotionScalingType, IFEParameter
{
    private FEParameterImpl _impl;

    #region Public Members
    /// <summary>
    /// Initializes a new instance of the <see cref="SSMotionScalingParam"/> class.
    /// </summary>
    public SSMotionScalingParam()
    {
      Name = "MotionScaling";
      Description = "MotionScaling";
      TypeId = GlbMotionScalingType.TypeIdValue;

      _impl = new FEParameterImpl(this);
    }

    /// <summary>
    /// Gets the FE object that contains this type.
    /// </summary>
    /// <value>
    /// The FE.
    /// </value>
    public IFEBase FE
    {
      [DebuggerStepThrough]
      get { return _impl.FE; }
    }

    /// <summary>
    /// Gets the offset of this type within the FE.
    /// </summary>
    /// <value>
    /// The offset.
    /// </value>
    public int Offset
    {
      [DebuggerStepThrough]
      get { return _impl.Offset; }
    }

    /// <summary>
    /// Creates the buffered value.
    /// </summary>
    [DebuggerStepThrough]
    public void CreateBufferedValue()
    {
      _impl.CreateBufferedValue();
    }

    /// <summary>
    /// Copies the buffered value to current value.
    /// </summary>
    [DebuggerStepThrough]
    public void BufferedToCurrentValue()
    {
      _impl.BufferedToCurrentValue();
    }

    /// <summary>
    /// Releases the buffered value.
    /// </summary>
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

    /// <summary>
    /// Gets the buffered value or null (read only).
    /// </summary>
    /// <value>
    /// The buffered value.
    /// </value>
    public GlbMotionScalingType BufferedValue
    {
      [DebuggerStepThrough]
      get { return (GlbMotionScalingType) _impl.BufferedValue; }
    }
    #endregion

    #region IFETypedObject Members


    [DebuggerStepThrough]
    void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
    {
      _impl.InternalSetFE(fe, offset);
    }
    #endregion

    #region ICloneable Members

    /// <summary>
    /// Creates a new object that is a copy of the current instance.
    /// </summary>
    /// <returns>
    /// A new object that is a copy of this instance.
    /// </returns>
    protected override object CloneCore()
    {
      SSMotionScalingParam clone = (SSMotionScalingParam) base.CloneCore();

      // update "_impl"
      clone._impl = _impl.Clone(clone);

      return clone;
    }

    #endregion

    /// <summary>
    /// Returns a <see cref="System.String" /> that represents this instance.
    /// </summary>
    /// <returns>
    /// A <see cref="System.String" /> that represents this instance.
    /// </returns>
    [DebuggerStepThrough]
    public override string ToString()
    {
      return _impl.ToString();
    }
}
}
