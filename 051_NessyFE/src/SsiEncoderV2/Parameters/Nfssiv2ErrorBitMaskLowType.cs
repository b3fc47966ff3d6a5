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
	public class Nfssiv2ErrorBitMaskLowType : FEStructType
	{
		public static readonly FETypeId TypeIdValue =  FETypeId.SubType;
		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FENumericType<uint>(0,0,0,0xFFFFFFFF,32){Name="Lower32Bit", Description="Lower 32 Bit of the error Bit Mask", TypeId=FETypeId.SubType};
			yield return new FENumericType<uint>(0,0,0,0xFFFFFFFF,32){Name="Upper32Bit", Description="Upper 32 Bit of the error Bit Mask", TypeId=FETypeId.SubType};
		}

		public Nfssiv2ErrorBitMaskLowType()
			: base(GetMembers())
		{
			Name = "ErrorBitMaskLow";
			Description = "Error Bit Mask Low";

			TypeId = TypeIdValue;
		}

		public FENumericType<uint> Lower32Bit { get { return Get<FENumericType<uint>>("Lower32Bit"); }}
		public FENumericType<uint> Upper32Bit { get { return Get<FENumericType<uint>>("Upper32Bit"); }}
	}
	#endregion
	#pragma warning restore 1591
}
