/*
 * Backs the version 2 standstill monitor page. Its values come from three injected business-logic
 * services and are exposed as IUIData for binding. When an easy-app monitor is assigned, the page
 * also exposes that monitor's five UiExtenderData items and wraps them in a
 * UiExtenderDataInterpreter tied to ChangeEasyAppState. Dispose releases the interpreter, the
 * easy-app monitor and the footer provider.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels
{
  using System.Windows.Media;
  
  using Microsoft.Practices.CompositeUI;

  using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
  using Dorreren.FE.Common;
  using Dorreren.FE.Common.EasyApps;
  using Dorreren.FE.Common.ViewModels;
  
  using lib.ResourceManagement.WpfExtensions;
  using lib.WpfExtensions.Core.Data;
  
  using NessyFE.SpeedAndPositionMonitorCommon.BL;
  using NessyFE.SpeedAndPositionMonitorCommon.BL.EasyApp;
  using NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV2;
  using NessyFE.SpeedAndPositionMonitorCommon.Parameters;
  using NessyFE.SpeedAndPositionMonitorCommon.View;
  
  public class StandstillMonitorV2VM : BaseFePageViewModel<StandstillMonitorV2View>
  {
    /// <summary>
    /// Null until a monitor is assigned. Whether it is set is what puts the page into easy-app
    /// mode.
    /// </summary>
    private SdmEaStandstillMonitor _eaStandstillMonitor;
    private UiExtenderDataInterpreter _eaParamInterpreter;

    public StandstillMonitorV2VM()
    : base(SdmResourcePackage.Resources)
    {
    }

    [ServiceDependency]
    public IInOutBL InOutBl { get; set; }

    [ServiceDependency]
    public IStandstillMonitorBL StandstillMonitorBL { get; set; }

    [ServiceDependency]
    public ISpeedMonitorBL SpeedMonitorBL { get; set; }

    public SdmEaStandstillMonitor EaStandstillMonitor
    {
      get { return _eaStandstillMonitor; }
      set
      {
        // The field is stored before the interpreter is built because the five EasyApp properties
        // passed to it read this field. In the reverse order they would hand over the previous
        // monitor's data, or null on the first assignment.
        _eaStandstillMonitor = value;
        if (value != null)
        {
          _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState, EasyAppStandStillAcceptanceTime, EasyAppStandStillActrivated, EasyAppStandStillPosWindow, EasyAppStandStillSpeed, EasyAppStandstillAckEnable);
        }
      }
    }

    /// <summary>
    /// These getters use the injected services without null checks, so reading them before
    /// injection throws a NullReferenceException.
    /// </summary>
    public IUIData StandStillSpeedValue => SpeedMonitorBL.StandstillSpeed;

    public string StandStillSpeedUnitString => SpeedMonitorBL.MotionUiParameterAdapter.SelectedSpeedUnitString;

    public IUIData BaseStandStillSpeedValue => SpeedMonitorBL.BaseStandstillSpeed;

    public IUIData StandStillAcceptanceTime => StandstillMonitorBL.AcceptanceTime;
    public override string HeadLine => SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonStandstillPageTitle;

    public override string GetPageTitle() => SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonStandstillPageTitle;

    public IUIData StandStillPosWindow => StandstillMonitorBL.StandstillPosWindow;
    public IUIData BaseStandStillPosWindow => StandstillMonitorBL.BaseStandstillPosWindow;
    public IUIData WithStandstillPosWindow => StandstillMonitorBL.WithStandstillPosWindow;

    public IUIData StandstillAckEnable => InOutBl.StandstillAckEnable;

    /// <summary>
    /// Returns a boxed bool typed as object. It is true exactly when an easy-app monitor is
    /// assigned.
    /// </summary>
    public object IsEasyAppMode => (EaStandstillMonitor != null);

    /// <summary>
    /// Each EasyApp property returns null when no monitor is assigned, because of the
    /// null-conditional access.
    /// </summary>
    public UiExtenderData EasyAppStandStillSpeed => EaStandstillMonitor?.StandStillSpeed;

    public UiExtenderData EasyAppStandStillAcceptanceTime => EaStandstillMonitor?.StandStillAcceptanceTime;

    public UiExtenderData EasyAppStandStillActrivated => EaStandstillMonitor?.PositionWindowActivated;

    public UiExtenderData EasyAppStandStillPosWindow => EaStandstillMonitor?.PositionWindow;

    public UiExtenderData EasyAppStandstillAckEnable => EaStandstillMonitor?.StandStillAck;

    public IUIData WithStandstillSpeed
    {
      get
      {
        // Only two BL types expose WithStandstillSpeed. The V2 BL is tried first, then the Sdpm
        // StandstillMonitorBL. Any other IStandstillMonitorBL implementation, or a null service,
        // makes the property return null.
        var standstillMonitorV2BL = StandstillMonitorBL as StandstillMonitorV2BL;
        if (standstillMonitorV2BL != null)
        {
          return standstillMonitorV2BL.WithStandstillSpeed;
        }

        var monitorBL = StandstillMonitorBL as NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm.StandstillMonitorBL;
        if (monitorBL != null)
        {
          return monitorBL.WithStandstillSpeed;
        }
        return null;
      }
    }

    /// <summary>
    /// These images come from the Sdpm resource package, not the Sdm package used for the strings.
    /// ToBitmapSource runs on every read, and nothing is cached here.
    /// </summary>
    public ImageSource ImgStandstillAcceptanceTime => SdpmResourcePackage.Resources.Bin.NF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Small.ToBitmapSource();

    public ImageSource ImgStandstillAcceptanceTimeLarge => SdpmResourcePackage.Resources.Bin.NF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Large.ToBitmapSource();

    public ImageSource ImgStandstillPositionTolerance => SdpmResourcePackage.Resources.Bin.NF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Small.ToBitmapSource();

    public ImageSource ImgStandstillPositionToleranceLarge => SdpmResourcePackage.Resources.Bin.NF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Large.ToBitmapSource();


    public override event OnJumpToContentHandler OnJumpToContent;
    public void NavigateToContent(string content)
    {
      Norvatec.Nessy.Misc.Utils.EventHelper.UnsafeFire(OnJumpToContent, content);
    }

    /// <summary>
    /// The interpreter is disposed before the monitor whose data it wraps. The null checks cover
    /// pages that were never put into easy-app mode.
    /// </summary>
    public override void Dispose()
    {
      base.Dispose();
      if (_eaParamInterpreter != null)
      {
        _eaParamInterpreter.Dispose();
      }
      if (EaStandstillMonitor != null)
      {
        EaStandstillMonitor.Dispose();
      }
      if (FooterProvider != null)
      {
        FooterProvider.Dispose();
      }
    }
  }
}
