using System.Diagnostics.CodeAnalysis;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.SpeedDirPosMon.Parameters
{
 	[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1518:FileMustEndWithSingleNewline", Justification = "Generated code.")]
	[System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NfsdpmSpeedRampStepWidthType : Dorreren.FE.Types.FEArrayType<Dorreren.FE.Types.FENumericType<uint>>
	{
		#region Constructor

		public NfsdpmSpeedRampStepWidthType() :
            base(4u, CreateElement, false)
		{
			Name = "SpeedRampStepWidth";
			Description = "Deceleration  Ramp - Integer and fraction part";
			TypeId = TypeIdValue;
		}

        #endregion Constructor

        #region Constants

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		#endregion Constants

		#region Helpers

		private static Dorreren.FE.Types.FENumericType<uint> CreateElement(uint index)
	    {
            return new Dorreren.FE.Types.FENumericType<uint>(0, 0, 0, 2147418112, 32)
            {
                Name = "Entry",
                Description = "",
                TypeId = FETypeId.SubType
            };
        }

		#endregion Helpers
	}
}
