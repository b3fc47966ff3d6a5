using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SafeStop.BL.EasyApp;
using NessyFE.SafeStop.BL.V1;
using NessyFE.SafeStop.FooterData;
using NessyFE.SafeStop.Report;
using NessyFE.SafeStop.ViewModels;

namespace NessyFE.SafeStop.Factory
{
    /// <summary>
    /// Builds the configuration pages of the safe stop (V1), after the factories of the other motion FEs: all pages
    /// share one business logic of the stop, one of its slopes and one units page, so an edit on one page is seen
    /// by the others. The description hands the factory to the dialog, which disposes it on closing.
    /// </summary>
    internal class FactoryFunctions : BaseFactoryFunctions
    {
        private readonly SSFE _fe;
        private readonly IFunctionBlockInOutParamter _tempInOuts;
        private readonly SafeStopBL _safeStopBL;
        private readonly SafeStopSlope _safeStopSlope;
        private readonly MotionUiParameterAdapter _referenceMotion;
        private readonly MotionUiParameterAdapter _feMotion;
        private readonly UnitVM _unitsVM;
        private readonly SsEaSlope _eaSlope;
        private readonly SsEaSlopeRamps _eaSlopeRamps;
        private readonly SsEaSwitchOffDelays _eaSwitchOffDelays;

        public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts) : base(functionBlock)
        {
            _fe = (SSFE)FeRI;
            _tempInOuts = tempInOuts;

            _safeStopBL = new SafeStopBL(_fe) { FeInOutParam = tempInOuts };
            _safeStopSlope = new SafeStopSlope(_fe) { FeInOutParam = tempInOuts };

            // The units are compared with those of the connected motion input, when there is one.
            _referenceMotion = functionBlock.GetInputPoint(0).ConnectedLines.Count > 0
                               ? new MotionUiParameterAdapter(_fe.InMotion1, _fe.InMotion1, SpeedPositionSync.UpdateSpeed)
                               : null;
            _feMotion = new MotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1, SpeedPositionSync.UpdateSpeed);
            _unitsVM = new UnitVM(_feMotion, _referenceMotion, UnitViewMode.OnlySpeed, false);
            _unitsVM.OnBuiltUp(string.Empty);

            if (FeConfigSettings.FeConfigMode == FeConfigMode.Application)
            {
                _eaSlope = new SsEaSlope(_fe, tempInOuts);
                _eaSlopeRamps = new SsEaSlopeRamps(_fe, _safeStopSlope);
                _eaSwitchOffDelays = new SsEaSwitchOffDelays(_fe);
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            _eaSlope?.Dispose();
            _eaSlopeRamps?.Dispose();
            _eaSwitchOffDelays?.Dispose();
            _unitsVM.Dispose();
            _referenceMotion?.Dispose();
            _feMotion.Dispose();
            _safeStopSlope.Dispose();
            _safeStopBL.Dispose();
        }

        public IFunctionBlockConfigPage CreateReportPage()
        {
            return new FeReportVM(false, false) { FeReport = new SsSimpleReport(FunctionBlock, true) };
        }

        /// <summary>
        /// The overview of units, slopes and switch-off delays, each with the footer of its own page.
        /// </summary>
        public IFunctionBlockConfigPage CreateMocSafeStopSummaryPage()
        {
            return new SsSummaryVM(_unitsVM.FooterProvider,
                                   new SlopeFooter(_safeStopSlope, _safeStopBL, _tempInOuts),
                                   new SwitchOffDelaysFooter(),
                                   _unitsVM)
                   {
                       SafeStopBL = _safeStopBL,
                       SafeStopSlopeBL = _safeStopSlope
                   };
        }

        /// <summary>
        /// Returns the one units page built in the constructor.
        /// </summary>
        public IFunctionBlockConfigPage CreateUnitsPage()
        {
            return _unitsVM;
        }

        public IFunctionBlockConfigPage CreateMocSafeStopSlopePage()
        {
            // EaSlope builds the page's easy-app interpreter that EaSlopeRamps appends to, so it is set first.
            return new SsSlopeVM
                   {
                       SafeStopBL = _safeStopBL,
                       SafeStopSlopeBL = _safeStopSlope,
                       FooterProvider = new SlopeFooter(_safeStopSlope, _safeStopBL, _tempInOuts),
                       EaSlope = _eaSlope,
                       EaSlopeRamps = _eaSlopeRamps
                   };
        }

        public IFunctionBlockConfigPage CreateMocSwitchOffDelaysPage()
        {
            return new SwitchOffDelaysVM
                   {
                       SafeStopBL = _safeStopBL,
                       FooterProvider = new SwitchOffDelaysFooter(),
                       EaSwitchOffDelays = _eaSwitchOffDelays
                   };
        }
    }
}
