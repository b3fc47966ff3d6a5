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
	public class Nfssiv2FormatType : FEBitFieldType
	{
		public static readonly FETypeId TypeIdValue =  FETypeId.SubType;
		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<Nfssiv2FormatFormatValues>(1){DefaultValue=Nfssiv2FormatFormatValues.Msb, Value=Nfssiv2FormatFormatValues.Msb, Name="Format", Description="Format Bit Order "};
			yield return new FENumericType<ulong>(0,0,0,0xFFFFFFFFFFFFFFFF,7){Name="Reserved01", Description="Reserved01"};
		}

		public Nfssiv2FormatType()
			: base(GetMembers())
		{
			Name = "Format";
			Description = "Format Bit Order ";

			TypeId = TypeIdValue;
		}

		public FEEnumType<Nfssiv2FormatFormatValues> Format { get { return Get<FEEnumType<Nfssiv2FormatFormatValues>>("Format"); }}
		public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>("Reserved01"); }}
	}
	#endregion
	#pragma warning restore 1591
}
