/*
 * Creates the configuration pages for the plausi pulse monitor function block. The constructor
 * wraps the block's NfppmFE motion UI and first motion input in one motion adapter and passes it
 * to both the units view model and the business logic object, so unit changes reach both. Page
 * methods build new view models, except the units page, which returns the single shared _unitsVM.
 * Dispose releases those shared objects.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.BL.EasyApp;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;
using NessyFE.PlausiPulseMonitor.BL;
using NessyFE.PlausiPulseMonitor.ViewModels;
using static Dorreren.FE.Common.BL.BasicMotionUiParameterAdapter;
using AxisType = Dorreren.FE.Common.BL.AxisType;

namespace NessyFE.PlausiPulseMonitor.Factory
{
    internal class FactoryFunctions : BaseFactoryFunctions
    {
        private readonly PlausiPulseMonitorBL _plausiPulseMonitorBL;
        private readonly UnitAndAxisVM _unitsVM;

        public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts) : base(functionBlock)
        {
            // If FeRI is not an NfppmFE, the as cast yields null and the next line throws
            // NullReferenceException.
            var fe = FeRI as NfppmFE;
            var feMotion = new ExtendedMotionUiParameterAdapter(fe.MotionUI,
                fe.InMotion1);
            // Configured to show speed and position units for both linear and rotatory axes.
            _unitsVM = new UnitAndAxisVM(feMotion, null, UnitViewMode.SpeedAndPositions, false, null, null, null, AxisType.LinearAndRotatory);
            _plausiPulseMonitorBL = new PlausiPulseMonitorBL(fe, tempInOuts, feMotion);
        }

        /// <summary>
        /// Disposes the business logic first, which detaches its handlers from the shared adapter,
        /// then the units view model, then base.
        /// </summary>
        public override void Dispose()
        {
            _plausiPulseMonitorBL.Dispose();
            _unitsVM.Dispose();
            base.Dispose();
        }


        public IFunctionBlockConfigPage CreatePlausiPulseSummaryPage()
        {
            return new PpmSummaryVM(_unitsVM);
        }

        /// <summary>
        /// Returns the same instance on every call rather than a new page; it is disposed by this
        /// factory's Dispose.
        /// </summary>
        public IFunctionBlockConfigPage CreatePpmUnitsConfigPage()
        {
            return _unitsVM;
        }

        /// <summary>
        /// Unlike the other built-up pages, this one receives no business logic object; each page
        /// is initialised with OnBuiltUp and an empty string.
        /// </summary>
        public IFunctionBlockConfigPage CreatePpmAdditionalPlausiCheckConfigPage()
        {
            var data = new AdditionalPlausibilityCheckVM();
            data.OnBuiltUp(string.Empty);
            return data;
        }

        public IFunctionBlockConfigPage CreatePpmSensorInputConfigPage()
        {
            var data = new SensorInputsVM(_plausiPulseMonitorBL);
            data.OnBuiltUp(string.Empty);
            return data;
        }

        public IFunctionBlockConfigPage CreatePlausiPulseCamPage()
        {
            var data = new CamParameterVM(_plausiPulseMonitorBL);
            data.OnBuiltUp(string.Empty);
            return data;
        }

        public IFunctionBlockConfigPage CreatePlausiPulseMaxTimeNextEdgePage()
        {
            var data = new MaxTimeNextEdgeParameterVM(_plausiPulseMonitorBL);
            data.OnBuiltUp(string.Empty);
            return data;
        }

        /// <summary>
        /// Creates a fresh report view model on each call, constructed with false.
        /// </summary>
        public IFunctionBlockConfigPage CreateReportPage()
        {
            return new FeReportVM(false);
        }
    }
}
