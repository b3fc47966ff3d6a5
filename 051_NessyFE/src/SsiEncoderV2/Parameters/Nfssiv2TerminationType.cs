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
	public class Nfssiv2TerminationType : FEBitFieldType
	{
		public static readonly FETypeId TypeIdValue =  FETypeId.SubType;
		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<Nfssiv2TerminationClockValues>(1){DefaultValue=Nfssiv2TerminationClockValues.Off, Value=Nfssiv2TerminationClockValues.Off, Name="Clock", Description="Clock In/Output Termination"};
			yield return new FEEnumType<Nfssiv2TerminationDataValues>(1){DefaultValue=Nfssiv2TerminationDataValues.Off, Value=Nfssiv2TerminationDataValues.Off, Name="Data", Description="Data Input Termination"};
			yield return new FENumericType<ulong>(0,0,0,0xFFFFFFFFFFFFFFFF,6){Name="Reserved01", Description="Reserved01"};
		}

		public Nfssiv2TerminationType()
			: base(GetMembers())
		{
			Name = "Termination";
			Description = "Termination";

			TypeId = TypeIdValue;
		}

		public FEEnumType<Nfssiv2TerminationClockValues> Clock { get { return Get<FEEnumType<Nfssiv2TerminationClockValues>>("Clock"); }}
		public FEEnumType<Nfssiv2TerminationDataValues> Data { get { return Get<FEEnumType<Nfssiv2TerminationDataValues>>("Data"); }}
		public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>("Reserved01"); }}
	}
	#endregion
	#pragma warning restore 1591
}
