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
	public class Nfssiv2ParityType : FEBitFieldType
	{
		public static readonly FETypeId TypeIdValue =  FETypeId.SubType;
		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<Nfssiv2ParityParityValues>(2){DefaultValue=Nfssiv2ParityParityValues.None, Value=Nfssiv2ParityParityValues.None, Name="Parity", Description="Parity Bit"};
			yield return new FENumericType<ulong>(0,0,0,0xFFFFFFFFFFFFFFFF,6){Name="Reserved01", Description="Reserved01"};
		}

		public Nfssiv2ParityType()
			: base(GetMembers())
		{
			Name = "Parity";
			Description = "Parity Bit";

			TypeId = TypeIdValue;
		}

		public FEEnumType<Nfssiv2ParityParityValues> Parity { get { return Get<FEEnumType<Nfssiv2ParityParityValues>>("Parity"); }}
		public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>("Reserved01"); }}
	}
	#endregion
	#pragma warning restore 1591
}
