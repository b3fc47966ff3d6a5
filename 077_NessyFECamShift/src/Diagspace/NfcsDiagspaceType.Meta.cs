using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;



namespace NessyFE.CamShift.Diagspace
{
	[System.CodeDom.Compiler.GeneratedCode( "Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0" )]
	public class NfcsDiagspaceType : FEStructType
	{
		public NfcsDiagspaceType() : base(GetMembers())
		{
			this.Name = "Diagspace";
			this.Description = "";
			this.TypeId = TypeIdValue;
		}

		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new NfcsDiagspaceInfoType() { Name = "Info", Description = "Diagnostic Information" };
		}
		
		
		public NfcsDiagspaceInfoType Info { get { return base.Get<NfcsDiagspaceInfoType>("Info"); } }


		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
	}


	[System.CodeDom.Compiler.GeneratedCode( "Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0" )]
	public class NfcsDiagspaceInfoType : FEBitFieldType
	{
		public NfcsDiagspaceInfoType() : base(GetMembers())
		{
			this.Name = "Info";
			this.Description = "Diagnostic Information";
			this.TypeId = TypeIdValue;
		}

		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<NfcsDiagspaceInfoErrorValues>(1) { DefaultValue = NfcsDiagspaceInfoErrorValues.False, Value = NfcsDiagspaceInfoErrorValues.False, Name = "Error", Description = "Error Bit" };
			yield return new FENumericType<System.UInt64>(0, 0, 0, System.UInt64.MaxValue, 7) { Name = "Reserved01", Description = "Reserved01" };
		}
		
		
		public FEEnumType<NfcsDiagspaceInfoErrorValues> Error { get { return base.Get<FEEnumType<NfcsDiagspaceInfoErrorValues>>("Error"); } }
		public FENumericType<System.UInt64> Reserved01 { get { return base.Get<FENumericType<System.UInt64>>("Reserved01"); } }


		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
	}
}
