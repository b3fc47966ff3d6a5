/*
 * Backs the standstill monitor page. Speed, acceptance time, position window and acknowledge
 * settings are read from three injected business-logic services as IUIData. Assigning an easy-app
 * monitor adds its five UiExtenderData items, wrapped by a UiExtenderDataInterpreter that reports
 * through ChangeEasyAppState. Dispose releases the interpreter, the monitor and the footer
 * provider.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels
{
  using Microsoft.Practices.CompositeUI;
  
  using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
  using Dorreren.FE.Common;
  using Dorreren.FE.Common.EasyApps;
  using Dorreren.FE.Common.ViewModels;
  
  using lib.WpfExtensions.Core.Data;
  using Microsoft.Practices.ObjectBuilder;

  using NessyFE.SpeedAndPositionMonitorCommon.BL;
  using NessyFE.SpeedAndPositionMonitorCommon.BL.EasyApp;
  using NessyFE.SpeedAndPositionMonitorCommon.View;
  
  public class StandstillMonitorVM : BaseFePageViewModel<StandstillMonitorView>, IBuilderAware
  {
    private SdmEaStandstillMonitor _eaStandstillMonitor;
    private UiExtenderDataInterpreter _eaParamInterpreter;

    public StandstillMonitorVM()
    : base(SdmResourcePackage.Resources)
    {
    }

    [ServiceDependency]
    public IInOutBL InOutBl { get; set; }

    [ServiceDependency]
    public IStandstillMonitorBL StandstillMonitorBL { get; set; }

    [ServiceDependency]
    public ISpeedMonitorBL SpeedMonitorBL { get; set; }

    /// <summary>
    /// Required by IBuilderAware. Nothing runs when ObjectBuilder finishes building the page, and
    /// OnTearingDown is empty as well.
    /// </summary>
    public void OnBuiltUp(string id)
    {
    }

    public void OnTearingDown()
    {
    }

    /// <summary>
    /// Assigning a non-null monitor puts the page into easy-app mode.
    /// </summary>
    public SdmEaStandstillMonitor EaStandstillMonitor
    {
      get { return _eaStandstillMonitor; }
      set
      {
        // Stored first so that the EasyApp getters passed to the interpreter read the new monitor
        // and not the old one.
        _eaStandstillMonitor = value;
        if(value!=null)
        {
          _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState, EasyAppStandStillAcceptanceTime, EasyAppStandStillActrivated, EasyAppStandStillPosWindow, EasyAppStandStillSpeed, EasyAppStandstillAckEnable);
        }
      }
    }
   
    /// <summary>
    /// Unlike the EasyApp properties, these getters have no null guard and need the injected
    /// services to be in place.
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
    /// A boxed bool that is true only while an easy-app monitor is assigned.
    /// </summary>
    public object IsEasyAppMode => (EaStandstillMonitor != null);
    
    /// <summary>
    /// Returns null outside easy-app mode because of the null-conditional access.
    /// </summary>
    public UiExtenderData EasyAppStandStillSpeed => EaStandstillMonitor?.StandStillSpeed;

    public UiExtenderData EasyAppStandStillAcceptanceTime => EaStandstillMonitor?.StandStillAcceptanceTime;
    
    public UiExtenderData EasyAppStandStillActrivated => EaStandstillMonitor?.PositionWindowActivated;

    public UiExtenderData EasyAppStandStillPosWindow => EaStandstillMonitor?.PositionWindow;

    public UiExtenderData EasyAppStandstillAckEnable => EaStandstillMonitor?.StandStillAck;
    

    /// <summary>
    /// The base goes first, then the interpreter before the monitor it wraps, then FooterProvider.
    /// Each step is skipped when its object is null.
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
      if(FooterProvider!=null)
      {
        FooterProvider.Dispose();
      }
    }
  }
}
