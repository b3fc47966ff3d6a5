using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NessyFE.SsiEncoderV2.Diagspace
{
	/// <summary>
	/// NessyFE.SsiEncoder.Diagspace_v2.Nfssiv2.Diagspace FE TypedObject
	/// </summary>
	[GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class Nfssiv2DiagspaceType : Dorreren.FE.Types.FEStructType
	{
		public static readonly Dorreren.FE.Interfaces.FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;
		
		public Nfssiv2DiagspaceType() : base(GetMembers())
		{
			Name = "Diagspace";
			Description = "";
			TypeId = TypeIdValue;
		}

		private static IEnumerable<Dorreren.FE.Interfaces.IFEType> GetMembers()
		{
			yield return new Dorreren.FE.Types.FENumericType<System.UInt32>(0, 0, 0, 4294967295, 32) { Name = "RawPos", Description = "Raw position information, received raw position data", TypeId = Dorreren.FE.Interfaces.FETypeId.SubType };
			yield return new Nfssiv2DiagspaceInfoType() { Name = "Info", Description = "Diagnostic Information" };
		}

		
		public Dorreren.FE.Types.FENumericType<System.UInt32> RawPos
		{
			get { return Get<Dorreren.FE.Types.FENumericType<System.UInt32>>("RawPos"); }
		}
		
		
		public Nfssiv2DiagspaceInfoType Info
		{
			get { return Get<Nfssiv2DiagspaceInfoType>("Info"); }
		}
		
	}
}
