/*
 * Creates configuration pages for the two versions of the converter. The first version's parameter
 * page gets a view model with a null OutputBL. V2 passes an OutputBL built from the V2 element and
 * its in/out parameters, and also builds a report page.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;

using NessyFE.SpeedToBool8Converter.Report;
using NessyFE.SpeedToBool8Converter.ViewModels;
using NessyFE.SpeedToBool8ConverterV2;

namespace NessyFE.SpeedToBool8Converter.Factory
{
    internal class FactoryFunctions : BaseFactoryFunctions
    {
        public FactoryFunctions(IFunctionBlock functionBlock) : base(functionBlock)
        {
        }

        public static IFunctionBlockConfigPage CreateParameterPage(S2OCFE fe)
        {
            return new SpeedToBool8ConverterParameterVM(null);
        }
    }

    internal class FactoryFunctionsV2 : BaseFactoryFunctions
    {
        public FactoryFunctionsV2(IFunctionBlock functionBlock) : base(functionBlock)
        {
        }

        public static IFunctionBlockConfigPage CreateParameterPage(Nfs2Ocv2FE nf, IFunctionBlockInOutParamter fbInOut)
        {
            return new SpeedToBool8ConverterParameterVM(new BL.OutputBL(nf, fbInOut));
        }

        public IFunctionBlockConfigPage CreateReportPage()
        {
            // The report is built with useTempData true, so the page shows the dialog's working
            // copy of the element, not the committed one.
            return new FeReportVM(false, false) { FeReport = new S2OCSimpleReport(FunctionBlock, true) };
        }
    }
}
