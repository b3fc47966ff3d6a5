using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using NessyFETypes.DMonExtendedMotionTypes;


namespace NessyFE.SpeedCrossCheckV2.Parameters
{
/// <summary>
/// Describes the parameter "Nfsccv2MotionScalingIn2Param"<br />
///   type "GlbXMotionScalingType"<br />
///   description "MotionScaling"<br />
/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
[Category("Parameter")]
public class Nfsccv2MotionScalingIn2Param : GlbXMotionScalingType, IFEParameter, IFETypedObjectWithBuffering
{
	private FEParameterImpl _impl;

	/// <summary>
	/// This constructor will be called automatically to initialize the parameter.
	/// </summary>
	public Nfsccv2MotionScalingIn2Param()
	{
		Name = "MotionScalingIn2";
		Description = "MotionScaling";
		TypeId = GlbXMotionScalingType.TypeIdValue;
		_impl = new FEParameterImpl(this);
	}

	#region IFETypedObject implementation

	/// <inheritdoc cref="IFETypedObject.FE"/>
	public IFEBase FE
	{
		[DebuggerStepThrough]
		get { return _impl.FE; }
	}

	/// <inheritdoc cref="IFETypedObject.Offset"/>
	public int Offset
	{
		[DebuggerStepThrough]
		get { return _impl.Offset; }
	}

	#endregion

	#region IFETypedObjectWithBuffering implementation

	/// <inheritdoc cref="IFETypedObjectWithBuffering.CreateBufferedValue" />
	[DebuggerStepThrough]
	public void CreateBufferedValue()
	{
		_impl.CreateBufferedValue();
	}

	/// <inheritdoc cref="IFETypedObjectWithBuffering.BufferedToCurrentValue" />
	[DebuggerStepThrough]
	public void BufferedToCurrentValue()
	{
		_impl.BufferedToCurrentValue();
	}

	/// <inheritdoc cref="IFETypedObjectWithBuffering.ReleaseBufferedValue" />
	[DebuggerStepThrough]
	public void ReleaseBufferedValue()
	{
		_impl.ReleaseBufferedValue();
	}

	/// <summary>
	/// Shortcut for direct access to the buffered value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	IFEType IFETypedObjectWithBuffering.BufferedValue
	{
		[DebuggerStepThrough]
		get { return _impl.BufferedValue; }
	}

	/// <summary>
	/// Access to the proxy containing buffered value.
	/// </summary>	
	public new GlbXMotionScalingType BufferedValue
	{
		[DebuggerStepThrough]
		get { return (GlbXMotionScalingType) _impl.BufferedValue; }
	}

	#endregion

	#region IFirstLevelType implementation

	/// <inheritdoc cref="IFETypedObject.InternalSetFE"/>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[DebuggerStepThrough]
	void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
	{
		_impl.InternalSetFE(fe, offset);
	}

	/// <inheritdoc cref="Nessy.FE.Types.FEStructType.CloneCore"/>
	protected override object CloneCore()
	{
		var clonedObject = (Nfsccv2MotionScalingIn2Param) base.CloneCore();
		clonedObject._impl = _impl.Clone(clonedObject);
		return clonedObject;
	}

	/// <inheritdoc cref="Nessy.FE.Types.FEStructType.ToString()"/>
	[DebuggerStepThrough]
	public override string ToString()
	{
		return _impl.ToString();
	}

	#endregion

}
}
