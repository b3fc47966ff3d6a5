using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using EvvaVik.Common.BL;
using EvvaVik.Common.BL.EasyApp;
using EvvaVik.Common.Factory;
using EvvaVik.Common.ViewModels;
using EvvaVik.PlausiPulseMonitor.BL;
using EvvaVik.PlausiPulseMonitor.ViewModels;
using static EvvaVik.Common.BL.BasicMotionUiParameterAdapter;
using AxisType = EvvaVik.Common.BL.AxisType;

namespace EvvaVik.PlausiPulseMonitor.Factory
{
    /// <summary>
    /// Builds the configuration pages for one function block. The units page and the business logic
    /// are created once and shared by every page that needs them.
    /// </summary>
    internal class FactoryFunctions : BaseFactoryFunctions
    {
        private readonly PlausiPulseMonitorBL _plausiPulseMonitorBL;
        private readonly UnitAndAxisVM _unitsVM;

        public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts) : base(functionBlock)
        {
            // FeRI must be an NfppmFE. Otherwise fe is null and the next line throws.
            var fe = FeRI as NfppmFE;
            // A single motion adapter feeds both the units page and the business logic, so a unit
            // change made on one page is seen by the other.
            var feMotion = new ExtendedMotionUiParameterAdapter((EvvaVikTypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)fe.MotionUI,
                (EvvaVikTypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)fe.InMotion1);
            _unitsVM = new UnitAndAxisVM(feMotion, motionInput: null, unitViewMode: UnitViewMode.Input, setMotionCallback: null, getMotionCallback: null, axisType: AxisType.Input);
            _plausiPulseMonitorBL = new PlausiPulseMonitorBL(fe, tempInOuts, feMotion);
        }

        /// <summary>
        /// The business logic is disposed first so it drops its handlers from the shared motion
        /// adapter before the units page is disposed.
        /// </summary>
        public override void Dispose()
        {
            _plausiPulseMonitorBL.Dispose();
            _unitsVM.Dispose();
            base.Dispose();
        }


        public IFunctionBlockConfigPage CreatePlausiPulseSummaryPage()
        {
            // The summary gets the shared units page, not a copy, so it shows the units currently
            // selected.
            return new PpmSummaryVM(_unitsVM);
        }

        public IFunctionBlockConfigPage CreatePpmUnitsConfigPage()
        {
            // The same instance is returned on every call, so all callers share one units page.
            return _unitsVM;
        }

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

        public IFunctionBlockConfigPage CreateReportPage()
        {
            // The report page gets no data from this factory.
            return new FeReportVM(ModifyReportOutput: false);
        }
    }
}
