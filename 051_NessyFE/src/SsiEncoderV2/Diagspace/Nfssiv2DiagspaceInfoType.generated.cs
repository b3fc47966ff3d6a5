using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NessyFE.SsiEncoderV2.Diagspace
{
	/// <summary>
	/// NessyFE.SsiEncoder.Diagspace_v2.Nfssiv2.Diagspace.Info+ Description
	/// </summary>
	[GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class Nfssiv2DiagspaceInfoType : Dorreren.FE.Types.FEBitFieldType
	{
		public static readonly Dorreren.FE.Interfaces.FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;
		
		public Nfssiv2DiagspaceInfoType() : base(GetMembers())
		{
			Name = "Info";
			Description = "Diagnostic Information";
			TypeId = TypeIdValue;
		}

		private static IEnumerable<Dorreren.FE.Interfaces.IFEType> GetMembers()
		{
			yield return new Dorreren.FE.Types.FEEnumType<Nfssiv2DiagspaceInfoStateValues>(7) { DefaultValue = Nfssiv2DiagspaceInfoStateValues.Operating, Value = Nfssiv2DiagspaceInfoStateValues.Operating, Name = "State", Description = "Statemachine Status" };
			yield return new Dorreren.FE.Types.FEEnumType<Nfssiv2DiagspaceInfoErrorValues>(1) { DefaultValue = Nfssiv2DiagspaceInfoErrorValues.False, Value = Nfssiv2DiagspaceInfoErrorValues.False, Name = "Error", Description = "Error Bit" };
		}

		
		public Dorreren.FE.Types.FEEnumType<Nfssiv2DiagspaceInfoStateValues> State
		{
			get { return Get<Dorreren.FE.Types.FEEnumType<Nfssiv2DiagspaceInfoStateValues>>("State"); }
		}
		
		
		public Dorreren.FE.Types.FEEnumType<Nfssiv2DiagspaceInfoErrorValues> Error
		{
			get { return Get<Dorreren.FE.Types.FEEnumType<Nfssiv2DiagspaceInfoErrorValues>>("Error"); }
		}
		
	}
}
