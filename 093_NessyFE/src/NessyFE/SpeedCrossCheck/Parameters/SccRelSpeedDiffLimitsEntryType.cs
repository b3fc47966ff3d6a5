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
	/// Type SccRelSpeedDiffLimitsEntryType
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class SccRelSpeedDiffLimitsEntryType : FEStructType
	{
		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SccRelSpeedDiffLimitsEntryType" /> class.
		/// </summary>
		public SccRelSpeedDiffLimitsEntryType()
			: base(GetMembers())
		{
			this.Name = "Entry";
			this.Description = "";
			this.TypeId = TypeIdValue;
		}

		#endregion constructors

		#region fields

		public new static readonly FETypeId TypeIdValue = FETypeId.SubType;
			
		#endregion fields

		#region methods

		static IEnumerable<IFEType> GetMembers() {
			yield return new FENumericType<byte>(0, 0, Byte.MinValue, 100, 8) { Name = "RelSpeedDiff", Description = "Relative Speed Difference Limit. 0 = Disabled", TypeId = FETypeId.SubType};
			yield return new FENumericType<UInt16>(0, 0, UInt16.MinValue, 60000, 16) { Name = "MaxTimeForLimit", Description = "Maximum Time for Limit.  0 = Infinite", TypeId = FETypeId.SubType};
		}

		public FENumericType<byte> RelSpeedDiff { get { return Get<FENumericType<byte>>("RelSpeedDiff"); } }
		public FENumericType<UInt16> MaxTimeForLimit { get { return Get<FENumericType<UInt16>>("MaxTimeForLimit"); } }

		#endregion methods
	}
}
