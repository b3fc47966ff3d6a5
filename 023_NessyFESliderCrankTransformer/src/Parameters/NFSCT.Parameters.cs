using System.CodeDom.Compiler;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.ViewModels;

#pragma warning disable 1591

namespace NessyFE.SliderCrankTransformer.Parameters
{
	[GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum NfsctBitfieldTransformationModeValues
	{
		PathThrough = 0,
		Mode55 = 1
	}


}
