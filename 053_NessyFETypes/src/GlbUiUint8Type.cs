/*
 * Defines an unsigned 8-bit UI parameter type over FENumericType<byte>; every instance gets fixed
 * name and description text and the shared type id.
 */
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.Helper;

#pragma warning disable

namespace NessyFETypes
{
	namespace FullFeatureUIParamTypes
	{
		/// <summary>
		/// UI Parameter for UINT8
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
		public class GlbUiUint8Type : FENumericType<byte>
		{
		    public GlbUiUint8Type() : base(0, 0, 0, 255, 8)
		    {
		        Name = "UiUint8";
                Description = "UI Parameter for UINT8";
		        // The static constructor runs before any instance constructor, so TypeIdValue is
		        // already set when it is copied here.
		        TypeId = TypeIdValue;
		    }

		    public static readonly FETypeId TypeIdValue;

		    static GlbUiUint8Type()
		    {
		        TypeIdValue = new FETypeId(9084);
		    }
		}
	}
}
