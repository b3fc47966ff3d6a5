namespace NessyFE.SafeStop.UIParameters
{
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;

using NessyFETypes.DMonUIMotionTypes;

/// <summary>
/// UI_MotionParam.
/// </summary>
[GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
[CategoryAttribute("UI Parameters")]
public class SSInMotion1UIParam : GlbUI_MotionType, IFEUIParameter
{
    private FEUIParameterImpl _impl;

    #region Public Members
    /// <summary>
    /// Initializes a new instance of the <see cref="SSInMotion1UIParam"/> class.
    /// </summary>
    public SSInMotion1UIParam()
    {
      Name = "InMotion1";
      Description = "UI_MotionParam";
      TypeId = GlbUI_MotionType.TypeIdValue;

      _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
    }

    /// <summary>
    /// Gets the containing outputs.
    /// </summary>
    /// <value>
    /// The containing outputs.
    /// </value>
    public TypedObjectsCollection<IFEOutput> ContainingOutputs
    {
      [DebuggerStepThrough]
      get { return _impl.ContainingOutputs; }
    }


    /// <summary>
    /// The names of the containing outputs.
    /// </summary>
    public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] { };

    /// <summary>
    /// Gets the names of the containing outputs.
    /// </summary>
    /// <value>
    /// The names of the containing outputs.
    /// </value>
    public IEnumerable<string> ContainingOutputNames
    {
      [DebuggerStepThrough]
      get { return _impl.ContainingOutputNames; }
    }

    #endregion

    #region IFEUIParameter Members


    [DebuggerStepThrough]
    void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
    {
      _impl.InternalSetContainingOutputs(outputs);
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
    public GlbUI_MotionType BufferedValue
    {
      [DebuggerStepThrough]
      get { return (GlbUI_MotionType) _impl.BufferedValue; }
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
      SSInMotion1UIParam clone = (SSInMotion1UIParam) base.CloneCore();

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
