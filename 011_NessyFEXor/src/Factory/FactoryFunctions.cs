/*
 * Builds the Xor block's configuration pages: a parameter page, and a report page tied to the
 * function block given to the constructor, which first checks that block's element type.
 */
namespace NessyFE.Xor.Factory
{
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common.Factory;
    using Dorreren.FE.Common.Report;
    using Dorreren.FE.Common.ViewModels;

    using NessyFE.Xor.ViewModels;
    using System;

    internal class FactoryFunctions : BaseFactoryFunctions
    {
        private readonly IFunctionBlock _functionBlock;

        public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts)
            : base(functionBlock)
        {
            _functionBlock = functionBlock;
            // Throws when the base class's FeRI is not an NfxorFE.
            if (!(FeRI is NfxorFE))
                throw new ArgumentNullException("Fe Ri in Factory functions is not an xor ri!");
        }

        public static IFunctionBlockConfigPage CreateParameterPage(NfxorFE fe)
        {
            return new XorParameterVM();
        }

        public IFunctionBlockConfigPage CreateReportPage()
        {
            // The report reads from the function block stored in the constructor.
            return new FeReportVM(false, false) { FeReport = new BaseSimpleReport(_functionBlock) };
        }
    }
}
