using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.Report;
using Dorreren.FE.Common.ViewModels;
using NessyFE.RSFlipFlop.BL;
using NessyFE.RSFlipFlop.ViewModels;

namespace NessyFE.RSFlipFlop.Factory
{
    /// <summary>
    /// Holds generic Functions for FE Factory
    /// </summary>
    internal class FactoryFunctions : BaseFactoryFunctions
    {
        private readonly IFunctionBlock _functionBlock;
        private readonly RsInOutBL _inOutBL;


        /// <summary>
        /// tempInOuts must list Set at index 0 and Reset at index 1, since RsInOutBL reads them by
        /// position.
        /// </summary>
        public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts)
            : base(functionBlock)
        {
            _functionBlock = functionBlock;
            // FeRI is provided by the base; it must be an NfrsFE or construction fails.
            NfrsFE rsFE = FeRI as NfrsFE;
            if(rsFE == null)
                throw new ArgumentNullException("Fe Ri in Factory functions is not an rs flip flop ri!");
            // One business logic object per factory, so every parameter page it creates shares the
            // same state.
            _inOutBL = new RsInOutBL(rsFE, tempInOuts);
        }

        /// <summary>
        /// Create an instance of a parameter configuration page
        /// </summary>
        public IFunctionBlockConfigPage CreateParameterPage() => new RsParameterVM(_inOutBL);

        /// <summary>
        /// Create an instance of a report page
        /// </summary>
        public IFunctionBlockConfigPage CreateReportPage() => new FeReportVM(false, false) {FeReport = new BaseSimpleReport(_functionBlock)};
    }
}
