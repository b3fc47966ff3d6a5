/*
 * Backs the speed monitor summary page. It holds six footer objects and an optional unit view
 * model given at construction, exposes each footer's data for binding, raises jump events for
 * navigation and disposes all of them with the page. The three BL properties are not set by the
 * constructor; they are marked for CompositeUI injection.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels
{
  using System;
  
  using Microsoft.Practices.CompositeUI;
  
  using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
  using Dorreren.FE.Common;
  using Dorreren.FE.Common.FooterData;
  using Dorreren.FE.Common.ViewModels;
  using Dorreren.FE.Common.Views;
  using Norvatec.Nessy.Misc.Utils;
  
  using NessyFE.SpeedAndPositionMonitorCommon.BL;
  using NessyFE.SpeedAndPositionMonitorCommon.FooterData;
  using NessyFE.SpeedAndPositionMonitorCommon.View;

  using Type = System.Type;
  
  public class SpeedMonitorSummaryVM : BaseFePageViewModel<SpeedMonitorSummaryView>
  {
    private readonly BaseFooter _unitFooterData;
    private readonly MaxSpeedFooter _maxSpeedFooter;
    private readonly StandstillFooter _standstillFooter;
    private readonly SpeedLimitsFooter _speedLimitsFooter;
    private readonly SpeedLimitTransistionsFooter _speedLimitTransistionsFooter;
    private readonly DirectionMonitoringFooter _directionMonitoringFooter;
    private readonly UnitVM _unitVM;
    
    /// <summary>
    /// No footer is null-checked here or in Dispose, so every footer argument must be non-null.
    /// unitVM defaults to null; without it, navigation to the unit view does nothing and Dispose
    /// skips it.
    /// </summary>
    public SpeedMonitorSummaryVM(BaseFooter unitFooterData, MaxSpeedFooter maxSpeedFooter, StandstillFooter standstillFooter, SpeedLimitsFooter speedLimitsFooter, SpeedLimitTransistionsFooter speedLimitTransistionsFooter, DirectionMonitoringFooter directionMonitoringFooter, UnitVM unitVM = null)
    : base(SdmResourcePackage.Resources)
    {
      _unitFooterData = unitFooterData;
      _maxSpeedFooter = maxSpeedFooter;
      _standstillFooter = standstillFooter;
      _speedLimitsFooter = speedLimitsFooter;
      _speedLimitTransistionsFooter = speedLimitTransistionsFooter;
      _directionMonitoringFooter = directionMonitoringFooter;
      _unitVM = unitVM;
    }

    /// <summary>
    /// Set by CompositeUI injection after the object is created, so it is still null while the
    /// constructor runs.
    /// </summary>
    [ServiceDependency]
    public ISpeedMonitorBL SpeedMonitorBL { get; set; }
    
    [ServiceDependency]
    public IStandstillMonitorBL StandstillMonitorBL { get; set; } 

    [ServiceDependency]
    public ISpeedLimitTransitions SpeedLimitTransitions { get; set; }


    public override string HeadText => SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedOverviewInfoText;

    public override bool ShowHeaderInfo => true;

    public override string HeadLine => SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedOverviewHeaderLine;    

    public override event OnJumpToContentHandler OnJumpToContent;
    
    public void NavigateToContent(string content)
    {
      EventHelper.UnsafeFire(OnJumpToContent, content);
    }

    /// <summary>
    /// Only the unit view type is handled. For any other Type, or when no unit view model was
    /// passed, no event is raised. The event carries the unit view model's View, not the Type that
    /// was asked for.
    /// </summary>
    public void NavigateToContent(Type content)
    {
      if(_unitVM != null && content == typeof(UnitView))
      {
        EventHelper.UnsafeFire(OnJumpToContent, _unitVM.View);
      }
    }

    public override string GetPageTitle() => SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonPageTitle;

    /// <summary>
    /// Each of these properties calls GetFooterData on every read, so a binding gets the footer's
    /// current data rather than a value cached at construction.
    /// </summary>
    public ContentFooterData UnitFooterData => _unitFooterData.GetFooterData();
    public ContentFooterData MaxSpeedFooterData => _maxSpeedFooter.GetFooterData();
    public ContentFooterData StandstillFooterData => _standstillFooter.GetFooterData();
    public ContentFooterData SpeedLimitsFooterData => _speedLimitsFooter.GetFooterData();
    public ContentFooterData SpeedLimitTransistionsFooterData => _speedLimitTransistionsFooter.GetFooterData();
    public ContentFooterData DirectionMonitoringFooterData => _directionMonitoringFooter.GetFooterData();

    /// <summary>
    /// The base is disposed first, then each footer, then the optional unit view model, and last
    /// FooterProvider if it is set.
    /// </summary>
    public override void Dispose()
    {
      base.Dispose();
      _unitFooterData.Dispose();
      _maxSpeedFooter.Dispose();
      _standstillFooter.Dispose();
      _speedLimitsFooter.Dispose();
      _speedLimitTransistionsFooter.Dispose();
      _directionMonitoringFooter.Dispose();
      if(_unitVM != null)
      {
        _unitVM.Dispose();
      }

      if (FooterProvider != null)
      {
        FooterProvider.Dispose();
      }
    }
  }
}
