/*
 * Builds the configuration pages for a speed and direction monitor function block from one shared
 * set of logic objects. The constructor casts the base class's FeRI to SdmFE and creates the speed
 * monitor, standstill, speed limit transition and in/out logic once, along with the motion
 * adapters and a units view model. In EasyApp mode it also creates the Ea blocks; in any other
 * mode they stay null. Each Create method wires these same instances into a new view model, so all
 * pages read and change shared state through them. Dispose releases them all and skips any left
 * null.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.FE;
using NessyFE.SpeedAndPositionMonitorCommon;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using NessyFE.SpeedAndPositionMonitorCommon.BL.EasyApp;
using NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV1;
using NessyFE.SpeedAndPositionMonitorCommon.FooterData;
using NessyFE.SpeedAndPositionMonitorCommon.ViewModels;
using NessyFE.SpeedDirMon.Report;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;

namespace NessyFE.SpeedDirMon.Factory
{
  class FactoryFunctions : BaseFactoryFunctions
  {
    private readonly IFunctionBlock _functionBlock;
    private readonly SdmFE _fe;
    private readonly SpeedMonitorBL _monitorBL;
    private readonly StandstillMonitorBL _standstillBL;
    private readonly SpeedLimitTransitions _speedLimitTransitionsBL;
    private readonly IInOutBL _inOutBL;
    private readonly UnitVM _unitsVM;
    private readonly IFunctionBlockInOutParamter _tempInOuts;

    //EasyApp function blocks
    private readonly SdmEaStandstillMonitor _eaStandstillMonitor;
    private readonly SdmEaMaxSpeed _eaMaxSpeed;
    private readonly SdmEaReducedSpeeds _eaReducedSpeeds;
    private readonly SdmEaSpeedLimits _sdmEaSpeedLimits;
    private readonly SdmEaDirectionMonitoring _eaDirectionMonitoring;

    private readonly Dorreren.FE.Common.BL.MotionUiParameterAdapter _feMotion;
    private readonly Dorreren.FE.Common.BL.MotionUiParameterAdapter _referenceMotion;
    private readonly Dorreren.FE.Common.BL.MotionUiParameterAdapter _bufferedMotion;

    public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts)
      : base(functionBlock)
    {
      _functionBlock = functionBlock;
      // The `as` cast gives null both when FeRI is null and when it is some other type, so the
      // check below covers both cases.
      _fe = FeRI as SdmFE;
      _tempInOuts = tempInOuts;
      if (_fe == null) throw new ArgumentNullException(@"Fe Ri in Factory functions is not an speed dir mon ri!");
      _monitorBL = new SpeedMonitorBL(_fe);
      _standstillBL = new StandstillMonitorBL(_fe);
      _speedLimitTransitionsBL = new SpeedLimitTransitions(_fe);
      // Typed as the interface, but always created here as InOutBL, which lets Dispose release it.
      _inOutBL = new InOutBL(tempInOuts);

      // A reference motion adapter exists only when input point 0 has at least one connected line.
      // Otherwise it is null, and UnitVM receives null for it.
      _referenceMotion = functionBlock.GetInputPoint(0).ConnectedLines.Count > 0 ? new Dorreren.FE.Common.BL.MotionUiParameterAdapter(_fe.InMotion1, _fe.InMotion1,Dorreren.FE.Common.BL.SpeedPositionSync.None) : null;
      // Pairs the buffered UI motion with the buffered input motion. This is created only in
      // EasyApp mode.
      _bufferedMotion = FeConfigSettings.FeConfigMode == FeConfigMode.EasyAppMode
        ? new Dorreren.FE.Common.BL.MotionUiParameterAdapter(_fe.MotionUI.BufferedValue, _fe.InMotion1.BufferedValue, Dorreren.FE.Common.BL.SpeedPositionSync.None)
        : null;

      _feMotion = new Dorreren.FE.Common.BL.MotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1, Dorreren.FE.Common.BL.SpeedPositionSync.None);

      // UnitVM gets the two lock callbacks so that it reads and writes the SdmFE lock flags for
      // the speed and position units without holding the flags itself.
      _unitsVM =
        new UnitVM(
          _feMotion,
          _referenceMotion,Dorreren.FE.Common.BL.UnitViewMode.OnlyPositions, true, _bufferedMotion,SetLockCall, GetLockCall);

      // Outside EasyApp mode every Ea block is null, and the pages below are handed that null.
      _eaStandstillMonitor = FeConfigSettings.FeConfigMode == FeConfigMode.EasyAppMode ? new SdmEaStandstillMonitor(_fe, _tempInOuts) : null;
      _eaMaxSpeed = FeConfigSettings.FeConfigMode == FeConfigMode.EasyAppMode ? new SdmEaMaxSpeed(_fe) : null;
      _eaReducedSpeeds = FeConfigSettings.FeConfigMode == FeConfigMode.EasyAppMode ? new SdmEaReducedSpeeds(_fe, _tempInOuts) : null;
      // The speed limits block shares the same transitions instance that the speed limits page and
      // its footer use.
      _sdmEaSpeedLimits = FeConfigSettings.FeConfigMode == FeConfigMode.EasyAppMode ? new SdmEaSpeedLimits(_fe, _speedLimitTransitionsBL) : null;
      _eaDirectionMonitoring = FeConfigSettings.FeConfigMode == FeConfigMode.EasyAppMode ? new SdmEaDirectionMonitoring(_fe, _tempInOuts) : null;
    }

    public override void Dispose()
    {
      base.Dispose();
      _monitorBL.Dispose();
      _standstillBL.Dispose();
      _speedLimitTransitionsBL.Dispose();
      _unitsVM.Dispose();
      // The interface itself has no Dispose, so the field is checked for the concrete type first.
      if (_inOutBL is InOutBL) (_inOutBL as InOutBL).Dispose();
      if (_referenceMotion != null) _referenceMotion.Dispose();
      if (_bufferedMotion != null) _bufferedMotion.Dispose();
      if(_feMotion != null) _feMotion.Dispose();

      if (_eaStandstillMonitor != null)_eaStandstillMonitor.Dispose();
      if (_eaMaxSpeed != null)_eaMaxSpeed.Dispose();
      if (_eaReducedSpeeds != null)_eaReducedSpeeds.Dispose();
      if (_sdmEaSpeedLimits != null)_sdmEaSpeedLimits.Dispose();
      if(_eaDirectionMonitoring != null)_eaDirectionMonitoring.Dispose();
    }

    /// <summary>
    /// Maps the callback type to a MotionUI unit: Speed checks SpeedUnit and Position checks
    /// PositionUnit. Any other type is reported as unlocked.
    /// </summary>
    private bool GetLockCall(Dorreren.FE.Common.EasyApps.MotionCallbackType valueType)
    {
      if (valueType == Dorreren.FE.Common.EasyApps.MotionCallbackType.Speed)
      {
        return _fe.UIParameterLockFlags.IsLocked(_fe.MotionUI, _fe.MotionUI.SpeedUnit);
      }
      else if (valueType == Dorreren.FE.Common.EasyApps.MotionCallbackType.Position)
      {
        return _fe.UIParameterLockFlags.IsLocked(_fe.MotionUI, _fe.MotionUI.PositionUnit);
      }

      return false;
    }

    /// <summary>
    /// Mirrors GetLockCall for writing. Speed sets the SpeedUnit flag and Position sets the
    /// PositionUnit flag. Any other type changes nothing.
    /// </summary>
    private void SetLockCall(Dorreren.FE.Common.EasyApps.MotionCallbackType valueType, bool lockValue)
    {
      if (valueType == Dorreren.FE.Common.EasyApps.MotionCallbackType.Speed)
      {
        _fe.UIParameterLockFlags.SetLocked(_fe.MotionUI, _fe.MotionUI.SpeedUnit, lockValue);
      }
      else if (valueType == Dorreren.FE.Common.EasyApps.MotionCallbackType.Position)
      {
        _fe.UIParameterLockFlags.SetLocked(_fe.MotionUI, _fe.MotionUI.PositionUnit, lockValue);
      }
    }

    /// <summary>
    /// The footer and EaStandstillMonitor are assigned before OnBuiltUp, so the page has all its
    /// dependencies when it is built up.
    /// </summary>
    public IFunctionBlockConfigPage CreateMocStandstillMonitorPage()
    {
      var result = new StandstillMonitorVM()
      {
        SpeedMonitorBL = _monitorBL,
        StandstillMonitorBL = _standstillBL,
        InOutBl = _inOutBL
      };

      result.FooterProvider = new StandstillFooter(_fe, _standstillBL, _monitorBL, _inOutBL);
      result.EaStandstillMonitor =  _eaStandstillMonitor;
      result.OnBuiltUp(string.Empty);
      return result;
    }

    /// <summary>
    /// Each call builds fresh footers, but they wrap the shared logic instances. The units footer
    /// comes from the single UnitVM rather than a new one.
    /// </summary>
    public IFunctionBlockConfigPage CreateMocSpeedDirMonSummaryPage()
    {
      return new SpeedMonitorSummaryVM(_unitsVM.FooterProvider, new MaxSpeedFooter(_monitorBL),
        new StandstillFooter(_fe, _standstillBL, _monitorBL, _inOutBL),
        new SpeedLimitsFooter(_monitorBL, _inOutBL),
        new SpeedLimitTransistionsFooter(_speedLimitTransitionsBL, _inOutBL),
        new DirectionMonitoringFooter(_inOutBL),
        _unitsVM)
      { 
        SpeedMonitorBL = _monitorBL,
        StandstillMonitorBL = _standstillBL,
        SpeedLimitTransitions = _speedLimitTransitionsBL
      };
    }

    /// <summary>
    /// Returns the one UnitVM made in the constructor every time, and Dispose in this class
    /// releases it.
    /// </summary>
    public IFunctionBlockConfigPage CreateUnitsPage()
    {
      return _unitsVM;
    }

    /// <summary>
    /// The footer reads the same SpeedMonitorBL as the page. This keeps both in step when a value
    /// changes.
    /// </summary>
    public IFunctionBlockConfigPage CreateMaxSpeedPage()
    {
      var result = new MaxSpeedVM()
      {
        SpeedMonitorBL = _monitorBL
      };
      result.FooterProvider = new MaxSpeedFooter(_monitorBL);
      result.EaMaxSpeed = _eaMaxSpeed;
      return result;
    }

    /// <summary>
    /// The page and its footer share _monitorBL and _inOutBL, the same pair that the summary page's
    /// SpeedLimitsFooter uses.
    /// </summary>
    public IFunctionBlockConfigPage CreateReducedSpeedsPage()
    {
      var result = new ReducedSpeedsVM()
      {
        SpeedMonitorBL = _monitorBL,
        StandstillMonitorBL = _standstillBL,
        InOutBl = _inOutBL
      };
      result.FooterProvider = new SpeedLimitsFooter(_monitorBL, _inOutBL);
      result.EaReducedSpeeds = _eaReducedSpeeds;
      return result;
    }

    /// <summary>
    /// Only the transitions logic is given to this page. Its footer also gets _inOutBL.
    /// </summary>
    public IFunctionBlockConfigPage CreateSpeedLimitsPage()
    {
      var result = new SpeedLimitVM()
      {
        SpeedLimitTransitions = _speedLimitTransitionsBL
      };

      result.FooterProvider = new SpeedLimitTransistionsFooter(_speedLimitTransitionsBL, _inOutBL);
      result.SdmEaSpeedLimits = _sdmEaSpeedLimits;
      result.OnBuiltUp(string.Empty);
      return result;
    }
    /// <summary>
    /// The EaDirectionMonitoring block is set in the initializer along with BL and InOutBL, before
    /// OnBuiltUp runs.
    /// </summary>
    public IFunctionBlockConfigPage CreateDirectionMonitorPage()
    {
      var result = new DirectionMonitoringVM(SdmResourcePackage.Resources)
      {
        BL = _monitorBL,
        InOutBL = _inOutBL,
        EaDirectionMonitoring = _eaDirectionMonitoring
      };
      result.OnBuiltUp(string.Empty);
      return result;
    }
    /// <summary>
    /// The report wraps the base class's FunctionBlock instead of the logic objects, so it does not
    /// share their state.
    /// </summary>
    public IFunctionBlockConfigPage CreateReportPage()
    {
      return new FeReportVM(false,false) { FeReport = new SdmSimpleReport(FunctionBlock, true) };
    }
  }
}
