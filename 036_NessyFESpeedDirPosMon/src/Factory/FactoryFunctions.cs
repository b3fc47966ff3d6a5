/*
 * Builds the configuration pages for a function block whose element is an NfsdpmFE. The
 * constructor creates one instance of each business-logic object over the FE and the temporary
 * inputs and outputs, and every page made afterwards is handed those same instances, so a change
 * made through one page is seen by the others. The units view model is also built once in the
 * constructor and returned unchanged by CreateUnitsPage. Most footers and page view models are new
 * on each call. Dispose releases the base, the business-logic objects, the units view model and
 * both motion adapters.
 */
using System;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.BL.EasyApp;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedAndPositionMonitorCommon;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm;
using NessyFE.SpeedAndPositionMonitorCommon.FEs.SdpmV1;
using NessyFE.SpeedAndPositionMonitorCommon.FooterData;
using NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks;
using NessyFE.SpeedAndPositionMonitorCommon.View;
using NessyFE.SpeedAndPositionMonitorCommon.ViewModels;

using NessyFE.SpeedDirPosMon.Report;

using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedDirPosMon.Factory
{

  internal class FactoryFunctions : BaseFactoryFunctions
  {
    /// <summary>
    /// Never null once the constructor returns, because a failed cast throws there.
    /// </summary>
    private readonly NfsdpmFE _nf;

    private readonly ExtendedMotionUiParameterAdapter _feMotion;
    private readonly IInOutBL _inOutBL;
    private readonly PositionsBL _positionsBL;
    private readonly ExtendedMotionUiParameterAdapter _referenceMotion;
    private readonly SpeedLimitTransitions _speedLimitTransitionsBL;
    private readonly SpeedMonitorBL _speedMonitorBL;
    private readonly SpeedPositionMatrixBL _speedPositionMatrixBL;
    private readonly StandstillMonitorBL _standstillBL;
    private readonly UnitAndAxisVM _unitsVM;
    /// <summary>
    /// Kept only to build the report in CreateReportPage; the business-logic objects receive it in
    /// the constructor.
    /// </summary>
    private readonly IFunctionBlockInOutParamter _tempInOuts;

    public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts, SpeedDirPosMonVariant variant) : base(functionBlock)
    {
      _nf = FeRI as NfsdpmFE;
      _tempInOuts = tempInOuts;
      // The FE of the function block must be an NfsdpmFE, otherwise no factory object is created
      // and an ArgumentNullException is thrown.
      if (_nf == null)
        throw new ArgumentNullException("Fe Ri in Factory functions is not an speed dir mon ri!");

      _speedMonitorBL = new SpeedMonitorBL(_nf, tempInOuts);
      _standstillBL = new StandstillMonitorBL(_nf, tempInOuts);
      _positionsBL = new PositionsBL(_nf);
      _speedLimitTransitionsBL = new SpeedLimitTransitions(_nf);
      _speedPositionMatrixBL = new SpeedPositionMatrixBL(_nf, tempInOuts);
      _inOutBL = new InOutBL(tempInOuts, true);

      // Decided once here: when input 0 has no connected line the reference motion is null, and
      // that null is passed on to both the units view model and the motion input view model, so a
      // line connected later is not reflected by this factory.
      _referenceMotion = functionBlock.GetInputPoint(0).ConnectedLines.Count > 0 ? new ExtendedMotionUiParameterAdapter(_nf.InMotion1, _nf.InMotion1, SpeedPositionSync.UpdateBoth) : null;
      // Unlike the reference adapter, this one pairs the FE's own MotionUI with InMotion1 and
      // exists whether input 0 is connected or not.
      _feMotion = new ExtendedMotionUiParameterAdapter(_nf.MotionUI, _nf.InMotion1, SpeedPositionSync.UpdateBoth);
      // Only the TenSpeedLimits variant shows the full unit and axis settings; every other variant
      // shows only the speed units.
      var viewMode = variant == SpeedDirPosMonVariant.TenSpeedLimits ? UnitViewMode.SpeedAndPosAndAbsoluteInfo : UnitViewMode.OnlySpeed;
      _unitsVM = new UnitAndAxisVM(_feMotion, _referenceMotion, viewMode, true);
      _unitsVM.TxtWarningAxisType = SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonUnitsPageWarningAxisType;
      // SafeFormat inserts the title of the position ranges page into the absolute position
      // warning text.
      _unitsVM.TxtWarningAbsolutePositionSettings = StringHelper.SafeFormat(SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonUnitsPageWarningAbsolutePositionSettings, SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPagePositionTitle);
      // The check flags depend on the variant, so the motion input view model checks the same
      // rules for this variant as the plausibility checks do; the speed monitor, which uses no
      // wrap-around, never shows the wrap-around settings.
      var flags = PlausiCheckMotionInputs.GetCheckFlagsForSdpm(variant);
      _unitsVM.InitMotionInputs(new UnitMotionInVM(_nf.Motion.Name, _referenceMotion, flags, variant == SpeedDirPosMonVariant.SpeedMonitor), null);
    }

    /// <summary>
    ///   Method to Create configuration Page for Direction Monitoring
    /// </summary>
    public IFunctionBlockConfigPage CreateDirectionMonitorPage(bool showPositionMonitoring)
    {
      var model = new DirectionMonitoringV2VM(SdpmResourcePackage.Resources)
      {
        BL = _speedMonitorBL,
        InOutBL = _inOutBL,
        ShowPositionMonitoring = showPositionMonitoring
      };

      return model;
    }

    public IFunctionBlockConfigPage CreateManagePosPage_new()
    {
      // The matrix page is the one page given both the speed and position logic together with the
      // FE motion adapter.
      return new SpeedAndPositionMatrixVM(_speedMonitorBL, _positionsBL, _speedPositionMatrixBL, _feMotion);
    }

    public IFunctionBlockConfigPage CreateMaxSpeedPage()
    {
      var page = new MaxSpeedVM
      {
        SpeedMonitorBL = _speedMonitorBL,
        FooterProvider = new MaxSpeedFooter(_speedMonitorBL)
      };

      return page;
    }

    public IFunctionBlockConfigPage CreateMocSpeedDirMonSummaryPage()
    {
      // The units footer comes from the shared units view model, while the other five footers are
      // new objects built over the shared business-logic instances.
      var model = new SpeedMonitorSummaryVM(_unitsVM.FooterProvider,
                                            new MaxSpeedFooter(_speedMonitorBL),
                                            new StandstillFooter(_nf, _standstillBL, _speedMonitorBL, _inOutBL),
                                            new SpeedLimitsFooter(_speedMonitorBL, _inOutBL),
                                            new SpeedLimitTransistionsFooter(_speedLimitTransitionsBL, _inOutBL),
                                            new DirectionMonitoringFooter(_inOutBL))
      {
        SpeedMonitorBL = _speedMonitorBL,
        StandstillMonitorBL = _standstillBL,
        SpeedLimitTransitions = _speedLimitTransitionsBL
      };

      return model;
    }

    public IFunctionBlockConfigPage CreateMocStandstillMonitorPage()
    {
      var page = new StandstillMonitorV2VM
      {
        SpeedMonitorBL = _speedMonitorBL,
        StandstillMonitorBL = _standstillBL,
        InOutBl = _inOutBL,
        FooterProvider = new StandstillFooter(_nf, _standstillBL, _speedMonitorBL, _inOutBL)
      };

      return page;
    }

    public IFunctionBlockConfigPage CreatePositionPage()
    {
      var page = new PositionRangesVM
      {
        PositionsBL = _positionsBL,
        StandstillMonitorBL = _standstillBL,
        SpeedPosMatrixBL = _speedPositionMatrixBL,
        InOutBl = _inOutBL,
        FooterProvider = new PositionRangesFooter(_nf)
      };

      return page;
    }

    public IFunctionBlockConfigPage CreateReportPage(SpeedDirPosMonVariant variant)
    {
      // The report is built from the function block, the temporary inputs and outputs and the
      // variant passed to this call, not one stored by the factory.
      var report = new SdmSimpleReport(FunctionBlock, _tempInOuts, variant, true);
      return new FeReportVM(false, true) { FeReport = report };
    }

    public IFunctionBlockConfigPage CreateSpeedLimitsPage()
    {
      var page = new SpeedLimitV2VM
      {
        SpeedLimitTransitions = _speedLimitTransitionsBL,
        FooterProvider = new SpeedLimitTransistionsFooter(_speedLimitTransitionsBL, _inOutBL)
      };

      return page;
    }

    public IFunctionBlockConfigPage CreateSpeedRangesPage()
    {
      var page = new SpeedRangesVM
      {
        SpeedLimitTransitions = _speedLimitTransitionsBL,
        SpeedMonitorBL = _speedMonitorBL,
        StandstillMonitorBL = _standstillBL,
        SpeedPosMatrixBL = _speedPositionMatrixBL,
        InOutBl = _inOutBL,
        FooterProvider = new SpeedLimitsFooter(_speedMonitorBL, _inOutBL)
      };

      return page;
    }

    /// <summary>
    ///   Method to Create configuration Page for Units
    /// </summary>
    public IFunctionBlockConfigPage CreateUnitsPage()
    {
      // Returns the same instance on every call, so its state lasts for the whole life of this
      // factory.
      return _unitsVM;
    }

    /// <summary>
    /// The base is released first, then the business-logic objects and the units view model, and
    /// the motion adapters last; the in/out logic is disposed only when it is an InOutBL.
    /// </summary>
    public override void Dispose()
    {
      base.Dispose();
      _speedMonitorBL.Dispose();
      _standstillBL.Dispose();
      _speedLimitTransitionsBL.Dispose();
      _unitsVM.Dispose();
      (_inOutBL as InOutBL)?.Dispose();
      _referenceMotion?.Dispose();
      _feMotion?.Dispose();
    }
  }
}
