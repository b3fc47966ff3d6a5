using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;



namespace NessyFE.SpeedCrossCheckV2.Diagspace
{
/// <summary>
/// Describes the Diagspace element "Nfsccv2Diagspace"<br />
///   type "Nfsccv2DiagspaceType"<br />
///   description "", typeid "SubType"<br />
/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
[Category("Diagspace")]
public class Nfsccv2Diagspace : Nfsccv2DiagspaceType, IFEDiagspace
{
	private FEDiagspaceImpl _impl;

	/// <summary>
	/// This constructor will be called automatically to initialize the Diagspace element.
	/// </summary>
	public Nfsccv2Diagspace()
	{
		_impl = new FEDiagspaceImpl(this);
	}

	#region IFEDiagspace implementation

	/// <inheritdoc cref="IFEDiagspace.GetDiagnosticValues" />
	[DebuggerStepThrough]
	public IList<FEOnlineValue> GetDiagnosticValues()
	{
		return _impl.GetDiagnosticValues();
	}

	#endregion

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
		var clonedObject = (Nfsccv2Diagspace) base.CloneCore();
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

namespace NessyFE.SpeedCrossCheckV2.Diagspace
{
	/// <summary>
	/// Describes the Diagspace element "Nfsccv2Diagspace"<br />
	///   description "", typeid "SubType"<br />
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class Nfsccv2DiagspaceType : FEStructType
	{
		/// <summary>
		/// This constructor will be called automatically to initialize the Diagspace element.
		/// </summary>
		public Nfsccv2DiagspaceType()
			: base(GetMembers())
		{
			Name = "Diagspace";
			Description = "";
			TypeId = TypeIdValue;
		}

		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FENumericType<UInt16>(0, 0, 0, 60000, 16) { Name = "SpeedExceedingTimer", Description = "in ms, counting downwards, showing remaining time", TypeId = FETypeId.SubType };
			yield return new FENumericType<UInt16>(0, 0, 0, 10080, 16) { Name = "EffectiveCheckTimer", Description = "iin min, maximum 1 week, counting downwards, showing remaining time ", TypeId = FETypeId.SubType };
			yield return new FENumericType<Byte>(0, 0, 0, 100, 8) { Name = "SpeedRatio", Description = "internal value 'Current speed ratio'", TypeId = FETypeId.SubType };
			yield return new Nfsccv2DiagspaceInfoType { Name = "Info", Description = "Diagnostic Information" };
		}
		public FENumericType<UInt16> SpeedExceedingTimer {get { return Get<FENumericType<UInt16>>("SpeedExceedingTimer"); }}
		public FENumericType<UInt16> EffectiveCheckTimer {get { return Get<FENumericType<UInt16>>("EffectiveCheckTimer"); }}
		public FENumericType<Byte> SpeedRatio {get { return Get<FENumericType<Byte>>("SpeedRatio"); }}
		public Nfsccv2DiagspaceInfoType Info {get { return Get<Nfsccv2DiagspaceInfoType>("Info"); }}

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
	}
}

namespace NessyFE.SpeedCrossCheckV2.Diagspace
{
	/// <summary>
	/// Describes the element "Info"<br />
	///   description "Diagnostic Information", typeid "SubType"<br />
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class Nfsccv2DiagspaceInfoType : FEBitFieldType
	{
		/// <summary>
		/// This constructor will be called automatically to initialize the Info element.
		/// </summary>
		public Nfsccv2DiagspaceInfoType()
			: base(GetMembers())
		{
			Name = "Info";
			Description = "Diagnostic Information";
			TypeId = TypeIdValue;
		}

		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEBoolType { Name = "SCCStatus", Description = "Speed Cross Check Status", DefaultValue = true, Value = true };
			yield return new FEBoolType { Name = "InterpolatedSpeedValid", Description = "InterpolatedSpeedValid", DefaultValue = false, Value = false };
			yield return new FEBoolType { Name = "TimeWithoutEffCheckStatus", Description = "Time Without Effective Check Status", DefaultValue = true, Value = true };
			yield return new FEEnumType<Nfsccv2DiagspaceInfoInterpolationTypeValues>(2) { Name = "InterpolationType", Description = "State machine ", DefaultValue = Nfsccv2DiagspaceInfoInterpolationTypeValues.Invalid, Value = Nfsccv2DiagspaceInfoInterpolationTypeValues.Invalid };
			yield return new FENumericType<UInt64>(0, 0, 0, 0xFFFFFFFFFFFFFFFF, 3) { Name = "Reserved01", Description = "Reserved01" };
		}
		public FEBoolType SccStatus {get { return Get<FEBoolType>("SCCStatus"); }}
		public FEBoolType InterpolatedSpeedValid {get { return Get<FEBoolType>("InterpolatedSpeedValid"); }}
		public FEBoolType TimeWithoutEffCheckStatus {get { return Get<FEBoolType>("TimeWithoutEffCheckStatus"); }}
		public FEEnumType<Nfsccv2DiagspaceInfoInterpolationTypeValues> InterpolationType {get { return Get<FEEnumType<Nfsccv2DiagspaceInfoInterpolationTypeValues>>("InterpolationType"); }}
		public FENumericType<UInt64> Reserved01 {get { return Get<FENumericType<UInt64>>("Reserved01"); }}

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
	}
}
