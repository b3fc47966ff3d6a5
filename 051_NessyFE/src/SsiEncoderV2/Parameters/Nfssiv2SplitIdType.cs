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
	public class Nfssiv2SplitIdType : FEBitFieldType
	{
		public static readonly FETypeId TypeIdValue =  FETypeId.SubType;
		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<Nfssiv2SplitIdSplitIdValues>(3){DefaultValue=Nfssiv2SplitIdSplitIdValues.SplitId0, Value=Nfssiv2SplitIdSplitIdValues.SplitId0, Name="SplitId", Description="Allowed Split ID  "};
			yield return new FENumericType<ulong>(0,0,0,0xFFFFFFFFFFFFFFFF,5){Name="Reserved01", Description="Reserved01"};
		}

		public Nfssiv2SplitIdType()
			: base(GetMembers())
		{
			Name = "SplitId";
			Description = "Allowed Split ID  ";

			TypeId = TypeIdValue;
		}

		public FEEnumType<Nfssiv2SplitIdSplitIdValues> SplitId { get { return Get<FEEnumType<Nfssiv2SplitIdSplitIdValues>>("SplitId"); }}
		public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>("Reserved01"); }}
	}
	#endregion
	#pragma warning restore 1591
}
