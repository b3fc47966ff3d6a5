/*
 * Builds the configuration pages for a block whose element is Nfssv2FE. The constructor creates
 * the motion adapters first, because the stop and slope logic both take `_feMotion`; it then
 * creates the units view. Each Create method hands these shared objects to a new view model,
 * except the units page, which is reused. Dispose releases the users before the adapters they
 * depend on.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SafeStop.BL.V2;
using NessyFE.SafeStop.FooterData;
using NessyFE.SafeStop.Report;
using NessyFE.SafeStop.ViewModels;
using NessyFE.SafeStopV2;

namespace NessyFE.SafeStop.Factory
{
    /// <summary>
    /// Builds the configuration pages of the safe stop V2: all pages share one business logic of the stop, one of
    /// its ramps and one units page over the block's extended motion. The description hands the factory to the
    /// dialog, which disposes it on closing.
    /// </summary>
    internal class FactoryFunctionsV2 : BaseFactoryFunctions
    {
        private readonly Nfssv2FE _fe;
        private readonly IFunctionBlockInOutParamter _tempInOuts;
        private readonly ExtendedMotionUiParameterAdapter _referenceMotion;
        private readonly ExtendedMotionUiParameterAdapter _feMotion;
        private readonly SafeStopBLV2 _safeStopBL;
        private readonly SafeStopSlopeV2 _safeStopSlope;
        private readonly UnitAndAxisVM _unitsVM;

        public FactoryFunctionsV2(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts) : base(functionBlock)
        {
            // A hard cast, so an element that is not Nfssv2FE throws InvalidCastException here.
            _fe = (Nfssv2FE)FeRI;
            _tempInOuts = tempInOuts;

            // A reference motion exists only when input 0 has at least one connected line;
            // otherwise it stays null and the units view compares against nothing.
            _referenceMotion = functionBlock.GetInputPoint(0).ConnectedLines.Count > 0
                               ? new ExtendedMotionUiParameterAdapter(_fe.InMotion1, _fe.InMotion1, SpeedPositionSync.UpdateSpeed)
                               : null;
            _feMotion = new ExtendedMotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1, SpeedPositionSync.UpdateSpeed);
            _safeStopBL = new SafeStopBLV2(_fe, _feMotion) { FeInOutParam = _tempInOuts };
            _safeStopSlope = new SafeStopSlopeV2(_fe, _feMotion) { FeInOutParam = _tempInOuts };
            _unitsVM = new UnitAndAxisVM(_feMotion, _referenceMotion, UnitViewMode.OnlySpeed);
        }

        public override void Dispose()
        {
            // Releases the views and logic before the adapters they were built on; the
            // null-conditional on `_referenceMotion` covers an unconnected input 0.
            base.Dispose();
            _unitsVM.Dispose();
            _safeStopSlope.Dispose();
            _safeStopBL.Dispose();
            _referenceMotion?.Dispose();
            _feMotion.Dispose();
        }

        public IFunctionBlockConfigPage CreateReportPage()
        {
            // The report built here is given true, while the description's report snippet and
            // report list build it with false.
            return new FeReportVM(false, true) { FeReport = new SsSimpleReportV2(FunctionBlock, true) };
        }

        /// <summary>
        /// Returns the one units page built in the constructor.
        /// </summary>
        public IFunctionBlockConfigPage CreateUnitsPage()
        {
            // Returns the same instance on every call, so any page holding it sees the same unit
            // state.
            return _unitsVM;
        }

        public IFunctionBlockConfigPage CreateMocSafeStopSlopePage()
        {
            return new SsSlopeVMV2
                   {
                       SafeStopBL = _safeStopBL,
                       SafeStopSlopeBL = _safeStopSlope,
                       FooterProvider = new SlopeFooterV2(_safeStopSlope, _safeStopBL, _tempInOuts)
                   };
        }

        public IFunctionBlockConfigPage CreateSafeStopStandstillPage()
        {
            // The standstill and stop-types pages each get their own RampTypeFooter over the same
            // element and stop logic.
            return new StandstillVM
                   {
                       SafeStopBL = _safeStopBL,
                       FooterProvider = new RampTypeFooter(_fe, _safeStopBL, _tempInOuts)
                   };
        }

        public IFunctionBlockConfigPage CreateMocRampTypesPage()
        {
            return new StopTypesVM
                   {
                       SafeStopBL = _safeStopBL,
                       FooterProvider = new RampTypeFooter(_fe, _safeStopBL, _tempInOuts)
                   };
        }
    }
}
