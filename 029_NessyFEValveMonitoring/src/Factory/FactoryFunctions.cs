/*
 * Builds the editor pages for a valve monitoring function block. The constructor requires the base
 * class's FeRI to be a VamFE and wraps it, with the temporary in/out parameters, in one
 * ValveMonitorBL. The parameter page shares that instance, while the report page reads the raw
 * block and parameters. Dispose releases the base first, then the business logic.
 */
using NessyFE.ValveMonitoring.BL;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Factory;
using NessyFE.ValveMonitoring.ViewModels;
using System;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.ViewModels;
using NessyFE.ValveMonitoring.Report;

namespace NessyFE.ValveMonitoring.Factory
{
    /// <summary>
    /// FactoryFunctions creates GUI factory objects
    /// </summary>
    internal class FactoryFunctions : BaseFactoryFunctions
    {
        private readonly IFunctionBlock _functionBlock;
        private readonly IFunctionBlockInOutParamter _tempInOuts;
        private readonly VamFE _fe;
        private readonly IValveMonitorBL _vamBL;
    

        public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts) : base(functionBlock)
        {
            _functionBlock = functionBlock;
            _tempInOuts = tempInOuts;

            // FeRI comes from the base class. A missing value, or one of another type, throws
            // here, so _vamBL is never built without a VamFE.
            _fe = FeRI as VamFE;
            if (_fe == null)
            {
                throw new ArgumentNullException("Fe Ri in Factory functions is not an edm ri!");
            }

            _vamBL = new ValveMonitorBL(_fe, tempInOuts);
        }

              
        public IFunctionBlockConfigPage CreateParameterPage()
        {           
            return new VamParameterVM(_vamBL);
        }

        public IFunctionBlockConfigPage CreateReportPage()
        {           
            return new FeReportVM(false, false)
            {
                FeReport = new VamSimpleReport(_functionBlock, _tempInOuts, true)
            };        
        }

        public override void Dispose()
        {
            base.Dispose(); 
            _vamBL.Dispose();           
        }
    }
}
