/*
 * Builds the EDM configuration pages for one function block. The constructor requires the block's
 * FE to be an NfedmFE and wraps it in a single EdmBL, which the parameter page receives. The
 * report page reads the function block directly. Dispose releases the EdmBL after the base
 * resources.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Report;
using Dorreren.FE.Common.ViewModels;
using System;
using NessyFE.Edm.BL;
using NessyFE.Edm.Parameters;
using NessyFE.Edm.ViewModels;
using NessyFE.Edm.Report;
using lib.WpfExtensions.Core.Data;


namespace NessyFE.Edm.Factory
{
    internal class FactoryFunctions : BaseFactoryFunctions
    {
        private readonly IFunctionBlock _functionBlock;
        private readonly IEdmBL _edmBL;
        
        public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts)
            : base(functionBlock)
        {
            _functionBlock = functionBlock;
            // Any other FE type is rejected here, so every page built later can rely on the EDM
            // binding layer.
            var fe = FeRI as NfedmFE;
            if (fe == null)
            {
                throw new ArgumentNullException("Fe Ri in Factory functions is not an edm ri!");
            }
            _edmBL = new EdmBL(fe);
        }

        public IFunctionBlockConfigPage CreateParameterPage()
        {
            return new EdmParameterVM(_edmBL);
        }

        public IFunctionBlockConfigPage CreateReportPage()
        {
            return new FeReportVM(false, false)
            {
                FeReport = new EdmSimpleReport(_functionBlock, true),
            };
        }

        public override void Dispose()
        {
            base.Dispose();
            // The field is typed as the interface, so disposal needs the concrete type.
            var edm = _edmBL as EdmBL;
            if (edm != null) edm.Dispose();
        }
    }
}
