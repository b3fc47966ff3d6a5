/*
 * Builds the configuration pages of one cam-shift function block around objects created once in
 * the constructor: a single motion adapter, a units page and a business-logic object. The units
 * page is that same instance on every call, while the report and offset pages are built anew on
 * each call but share the adapter and, for the offset page, the business logic. Dispose releases
 * the units page before the adapter it was built from, then the base.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;
using NessyFE.CamShift.BL;
using NessyFE.CamShift.Report;
using NessyFE.CamShift.FooterData;
using NessyFE.CamShift.ViewModel;

namespace NessyFE.CamShift.Factory
{
    class FactoryFunctions : BaseFactoryFunctions
    {

        private readonly NfcsFE _fe;
        private readonly UnitAndAxisVM _unitsVM;
        private readonly IFunctionBlockInOutParamter _tempInOuts;
        private readonly ExtendedMotionUiParameterAdapter _feMotion;
        private readonly CamShiftBL _bl;

        public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts) : base(functionBlock)
        {
            // The lines below dereference _fe, so FeRI must be an NfcsFE or construction fails
            // with a null reference.
            _fe = FeRI as NfcsFE;
            _tempInOuts = tempInOuts;

            // A second adapter exists only while input point 0 has a connected line; otherwise the
            // units page receives null for it.
            var adapterMotion1 = functionBlock.GetInputPoint(0).ConnectedLines.Count > 0
                                            ? new ExtendedMotionUiParameterAdapter(_fe.InMotion1, _fe.InMotion1, SpeedPositionSync.None)
                                            : null;

            _feMotion = new ExtendedMotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1, SpeedPositionSync.UpdatePosition);
            _unitsVM = new UnitAndAxisVM(_feMotion, adapterMotion1, UnitViewMode.SpeedAndPositions);
            _bl = new CamShiftBL(functionBlock, _fe, tempInOuts, _feMotion);


        }


        /// <summary>
        /// The units page and the shared motion adapter are disposed here, since the pages only
        /// borrow the adapter.
        /// </summary>
        public override void Dispose()
        {
            _unitsVM.Dispose();
            _feMotion.Dispose();
            base.Dispose();
        }

        public IFunctionBlockConfigPage CreateUnitsConfigPage()
        {
            // The same instance is returned on every call, and Dispose releases it.
            return _unitsVM;
        }

        public IFunctionBlockConfigPage CreateReportPage()
        {
           var reportVM =  new FeReportVM()
            {
               FeReport = new SimpleReport(FunctionBlock, _tempInOuts, _feMotion, true),
           };

            return reportVM;
        }

        public IFunctionBlockConfigPage CreateOffsetConfigPage()
        {
            var vm = new OffsetVM(_bl)
            {
                FooterProvider = new OffsetFooter(FunctionBlock, _tempInOuts, _fe, _bl, _feMotion)
            };
            // OnBuiltUp runs only after the footer provider is set, so the page has its footer
            // before it is built up.
            vm.OnBuiltUp(string.Empty);
           
            return vm;
        }

    }
}
