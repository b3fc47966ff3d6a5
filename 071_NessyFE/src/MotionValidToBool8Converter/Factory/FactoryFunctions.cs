/*
 * Builds pages for the converter's config dialog. The static overloads pick a parameter page by
 * element type and differ only in the false or true flag passed to it, and the instance method
 * builds a report page from the function block given at construction.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;

using NessyFE.MotionValidToBool8Converter.ViewModels;
using NessyFE.MotionValidToBool8ConverterV2;

namespace NessyFE.MotionValidToBool8Converter.Factory
{
	internal class FactoryFunctions
		: BaseFactoryFunctions
	{
		public FactoryFunctions(IFunctionBlock functionBlock)
			: base(functionBlock)
		{
		}

		/// <summary>
		/// The overload is chosen by the argument's compile-time type, so a null from an as-cast
		/// still resolves here.
		/// </summary>
		public static IFunctionBlockConfigPage CreateParameterPage(MV2OFE fe)
		{
			return new MotionValidToBool8ConverterParameterVM(false);
		}

		public static IFunctionBlockConfigPage CreateParameterPage(Nfmv2OV2FE fe)
		{
			return new MotionValidToBool8ConverterParameterVM(true);
		}

		public IFunctionBlockConfigPage CreateReportPage()
		{
			var result = new FeReportVM(false, false)
			{
				FeReport = new Report.MV2OSimpleReport(FunctionBlock, true),
			};
			return result;
		}
	}
}
