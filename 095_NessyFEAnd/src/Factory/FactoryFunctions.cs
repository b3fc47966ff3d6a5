/*
 * Builds the configuration pages for a function block whose FeRI must be an NfandFE. The
 * constructor wraps that element and the temporary in/out parameters in one AndInOutBL, which
 * every parameter page then shares. Report pages are built from the function block itself.
 */
using System;
using NessyFE.And.BL;
using NessyFE.And.ViewModels;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Report;
using Dorreren.FE.Common.ViewModels;

namespace NessyFE.And.Factory
{
    internal class FactoryFunctions : BaseFactoryFunctions
    {
        private readonly IFunctionBlock _functionBlock;
        private readonly IAndInOutBL _inOutBL;

        public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts) : base(functionBlock)
        {
            _functionBlock = functionBlock;
            // FeRI is read after the base constructor has run; any type other than NfandFE stops
            // construction with an exception.
            if(!(this.FeRI is NfandFE feImpl))
            {
                throw new ArgumentNullException("Fe Ri in Factory functions is not an and ri!");

            }
            _inOutBL = new AndInOutBL(feImpl, tempInOuts);
        }

        public IFunctionBlockConfigPage CreateParameterPage()
        {
            return new AndParameterVM(_inOutBL);
        }

        public IFunctionBlockConfigPage CreateReportPage()
        {
            // The report page does not use _inOutBL.
            return new FeReportVM(false, false)
                       {
                           FeReport = new BaseSimpleReport(_functionBlock),
                       };
        }
    }
}
