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
	public class Nfssiv2InputUseType : FEBitFieldType
	{
		public static readonly FETypeId TypeIdValue =  FETypeId.SubType;
		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<Nfssiv2InputUseTeachRefPosValues>(1){DefaultValue=Nfssiv2InputUseTeachRefPosValues.NotUsed, Value=Nfssiv2InputUseTeachRefPosValues.NotUsed, Name="TeachRefPos", Description="Usage of Input for Teach RefPos"};
			yield return new FENumericType<ulong>(0,0,0,0xFFFFFFFFFFFFFFFF,7){Name="Reserved01", Description="Reserved01"};
		}

		public Nfssiv2InputUseType()
			: base(GetMembers())
		{
			Name = "InputUse";
			Description = "Usage of FE Input Tech Refpos";

			TypeId = TypeIdValue;
		}

		public FEEnumType<Nfssiv2InputUseTeachRefPosValues> TeachRefPos { get { return Get<FEEnumType<Nfssiv2InputUseTeachRefPosValues>>("TeachRefPos"); }}
		public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>("Reserved01"); }}
	}
	#endregion
	#pragma warning restore 1591
}
