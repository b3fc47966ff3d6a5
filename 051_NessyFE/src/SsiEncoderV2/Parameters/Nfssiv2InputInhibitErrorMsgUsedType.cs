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
	public class Nfssiv2InputInhibitErrorMsgUsedType : FEBitFieldType
	{
		public static readonly FETypeId TypeIdValue =  FETypeId.SubType;
		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<Nfssiv2InputInhibitErrorMsgUsedInhibitValues>(1){DefaultValue=Nfssiv2InputInhibitErrorMsgUsedInhibitValues.NotUsed, Value=Nfssiv2InputInhibitErrorMsgUsedInhibitValues.NotUsed, Name="Inhibit", Description="Usage of Input for Inhibit Error Message"};
			yield return new FENumericType<ulong>(0,0,0,0xFFFFFFFFFFFFFFFF,7){Name="Reserved01", Description="Reserved01"};
		}

		public Nfssiv2InputInhibitErrorMsgUsedType()
			: base(GetMembers())
		{
			Name = "InputInhibitErrorMsgUsed";
			Description = "Usage of FE Input Inhibit Error Message";

			TypeId = TypeIdValue;
		}

		public FEEnumType<Nfssiv2InputInhibitErrorMsgUsedInhibitValues> Inhibit { get { return Get<FEEnumType<Nfssiv2InputInhibitErrorMsgUsedInhibitValues>>("Inhibit"); }}
		public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>("Reserved01"); }}
	}
	#endregion
	#pragma warning restore 1591
}
