/*
 * Builds the configuration pages and the report page for one function block and hands all of them
 * the same business-logic object and the same motion adapter. The constructor creates these shared
 * objects once. The Create methods then wrap them in view models. The units page is the exception:
 * it is one instance, created in the constructor, returned on every call and disposed here.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

using Dorreren.FE.Common.BL;

using Dorreren.FE.Common.Factory;

using Dorreren.FE.Common.ViewModels;

using NessyFE.CamEmulation.BL;

using NessyFE.CamEmulation.FooterData;
using NessyFE.CamEmulation.Report;
using NessyFE.CamEmulation.ViewModel;


namespace NessyFE.CamEmulation.Factory

{
    class FactoryFunctions : BaseFactoryFunctions
    {
        private readonly CamEmulationBL _camEmulationBL;
        private readonly NfceFE _fe;


        private readonly UnitAndAxisVM _unitsVM;
        private readonly IFunctionBlockInOutParamter _tempInOuts;
        private readonly ExtendedMotionUiParameterAdapter _feMotion;

        public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts)

          : base(functionBlock)
        {
            _fe = FeRI as NfceFE;
            _tempInOuts = tempInOuts;

            // The second adapter is created only when input point 0 has at least one connected
            // line. Otherwise null is passed to the units view model.
            var tempMotionIn = functionBlock.GetInputPoint(0).ConnectedLines.Count > 0 ? new ExtendedMotionUiParameterAdapter(_fe.InMotion1, _fe.InMotion1, SpeedPositionSync.None) : null;
            // This single adapter pairs MotionUI with InMotion1 and uses UpdateSpeed sync. The
            // units page, the business logic and each report are all given this same instance.
            _feMotion = new ExtendedMotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1, SpeedPositionSync.UpdateSpeed);
            _unitsVM = new UnitAndAxisVM(_feMotion, tempMotionIn, UnitViewMode.SpeedAndPositions);
            _camEmulationBL = new CamEmulationBL(functionBlock, _fe, tempInOuts, _feMotion);

        }

        public override void Dispose()
        {
            // This class owns _unitsVM because CreateUnitsConfigPage hands out that instance
            // rather than building a new one.
            _unitsVM.Dispose();
            base.Dispose();
        }

        public IFunctionBlockConfigPage CreateReportPage()
        {
            return new FeReportVM(false, true) { FeReport = new SimpleReport(FunctionBlock, _tempInOuts, _feMotion, true) };
        }
        public IFunctionBlockConfigPage CreateUnitsConfigPage()
        {
            return _unitsVM;
        }
        public IFunctionBlockConfigPage CreateUpstrokeAndTopConfigPage()
        {
            // The footer receives the same business-logic object as the view model, so both read
            // the same state.
            var vm = new UpstrokeAndTopVM(_camEmulationBL) { FooterProvider = new UpstrokeAndTopFooter(FunctionBlock, _tempInOuts, _fe, _camEmulationBL) };
            vm.OnBuiltUp(string.Empty);
            return vm;
        }

        public IFunctionBlockConfigPage CreateOverrunStatusConfigPage()
        {
            var vm = new OverrunMonitoringVM(_camEmulationBL);
            vm.OnBuiltUp(string.Empty);
            return vm;
        }
    }

}
