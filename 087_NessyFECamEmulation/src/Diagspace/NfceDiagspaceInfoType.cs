using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NessyFE.CamEmulation.Diagspace
{
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NfceDiagspaceInfoType : FEBitFieldType
	{
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public NfceDiagspaceInfoType()
			: base(GetMembers())
		{
			Name = "Info";
			Description = "Diagnostic Information";
			TypeId = TypeIdValue;
		}

		private static IEnumerable<IFEType> GetMembers()
		{
			// Error
			yield return new FEEnumType<NfceDiagspaceInfoErrorValues>(1)
			{
				DefaultValue = NfceDiagspaceInfoErrorValues.False,
				Value = NfceDiagspaceInfoErrorValues.False,
				Name = "Error",
				Description = "Error Bit"
			};
			// Reserved01
			yield return new FENumericType<ulong>(0, 0, ulong.MinValue, ulong.MaxValue, 7)
			{
				Name = "Reserved01",
				Description = "Reserved01"
			};
		}

		public FEEnumType<NfceDiagspaceInfoErrorValues> Error => Get<FEEnumType<NfceDiagspaceInfoErrorValues>>("Error");
		public FENumericType<ulong> Reserved01 => Get<FENumericType<ulong>>("Reserved01");
	}
}
