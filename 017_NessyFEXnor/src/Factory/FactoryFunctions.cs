/*
 * Builds the configuration pages for an XNOR block. The constructor throws unless the base class's
 * FeRI is an NfxnorFE, so an instance only exists for XNOR elements. The report page wraps a
 * simple report over the stored block. The parameter page is a new view model on each call.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Common.Report;
using NessyFE.Xnor.ViewModels;

namespace NessyFE.Xnor.Factory
{
    internal class FactoryFunctions : BaseFactoryFunctions
    {
        private readonly IFunctionBlock _functionBlock;

        public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts)
            : base(functionBlock)
        {
            _functionBlock = functionBlock;
            if(!(FeRI is NfxnorFE))
                throw new ArgumentNullException("Fe Ri in Factory functions is not an xnor ri!");
        }

        

        public static IFunctionBlockConfigPage CreateParameterPage(NfxnorFE fe)
        {
            return new XnorParameterVM();
        }


        public IFunctionBlockConfigPage CreateReportPage()
        {
            return new FeReportVM(false, false)
            {
                FeReport = new BaseSimpleReport(_functionBlock),
            };
        }
    }
}
