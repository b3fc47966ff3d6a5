/*
 * Builds the configuration pages for the second speed cross-check variant. The constructor creates
 * a business-logic object, an input business-logic object, motion adapters for up to two inputs
 * and a units-and-axis view model, and the page factory methods hand these shared instances to the
 * views they create. Only the speed compare mode easy-app helper depends on the config mode, and
 * it stays null outside Application mode.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.PlausiChecks;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

using NessyFE.SpeedCrossCheck.BL.V2;
using NessyFE.SpeedCrossCheck.BL.V2.EasyApp;
using NessyFE.SpeedCrossCheck.FooterData;
using NessyFE.SpeedCrossCheck.Report;
using NessyFE.SpeedCrossCheckV2;
using NessyFE.SpeedCrossCheck.ViewModels;

namespace NessyFE.SpeedCrossCheck.Factory
{
    internal class FactoryFunctionsV2 : BaseFactoryFunctions
    {
        #region Private Members

        private readonly Nfsccv2FE _fe;
        private readonly IFunctionBlock _functionElement;

        private readonly IFunctionBlockInOutParamter _tempInOuts;

        private readonly SpeedCrossCheckV2BL _sccBL;
        private readonly UnitAndAxisVM _unitsVM;
        private readonly ExtendedMotionUiParameterAdapter _inMotion1;
        private readonly ExtendedMotionUiParameterAdapter _inMotion2;
        private readonly ExtendedMotionUiParameterAdapter _feMotion;

        private readonly Nfsccv2EaSpeedCompareMode _eaSpeedCompareMode;

        private readonly InputBL _inputsBL;

        /// <summary>
        /// Shared by every instance and by both motion inputs. Axis, position factor and speed
        /// factor are checked, while wrap-around offset and period are not.
        /// </summary>
        private static readonly MotionInputCheckFlags CheckFlagsForSpeedCrossCheck = new MotionInputCheckFlags
                                                                                     {
                                                                                             CheckAxis = true,
                                                                                             CheckPosFactor = true,
                                                                                             CheckSpeedFactor = true,
                                                                                             CheckWrapAroundOffset = false,
                                                                                             CheckWrapAroundPeriod = false
                                                                                     };

        #endregion

        public FactoryFunctionsV2(IFunctionBlock functionElement, IFunctionBlockInOutParamter tempInOuts) 
            : base(functionElement)
        {
            // An `as` cast, so it is null when FeRI is not an Nfsccv2FE; the lines below
            // dereference it.
            _fe = FeRI as Nfsccv2FE;
            _functionElement = functionElement;
            _tempInOuts = tempInOuts;

            _sccBL = new SpeedCrossCheckV2BL(_fe, tempInOuts);
            // Each input adapter exists only when its input point (0 or 1) has a connected line;
            // otherwise it is null.
            _inMotion1 = (_functionElement.GetInputPoint(0).ConnectedLines.Count > 0)
                           ? new ExtendedMotionUiParameterAdapter(_fe.InMotion1, _fe.InMotion1, SpeedPositionSync.UpdateSpeed)
                           : null;
            _inMotion2 = (_functionElement.GetInputPoint(1).ConnectedLines.Count > 0)
                           ? new ExtendedMotionUiParameterAdapter(_fe.InMotion2, _fe.InMotion2, SpeedPositionSync.UpdateSpeed)
                           : null;
            
            
            // Pairs MotionUI with InMotion1 only; the second motion input does not feed this
            // adapter.
            _feMotion = new ExtendedMotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1, SpeedPositionSync.UpdateSpeed);

            // Restricted to AxisType.OnlyRotatory, with the general axis-type warning text taken
            // from the shared resource strings.
            _unitsVM = new UnitAndAxisVM(_feMotion, _inMotion1, UnitViewMode.SpeedAndPositions, AxisType.OnlyRotatory)
                       {
                               TxtWarningAxisType = Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitViewWarningAxisType
                       };

            // Both motion inputs are registered under the names of MotionIn1 and MotionIn2, even
            // when the matching adapter is null because the input is not connected.
            _unitsVM.InitMotionInputs(new UnitMotionInVM(_fe.MotionIn1.Name, _inMotion1, CheckFlagsForSpeedCrossCheck),
                                      new UnitMotionInVM(_fe.MotionIn2.Name, _inMotion2, CheckFlagsForSpeedCrossCheck));

            // Shared by the inhibit error message page and the manual reset page, so both work on
            // the same input state.
            _inputsBL = new InputBL(_fe, tempInOuts);
            _eaSpeedCompareMode = (FeConfigSettings.FeConfigMode == FeConfigMode.Application) ? new Nfsccv2EaSpeedCompareMode(_fe) : null;
        }


        #region Input Values

        internal IFunctionBlockConfigPage CreateInhibitErrorMessagePage()
        {
            // Builds the inhibit error message page on the shared InputBL.
            return new Nfsccv2InhibitErrorMessageVM(_inputsBL);
        }

        #endregion Input Values

        #region Configuration values

        public IFunctionBlockConfigPage CreateMocSpeedCrossCheckSpeedCompareModePage()
        {
            // Outside Application mode the easy-app property is set to null; the footer reads the
            // element's in/outputs.
            return new Nfsccv2SpeedCompareModeVM(_sccBL)
                   {
                           FooterProvider = new CompareModeFooter(_sccBL, _functionElement.FunctionBlockInOutputs),
                           SccEasyApp = _eaSpeedCompareMode
                   };
        }

        public IFunctionBlockConfigPage CreateMocSpeedCrossCheckToleranceLimitsPage()
        {
            // Uses the V2 footer, which receives _fe as an Nfsccv2FE.
            return new Nfsccv2ToleranceLimitsVM(_sccBL) { FooterProvider = new ToleranceLimitsFooterV2(_sccBL, _tempInOuts, _fe) };
        }

        #endregion Configuration values

        public IFunctionBlockConfigPage CreateReportPage()
        {
            // Uses the same report view model as the first variant, but with its second argument
            // set to true instead of false.
            return new FeReportVM(false, true) { FeReport = new Nfsccv2SimpleReport(FunctionBlock, _tempInOuts, true) };
        }

        public IFunctionBlockConfigPage CreateUnitsPage()
        {
            // Returns the same instance on every call, so the units page state is shared.
            return _unitsVM;
        }

        public IFunctionBlockConfigPage CreateManualResetConfigPage()
        {
            // Builds the manual reset page on the shared InputBL.
            return new Nfsccv2ResetVM(_inputsBL);
        }

        public IFunctionBlockConfigPage CreateMocSpeedCrossCheckSpeedOutputMotionPage()
        {
            return new Nfsccv2SpeedOutputModeVM
            {
                    SpeedCrossCheckBL = _sccBL,
                    FooterProvider = new SpeedOutputModeFooter(_sccBL, _functionElement.FunctionBlockInOutputs)
            };
        }

        public IFunctionBlockConfigPage CreateEffectiveCheckPage()
        {
            // Built on the shared business-logic object, with no footer or easy-app helper
            // attached.
            return new Nfsccv2EffectiveCheckVM(_sccBL);
        }
    }
}
