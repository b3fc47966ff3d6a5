/*
 * Builds the configuration pages for a position cross-check function block, all backed by one
 * shared set of logic objects. The constructor casts the base's FeRI to NFpccFE and wraps its
 * motion parameters in adapters. It then hands the same element, adapters and tempInOuts to each
 * logic object, so pages created later all edit the same state. Most Create methods return a new
 * view model on each call, but CreateUnitsConfigPage returns the single unit view model built in
 * the constructor.
 */
using NessyFE.PositionCrossCheck.BL;
using NessyFE.PositionCrossCheck.FooterData;
using NessyFE.PositionCrossCheck.ViewModel;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Factory;
using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.ViewModels;

namespace NessyFE.PositionCrossCheck.Factory
{
    internal class FactoryFunctions : BaseFactoryFunctions
    {
        #region Fields

        private readonly CheckModeBL _checkModeBL;
        private readonly CheckModeFooter _checkModeFooter;
        private readonly ErrorMessagesBL _errorMessagesBL;
        private readonly NFpccFE _fe;
        private readonly ExtendedMotionUiParameterAdapter _feMotion;
        private readonly ExtendedMotionUiParameterAdapter _inMotion1;
        private readonly ExtendedMotionUiParameterAdapter _inMotion2;
        private readonly PositionTolerancesBL _positionTolerancesBL;
        private readonly RelativePosSettingsBL _relativePosSettings;
        private readonly ResetBL _resetBL;
        private readonly PosCrossCheckUnitAndAxisVM _unitsVM;
        #endregion

        public FactoryFunctions(Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlock functionBlock, Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockInOutParamter tempInOuts) : base (functionBlock)
        {
            // FeRI must be an NFpccFE, because the lines below dereference _fe without a null
            // check.
            _fe = FeRI as NFpccFE;

            // An input adapter is created only when input point 0 or 1 has at least one connected
            // line; otherwise the field stays null.
            _inMotion1 = functionBlock.GetInputPoint(0).ConnectedLines.Count > 0 ? new ExtendedMotionUiParameterAdapter(_fe.InMotion1, _fe.InMotion1) : null;
            _inMotion2 = functionBlock.GetInputPoint(1).ConnectedLines.Count > 0 ? new ExtendedMotionUiParameterAdapter(_fe.InMotion2, _fe.InMotion2) : null;

            // This adapter pairs the element's MotionUI with InMotion1 and is shared by the
            // check-mode, tolerance and unit logic.
            _feMotion = new ExtendedMotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1);

            _checkModeBL = new CheckModeBL(_fe, _feMotion, tempInOuts);
            _checkModeFooter = new CheckModeFooter(_fe, functionBlock);
            _positionTolerancesBL = new PositionTolerancesBL(_fe, _feMotion, tempInOuts);
            _resetBL = new ResetBL(_fe, tempInOuts);
            _errorMessagesBL = new ErrorMessagesBL(_fe, tempInOuts);
            _relativePosSettings = new RelativePosSettingsBL(_fe);
            _unitsVM = new PosCrossCheckUnitAndAxisVM(_fe, _feMotion, _inMotion1);
            _unitsVM.TxtWarningAxisType = Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitViewWarningAxisType;
            // Each motion input gets an entry here even when its adapter is null, because that
            // input is unconnected.
            _unitsVM.InitMotionInputs(
                    new UnitMotionInVM(_fe.MotionIn1.Name, _inMotion1),
                    new UnitMotionInVM(_fe.MotionIn2.Name, _inMotion2));
        }

        public override void Dispose()
        {
            _unitsVM.Dispose();
            _checkModeBL.Dispose();
            _checkModeFooter.Dispose();
            _resetBL.Dispose();
            _relativePosSettings.Dispose();
            _positionTolerancesBL.Dispose();

            // These null checks are needed because unconnected inputs never received an adapter.
            if (_inMotion1 != null)
            {
                _inMotion1.Dispose();
            }

            if (_inMotion2 != null)
            {
                _inMotion2.Dispose();
            }

            if (_feMotion != null)
            {
                _feMotion.Dispose();
            }

            base.Dispose();
        }

        public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreateCheckModeConfigPage()
        {
            // The footer comes from the constructor, so every check-mode page created here shares
            // that one instance.
            return new CheckModeVM(_checkModeBL)
            {
                FooterProvider = _checkModeFooter
            };
        }

        public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreateErrorMessagesConfigPage()
        {
            return new ErrorMessagesVM(_errorMessagesBL);
        }

        public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreateManualResetConfigPage()
        {
            return new ResetVM(_resetBL);
        }

        public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreatePositionTolerancesConfigPage()
        {
            // Unlike the check-mode footer, a new tolerances footer is built on each call, but it
            // wraps the shared tolerances logic.
            return new PositionTolerancesVM(_positionTolerancesBL)
            {
                FooterProvider = new PositionTolerancesFooter(_fe, _positionTolerancesBL)
            };
        }

        public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreateRelativePosSettingsConfigPage()
        {
            return new RelativePosSettingsVM(_relativePosSettings);
        }

        public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreateReportPage()
        {
            return new FeReportVM(false, true)
            {
                FeReport = new Report.PccReport(FunctionBlock, true)
            };
        }

        /// <summary>
        /// This returns the same instance on every call, and Dispose releases it, so a page
        /// obtained here must not be used after Dispose.
        /// </summary>
        public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreateUnitsConfigPage()
        {
            return _unitsVM;
        }
    }
}
