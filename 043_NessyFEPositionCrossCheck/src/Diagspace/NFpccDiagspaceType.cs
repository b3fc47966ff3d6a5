using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace NessyFE.PositionCrossCheck.Diagspace
{
	/// <summary>
	/// Diagnostics specific data.
	/// </summary>
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NFpccDiagspaceType : FEStructType
	{
		public NFpccDiagspaceType()
			: base(GetMembers())
		{
			Name = "Diagspace";
			Description = "";
			TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FENumericType<Int32>(0, 0, Int32.MinValue, Int32.MaxValue, 32) { Name = "RelativePositionDeviation", Description = @"In Digit_Position_Scaled. ", TypeId = FETypeId.SubType };
            yield return new FENumericType<Int32>(0, 0, Int32.MinValue, Int32.MaxValue, 32) { Name = "AbsolutePositionDeviation", Description = @"In Digit_Position_Scaled. ", TypeId = FETypeId.SubType };
            yield return new NFpccDiagspaceInfoType { Name = "Info", Description = "Diagnostic Information" };
        }

	    public FENumericType<Int32> RelativePositionDeviation { get { return Get<FENumericType<Int32>>("RelativePositionDeviation"); } }

        public FENumericType<Int32> AbsolutePositionDeviation { get { return Get<FENumericType<Int32>>("AbsolutePositionDeviation"); } }

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public NFpccDiagspaceInfoType Info { get { return Get<NFpccDiagspaceInfoType>("Info"); } }
    }
}
