namespace NessyFE.SsiEncoderV2.Parameters
{
	using Dorreren.FE;
	using NessyFETypes;
	using System.Collections.Generic;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.Types;


	#pragma warning disable 1591 // Disable "MissingXMLComment as it's already documented
	#region paramDefintion
	[System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class Nfssiv2InterfaceType : FEBitFieldType
	{
		public static readonly FETypeId TypeIdValue =  FETypeId.SubType;
		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<Nfssiv2InterfaceInterfaceValues>(1){DefaultValue=Nfssiv2InterfaceInterfaceValues.Port1, Value=Nfssiv2InterfaceInterfaceValues.Port1, Name="Interface", Description="Connected to this Interface "};
			yield return new FENumericType<ulong>(0,0,0,0xFFFFFFFFFFFFFFFF,7){Name="Reserved01", Description="Reserved01"};
		}

		public Nfssiv2InterfaceType()
			: base(GetMembers())
		{
			Name = "Interface";
			Description = "Connected to this Interface ";

			TypeId = TypeIdValue;
		}

		public FEEnumType<Nfssiv2InterfaceInterfaceValues> Interface { get { return Get<FEEnumType<Nfssiv2InterfaceInterfaceValues>>("Interface"); }}
		public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>("Reserved01"); }}
	}
	#endregion
	#pragma warning restore 1591
}
