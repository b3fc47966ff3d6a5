using System;
using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;


namespace NessyFE.SpeedCrossCheckV2.Parameters
{
/// <summary>
/// Describes the parameter "Nfsccv2SpeedDiffTolLevelParam"<br />
///   type "UInt16"<br />
///   description "Speed Difference Tolerance Level", typeid "SubType"<br />
/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
[Category("Parameter")]
public class Nfsccv2SpeedDiffTolLevelParam : FENumericType<UInt16>, IFEParameter, IFETypedObjectWithBuffering
{
	private FEParameterImpl _impl;

	public static readonly FETypeId TypeIdValue = FETypeId.SubType;

	/// <summary>
	/// This constructor will be called automatically to initialize the parameter.
	/// </summary>
	public Nfsccv2SpeedDiffTolLevelParam()
		: base(0, 0, 0, 0x7FFF, 16)
	{
		Name = "SpeedDiffTolLevel";
		Description = "Speed Difference Tolerance Level";
		TypeId = TypeIdValue;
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
	public new FENumericType<UInt16> BufferedValue
	{
		[DebuggerStepThrough]
		get { return (FENumericType<UInt16>) _impl.BufferedValue; }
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
		var clonedObject = (Nfsccv2SpeedDiffTolLevelParam) base.CloneCore();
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
