namespace NessyFE.SsiEncoderV2.Parameters
{
	using System;
	using Dorreren.FE;
	using NessyFETypes;
	using System.Collections.Generic;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.Types;


	#pragma warning disable 1591 // Disable "MissingXMLComment as it's already documented
	#region paramDefintion
	[System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class Nfssiv2TypeType : FEBitFieldType
	{
		public static readonly FETypeId TypeIdValue =  FETypeId.SubType;
		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<Nfssiv2TypeTypeValues>(4){DefaultValue=Nfssiv2TypeTypeValues.Relative, Value=Nfssiv2TypeTypeValues.Relative, Name="Type", Description="Type"};
			yield return new FENumericType<ulong>(0,0,0,0xFFFFFFFFFFFFFFFF,4){Name="Reserved01", Description="Reserved01"};
		}

		public Nfssiv2TypeType()
			: base(GetMembers())
		{
			Name = "Type";
			Description = "Type";

			TypeId = TypeIdValue;
		}

		public FEEnumType<Nfssiv2TypeTypeValues> Type { get { return Get<FEEnumType<Nfssiv2TypeTypeValues>>("Type"); }}
		public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>("Reserved01"); }}
	}
	#endregion
	#pragma warning restore 1591
}
