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
	public class Nfssiv2ModeType : FEBitFieldType
	{
		public static readonly FETypeId TypeIdValue =  FETypeId.SubType;
		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<Nfssiv2ModeModeValues>(1){DefaultValue=Nfssiv2ModeModeValues.Master, Value=Nfssiv2ModeModeValues.Master, Name="Mode", Description="Encoder Mode"};
			yield return new FENumericType<ulong>(0,0,0,0xFFFFFFFFFFFFFFFF,7){Name="Reserved01", Description="Reserved01"};
		}

		public Nfssiv2ModeType()
			: base(GetMembers())
		{
			Name = "Mode";
			Description = "Encoder Mode";

			TypeId = TypeIdValue;
		}

		public FEEnumType<Nfssiv2ModeModeValues> Mode { get { return Get<FEEnumType<Nfssiv2ModeModeValues>>("Mode"); }}
		public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>("Reserved01"); }}
	}
	#endregion
	#pragma warning restore 1591
}
