/*
 * Builds the OR element's configuration pages for one function block. The constructor wraps the
 * block's element and the dialog's temporary in/out parameters in an OrInOutBL, which the
 * parameter page then works on. The report page shows a simple report of the block itself.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;
using NessyFE.Or.BL;
using NessyFE.Or.ViewModels;

namespace NessyFE.Or.Factory
{
    internal class FactoryFunctions : BaseFactoryFunctions
    {
        private readonly IOrInOutBL _inOutBL;
        private readonly IFunctionBlock _functionBlock;

        public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts) : base(functionBlock)
        {
            _functionBlock = functionBlock;
            // FeRI comes from the base class; anything other than an NforFE stops construction
            // with an exception, so both page creators can rely on _inOutBL being set.
            if (FeRI is NforFE orFe)
            {
                _inOutBL = new OrInOutBL(orFe, tempInOuts);
            }
            else
            {
                throw new ArgumentNullException("Fe Ri in Factory functions is not an or ri!");
            }
        }

        public IFunctionBlockConfigPage CreateParameterPage()
        {
            return new OrParameterVM(_inOutBL);
        }

        public IFunctionBlockConfigPage CreateReportPage()
        {
            return new FeReportVM(false, false)
            {
                FeReport = new Dorreren.FE.Common.Report.BaseSimpleReport(_functionBlock)
            };
        }
    }
}
