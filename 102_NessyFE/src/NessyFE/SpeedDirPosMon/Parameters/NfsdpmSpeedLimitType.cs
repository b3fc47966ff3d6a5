using System.Diagnostics.CodeAnalysis;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.SpeedDirPosMon.Parameters
{
 	[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1518:FileMustEndWithSingleNewline", Justification = "Generated code.")]
	[System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NfsdpmSpeedLimitType : Dorreren.FE.Types.FEArrayType<Dorreren.FE.Types.FENumericType<ushort>>
	{
		#region Constructor

		public NfsdpmSpeedLimitType() :
            base(30u, CreateElement, true)
		{
			Name = "SpeedLimit";
			Description = "Speed Limit Level 1..30,Speed Limit 1 is Standstill Speed";
			TypeId = TypeIdValue;
		}

        #endregion Constructor

        #region Constants

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		#endregion Constants

		#region Helpers

		private static Dorreren.FE.Types.FENumericType<ushort> CreateElement(uint index)
	    {
            return new Dorreren.FE.Types.FENumericType<ushort>(0, 0, 0, 32766, 16)
            {
                Name = "Entry",
                Description = "",
                TypeId = FETypeId.SubType
            };
        }

		#endregion Helpers
	}
}
