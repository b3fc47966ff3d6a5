using System.Diagnostics.CodeAnalysis;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.SpeedDirPosMon.Parameters
{
 	[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1518:FileMustEndWithSingleNewline", Justification = "Generated code.")]
	[System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NfsdpmPositionLimitType : Dorreren.FE.Types.FEArrayType<Dorreren.FE.Types.FENumericType<int>>
	{
		#region Constructor

		public NfsdpmPositionLimitType() :
            base(62u, CreateElement, true)
		{
			Name = "PositionLimit";
			Description = "Position Limit Distance 1..30";
			TypeId = TypeIdValue;
		}

        #endregion Constructor

        #region Constants

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		#endregion Constants

		#region Helpers

		private static Dorreren.FE.Types.FENumericType<int> CreateElement(uint index)
	    {
            return new Dorreren.FE.Types.FENumericType<int>(0, 0, -2147483648, 2147483647, 32)
            {
                Name = "Entry",
                Description = "",
                TypeId = FETypeId.SubType
            };
        }

		#endregion Helpers
	}
}
