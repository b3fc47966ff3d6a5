using System;
using System.Diagnostics.CodeAnalysis;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.SpeedDirPosMon.Parameters
{
 	[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1518:FileMustEndWithSingleNewline", Justification = "Generated code.")]
	[System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NfsdpmProfile4Type : Dorreren.FE.Types.FEArrayType<Dorreren.FE.Types.FENumericType<byte>>
	{
		#region Constructor

		public NfsdpmProfile4Type() :
            base(63u, CreateElement, true)
		{
			Name = "Profile4";
			Description = "Enable Profile 4 for Position Range action specification.";
			TypeId = TypeIdValue;
		}

        #endregion Constructor

        #region Constants

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		#endregion Constants

		#region Helpers

		private static Dorreren.FE.Types.FENumericType<byte> CreateElement(uint index)
	    {
            return new Dorreren.FE.Types.FENumericType<byte>(0, 0, 0, 255, 8)
            {
                Name = "Entry",
                Description = "",
                TypeId = FETypeId.SubType
            };
        }

		#endregion Helpers
	}
}
