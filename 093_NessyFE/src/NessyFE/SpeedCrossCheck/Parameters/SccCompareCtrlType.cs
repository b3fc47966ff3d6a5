using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NessyFE.SpeedCrossCheck.Parameters
{
	/// <summary>
	/// Type SccCompareCtrlType
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class SccCompareCtrlType : FEBitFieldType
	{
		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SccCompareCtrlType" /> class.
		/// </summary>
		public SccCompareCtrlType()
			: base(GetMembers())
		{
			this.Name = "CompareCtrl";
			this.Description = "Control register for Comparison with Encoder 2";
			this.TypeId = TypeIdValue;
		}

		#endregion constructors

		#region fields

		public new static readonly FETypeId TypeIdValue = FETypeId.SubType;
			
		#endregion fields

		#region methods

		static IEnumerable<IFEType> GetMembers() {
			yield return new FEEnumType<SccCompareCtrlCompareEc2ModeValues>(2) { DefaultValue = SccCompareCtrlCompareEc2ModeValues.Ec2Signed, Value = SccCompareCtrlCompareEc2ModeValues.Ec2Signed, Name = "CompareEc2Mode", Description = "Mode of comparison with Encoder 2" };
			yield return new FEEnumType<SccCompareCtrlAutoResetConditionValues>(1) { DefaultValue = SccCompareCtrlAutoResetConditionValues.WithSpeed, Value = SccCompareCtrlAutoResetConditionValues.WithSpeed, Name = "AutoResetCondition", Description = "Reset condition to return from inhibited error. With or Without Speed" };
			yield return new FEEnumType<SccCompareCtrlOutputModeValues>(2) { DefaultValue = SccCompareCtrlOutputModeValues.Greater, Value = SccCompareCtrlOutputModeValues.Greater, Name = "OutputMode", Description = "Selects the signal to be output" };
			yield return new FENumericType<UInt64>(0, 0, UInt64.MinValue, UInt64.MaxValue, 3) { Name = "Reserved01", Description = "Reserved01" };
		}

		public FEEnumType<SccCompareCtrlCompareEc2ModeValues> CompareEc2Mode { get { return Get<FEEnumType<SccCompareCtrlCompareEc2ModeValues>>("CompareEc2Mode"); } }
		public FEEnumType<SccCompareCtrlAutoResetConditionValues> AutoResetCondition { get { return Get<FEEnumType<SccCompareCtrlAutoResetConditionValues>>("AutoResetCondition"); } }
		public FEEnumType<SccCompareCtrlOutputModeValues> OutputMode { get { return Get<FEEnumType<SccCompareCtrlOutputModeValues>>("OutputMode"); } }
		public FENumericType<UInt64> Reserved01 { get { return Get<FENumericType<UInt64>>("Reserved01"); } }

		#endregion methods
	}
}
