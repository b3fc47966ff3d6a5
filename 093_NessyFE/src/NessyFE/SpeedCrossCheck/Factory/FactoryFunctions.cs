/*
 * Builds the configuration pages for a speed cross-check element and ties them to a single
 * business-logic object, units view model and set of motion adapters that the constructor creates
 * once. Each page factory method hands out views that hold references to these same instances, so
 * a value changed on one page is visible to the other pages and their footers. The easy-app
 * helpers and the buffered motion adapter exist only in Application config mode; in other modes
 * they stay null and the pages receive null. Dispose releases everything the constructor created,
 * using null-conditional calls for the optional parts.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.BL.EasyApp;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.PlausiChecks;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Common.Views;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

using NessyFE.SpeedCrossCheck.BL.V1;
using NessyFE.SpeedCrossCheck.BL.V1.EasyApp;
using NessyFE.SpeedCrossCheck.FooterData;
using NessyFE.SpeedCrossCheck.Report;
using NessyFE.SpeedCrossCheck.V1;
using NessyFE.SpeedCrossCheck.ViewModels;

namespace NessyFE.SpeedCrossCheck.Factory
{
    internal class FactoryFunctions : BaseFactoryFunctions
    {
        #region private member

        /// <summary>
        /// Set by an `as` cast of FeRI, so it is null when FeRI is not an SccFE; the constructor
        /// dereferences it straight away.
        /// </summary>
        private readonly SccFE _fe;
        private readonly IFunctionBlock _functionElement;
        private readonly IFunctionBlockInOutParamter _tempInOuts;
        private readonly SpeedCrossCheckBL _sccBL;
        private readonly UnitVM _unitsVM;
        private readonly MotionUiParameterAdapter _referenceMotion;
        private readonly MotionUiParameterAdapter _bufferedMotion;
        private readonly MotionUiParameterAdapter _feMotion;
        private readonly SccEaSpeedCompareMode _eaSpeedCompareMode;
        private readonly SccEaToleranceLimits _eaToleranceLimits;
        private readonly SccEaMotionIn2Advanced _eaMotionIn2Advanced;
        private readonly SccEaSpeedOutputMode _eaSpeedOutputMode;
        private readonly SccEaAdditionalInputs _eaAdditionalInputs;
        #endregion private member

        public FactoryFunctions(IFunctionBlock functionElement, IFunctionBlockInOutParamter tempInOuts) : base(functionElement)
        {
            _fe = FeRI as SccFE;
            _functionElement = functionElement;
            _tempInOuts = tempInOuts;

            _sccBL = new SpeedCrossCheckBL(_fe, tempInOuts);
            // The reference adapter exists only when input point 0 has at least one connected
            // line; otherwise UnitVM is given null as its reference motion.
            _referenceMotion = (_functionElement.GetInputPoint(0).ConnectedLines.Count > 0)
                               ? new MotionUiParameterAdapter(_fe.InMotion1, _fe.InMotion1, SpeedPositionSync.UpdateSpeed)
                               : null;

            // In Application mode, pairs the buffered values of MotionUI and InMotion1 so the
            // units view can work with buffered data alongside the live values.
            _bufferedMotion = (FeConfigSettings.FeConfigMode == FeConfigMode.Application)
                              ? new MotionUiParameterAdapter(_fe.MotionUI.BufferedValue, _fe.InMotion1.BufferedValue, SpeedPositionSync.UpdateSpeed)
                              : null;
            // Always created, unlike the other two adapters: it pairs the editable MotionUI with
            // InMotion1. Dispose therefore always has something to release here.
            _feMotion = new MotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1, SpeedPositionSync.UpdateSpeed);
            // The lock callbacks let the units view read and write the per-unit lock flags on
            // MotionUI without holding a reference to _fe.
            _unitsVM = new UnitVM(_feMotion, _referenceMotion, UnitViewMode.SpeedAndPositions, true, _bufferedMotion, SetLockCall, GetLockCall);
            // Initialised here, once, because CreateUnitsPage returns this instance directly and
            // does no setup of its own.
            _unitsVM.OnBuiltUp(string.Empty);

            // All five easy-app helpers share the same mode test, so they are either all created
            // or all null.
            _eaSpeedCompareMode = (FeConfigSettings.FeConfigMode == FeConfigMode.Application) ? new SccEaSpeedCompareMode(_fe) : null;
            _eaToleranceLimits = (FeConfigSettings.FeConfigMode == FeConfigMode.Application) ? new SccEaToleranceLimits(_fe, _tempInOuts) : null;
            _eaMotionIn2Advanced = (FeConfigSettings.FeConfigMode == FeConfigMode.Application) ? new SccEaMotionIn2Advanced(_fe) : null;
            _eaSpeedOutputMode = (FeConfigSettings.FeConfigMode == FeConfigMode.Application) ? new SccEaSpeedOutputMode(_fe) : null;
            _eaAdditionalInputs = (FeConfigSettings.FeConfigMode == FeConfigMode.Application) ? new SccEaAdditionalInputs(_fe, _tempInOuts) : null;
        }

        /// <summary>
        /// The base is disposed first, then every owned object; _sccBL, _unitsVM and _feMotion are
        /// always non-null, while the rest may be null outside Application mode or without a
        /// connected input.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            _sccBL.Dispose();
            _unitsVM.Dispose();
            _referenceMotion?.Dispose();
            _bufferedMotion?.Dispose();
            _feMotion?.Dispose();
            _eaSpeedCompareMode?.Dispose();
            _eaToleranceLimits?.Dispose();
            _eaMotionIn2Advanced?.Dispose();
            _eaSpeedOutputMode?.Dispose();
            _eaAdditionalInputs?.Dispose();
        }

        /// <summary>
        /// Maps the callback type to the MotionUI unit whose lock flag is queried: Speed checks
        /// SpeedUnit and Position checks PositionUnit. Any other type reports unlocked.
        /// </summary>
        private bool GetLockCall(MotionCallbackType valueType)
        {
            if (valueType == MotionCallbackType.Speed)
            {
                return _fe.UIParameterLockFlags.IsLocked(_fe.MotionUI, _fe.MotionUI.SpeedUnit);
            }

            if (valueType == MotionCallbackType.Position)
            {
                return _fe.UIParameterLockFlags.IsLocked(_fe.MotionUI, _fe.MotionUI.PositionUnit);
            }

            return false;
        }

        /// <summary>
        /// Mirror of GetLockCall. Any callback type other than Speed or Position is ignored, and no
        /// flag is changed.
        /// </summary>
        private void SetLockCall(MotionCallbackType valueType, bool lockValue)
        {
            if (valueType == MotionCallbackType.Speed)
            {
                _fe.UIParameterLockFlags.SetLocked(_fe.MotionUI, _fe.MotionUI.SpeedUnit, lockValue);
            }
            else if (valueType == MotionCallbackType.Position)
            {
                _fe.UIParameterLockFlags.SetLocked(_fe.MotionUI, _fe.MotionUI.PositionUnit, lockValue);
            }
        }

        /// <summary>
        /// This ToleranceLimitsFooter is a separate instance from the one built for the tolerance
        /// limits page. The FooterProvider in the initializer is assigned after the constructor has
        /// run with the other footers.
        /// </summary>
        public IFunctionBlockConfigPage CreateMocSpeedCrossCheckSummaryPage()
        {
            return new SccSummaryVM(_unitsVM.FooterProvider,
                                    new ErrorResettingFooter(_tempInOuts),
                                    new CompareModeFooter(_sccBL, _functionElement.FunctionBlockInOutputs),
                                    new MotionIn2AdvanceFooter(_sccBL, _functionElement.FunctionBlockInOutputs),
                                    new SpeedOutputModeFooter(_sccBL, _functionElement.FunctionBlockInOutputs),
                                    new ToleranceLimitsFooter(_sccBL, _tempInOuts, _fe),
                                    _unitsVM)
                   {
                           SpeedCrossCheckBL = _sccBL,
                           FooterProvider = new OverviewFooter(_fe, _functionElement)
                   };
        }

        public IFunctionBlockConfigPage CreateMocSpeedCrossCheckSpeedCompareModePage()
        {
            // Outside Application mode SccEasyApp is set to null.
            return new SccSpeedCompareModeVM(_sccBL) { SccEasyApp = _eaSpeedCompareMode };
        }

        public IFunctionBlockConfigPage CreateMocSpeedCrossCheckToleranceLimitsPage()
        {
            return new SccToleranceLimitsVM(_sccBL)
                   {
                           FooterProvider = new ToleranceLimitsFooter(_sccBL, _tempInOuts, _fe),
                           EaToleranceLimits = _eaToleranceLimits
                   };
        }

        /// <summary>
        /// This is the only page factory that calls OnBuiltUp on its page before returning it.
        /// </summary>
        public IFunctionBlockConfigPage CreateMocSpeedCrossCheckMotionIn2AdvancedPage()
        {
            var page = new SccMotionIn2AdvancedVM(_sccBL) { EaMotionIn2Advanced = _eaMotionIn2Advanced };
            page.OnBuiltUp(string.Empty);
            return page;
        }

        public IFunctionBlockConfigPage CreateMocSpeedCrossCheckSpeedOutputMotionPage()
        {
            return new SccSpeedOutputModeVM
                   {
                           SpeedCrossCheckBL = _sccBL,
                           EaSpeedOutputMode = _eaSpeedOutputMode
                   };
        }

        public IFunctionBlockConfigPage CreateMocSpeedCrossCheckAdditionalInpusViewPage()
        {
            return new SccAdditionalInputs
                   {
                           SpeedCrossCheckBL = _sccBL,
                           EaAdditionalInputs = _eaAdditionalInputs
                   };
        }

        public IFunctionBlockConfigPage CreateMocSpeedCrossCheckInfoPage()
        {
            // Holds no reference to the shared state, so a fresh instance is returned on every
            // call.
            return new FeInfoVM();
        }

        public IFunctionBlockConfigPage CreateReportPage()
        {
            // FunctionBlock comes from the base class; the report reads the same temporary in/out
            // parameters as the pages.
            return new FeReportVM(false, false)
                   {
                           FeReport = new SccSimpleReport(FunctionBlock, _tempInOuts, true)
                   };
        }

        public IFunctionBlockConfigPage CreateUnitsPage()
        {
            // Returns the same instance on every call, so all callers share its state. It is
            // disposed by this class, not by the caller.
            return _unitsVM;
        }
    }
}
