using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NessyFE.SpeedCrossCheck.Parameters
{
	/// <summary>
	/// Type SccRelSpeedDiffLimitsType
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class SccRelSpeedDiffLimitsType : FEArrayType<SccRelSpeedDiffLimitsEntryType>
	{
		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SccRelSpeedDiffLimitsType" /> class.
		/// </summary>
		public SccRelSpeedDiffLimitsType()
			: base(3, CreateElement, false)
		{
			this.Name = "RelSpeedDiffLimits";
			this.Description = "Relative Speed Limits 1..3  [%]. Maximum Time for exceeding Limit 1 and Limit 2 [ms].";
			this.TypeId = TypeIdValue;
		}

		static SccRelSpeedDiffLimitsEntryType CreateElement(uint index)
		{
			return new SccRelSpeedDiffLimitsEntryType();
		}

		#endregion constructors

		#region fields

		public new static readonly FETypeId TypeIdValue = FETypeId.SubType;

		#endregion fields
	}
}
