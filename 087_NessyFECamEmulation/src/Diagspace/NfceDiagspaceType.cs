using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NessyFE.CamEmulation.Diagspace
{
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NfceDiagspaceType : FEStructType
	{
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public NfceDiagspaceType()
			: base(GetMembers())
		{
			Name = "Diagspace";
			Description = "";
			TypeId = TypeIdValue;
		}

		private static IEnumerable<IFEType> GetMembers()
		{
			// Info
			yield return new NfceDiagspaceInfoType()
			{
				Name = "Info",
				Description = "Diagnostic Information"
			};
		}

		public NfceDiagspaceInfoType Info => Get<NfceDiagspaceInfoType>("Info");
	}
}
