/*
 * Builds the speed monitoring footer: a summary of the standstill and reduced speed settings,
 * topped by plausibility messages, with Info, Warning or Error severity. The constructor
 * subscribes to ValueChanged on four parameters, and each change calls the base UpdateFooter.
 * Dispose removes those handlers and disposes the speed monitoring BL. Displayed values and labels
 * come from the BL object, while the checks in PlausiCheckSpeedMonitoring read the machine
 * parameters. Expert mode turns most failures from errors into warnings.
 */
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common.FlowDocuments;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.PlausiChecks;
using NessyFE.EasyAppStationaryMachine;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.FooterData
{
  using Dorreren.FE.Common.FooterData;
  using Properties;

  /// <summary>
  /// Speed Monitoring configuration footer
  /// </summary>
  internal class SpeedMonitoringFooter : BaseFooter
  {
    #region Members
    /// <summary>
    /// SM Speed Monitoring BL instance.
    /// </summary>
    private readonly SmSpeedMonitoringBL _smSpeedMonitoringBL;

    /// <summary>
    /// Stationary machine instance.
    /// </summary>
    private readonly EasyAppStationaryMachineFE _stationaryMachineFE;

    #endregion  // Members

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SpeedMonitoringFooter"/> class.
    /// </summary>
    /// <param name="smSpeedMonitoringBL">The sm speed monitoring bl.</param>
    /// <param name="stationaryMachineFE">The FE of stationary machine.</param>
    public SpeedMonitoringFooter(SmSpeedMonitoringBL smSpeedMonitoringBL, EasyAppStationaryMachineFE stationaryMachineFE)
    {
      _smSpeedMonitoringBL = smSpeedMonitoringBL;
      _stationaryMachineFE = stationaryMachineFE;
      // Only these four parameters trigger a refresh through these handlers. Changes to other
      // values read in GetFooterData, such as expert mode or the connected encoders, do not.
      _stationaryMachineFE.Parameters.StandstillSpeed.ValueChanged += UpdateSpeedMonitoringFooter;
      _stationaryMachineFE.Parameters.PositionWindow.ValueChanged += UpdateSpeedMonitoringFooter;
      _stationaryMachineFE.Parameters.ReducedSpeed2.ValueChanged += UpdateSpeedMonitoringFooter;
      _stationaryMachineFE.Parameters.MaxSpeed.ValueChanged += UpdateSpeedMonitoringFooter;
    }

    #endregion  // Constructors

    #region Instance methods

    /// <summary>
    /// Update for speed monitoring footer (event method), if speed parameter values changes
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The <see cref="ValueChangedEventArgs"/> instance containing the event data.</param>
    private void UpdateSpeedMonitoringFooter(object sender, ValueChangedEventArgs args)
    {
      // The arguments are ignored; each change of any of the four parameters causes one refresh.
      base.UpdateFooter();
    }

    /// <summary>
    /// Gets the footer data.
    /// </summary>
    /// <returns>footer data</returns>
    public override Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData GetFooterData()
    {
      // Read once per call. It decides both the severity and whether a message is formatted as a
      // warning or an error.
      var isExpertMode = _stationaryMachineFE.Parameters.ExpertMode.Value;
      var stringRes = EasyAppsResourcePackage.Resources.Strings;
      var footerContentType = Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Info;

      // Standstill speed footer
      var standstillSpeedString = FlowDocumentFactory.ToParameterFormat(string.Format("{0} {1}", _smSpeedMonitoringBL.StandstillSpeed.Value, _smSpeedMonitoringBL.StandstillSpeed.Label));
      // A window value equal to 0 is shown as the disabled text instead of a number and label.
      var standstillPosWindow = _smSpeedMonitoringBL.StandstillPosWindow.Value.Equals(0)
                                  ? FlowDocumentFactory.ToParameterFormat(stringRes.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillConfigPosWindowDisabled)
                                  : FlowDocumentFactory.ToParameterFormat(string.Format("{0} {1}", _smSpeedMonitoringBL.StandstillPosWindow.Value, _smSpeedMonitoringBL.StandstillPosWindow.Label));
      var content = Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(stringRes.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillConfig, standstillSpeedString, standstillPosWindow);
      // The LineBreak marker puts the reduced speed summary on its own line below the standstill
      // summary.
      content += "<LineBreak/>";

      // Reduced speed footer
      var reducedSpeed2String = FlowDocumentFactory.ToParameterFormat(string.Format("{0} {1}", _smSpeedMonitoringBL.ReducedSpeed2.Value, _smSpeedMonitoringBL.ReducedSpeed2.Label));
      var maxSpeedLimitString = FlowDocumentFactory.ToParameterFormat(string.Format("{0} {1}", _smSpeedMonitoringBL.MaxSpeedLimit.Value, _smSpeedMonitoringBL.MaxSpeedLimit.Label));
      // Each summary value is shown as "value label" in parameter format.
      content += Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(stringRes.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedConfig, reducedSpeed2String, maxSpeedLimitString);

      // Standstill Speed < Speed acquisition resolution
      if (!PlausiCheckSpeedMonitoring.StandstillSpeedValid(_stationaryMachineFE))
      {
        // In expert mode the severity becomes Warning unless it is already Error; otherwise it
        // becomes Error. Because it starts at Info, expert mode ends at Warning and normal mode at
        // Error for these checks.
        footerContentType = isExpertMode && footerContentType != Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error ? Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Warning : Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error;
        var str = stringRes.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillSmallerAsEncoderResolution;
        // Each message is inserted at position 0. Checks later in this method therefore end up
        // higher in the footer, with the last failing check shown first, above the earlier
        // messages and the summary.
        content = content.Insert(0, (isExpertMode ? FlowDocumentFactory.ToParameterWarningFormat(str) : FlowDocumentFactory.ToParameterErrorFormat(str)) + "<LineBreak/>");
      }

      // Reduced speed > = speed acquisition resolution
      if (PlausiCheckSpeedMonitoring.ReducedSpeedSmallerSpAcquisition(_stationaryMachineFE))
      {
        // This check fires when its condition is true: reduced speed 2 is nonzero and below the
        // speed acquisition resolution.
        footerContentType = isExpertMode && footerContentType != Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error ? Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Warning : Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error;
        var str = stringRes.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsSmallerSpeedAcquistionResolution;
        content = content.Insert(0, (isExpertMode ? FlowDocumentFactory.ToParameterWarningFormat(str) :
                                                    FlowDocumentFactory.ToParameterErrorFormat(str)) + "<LineBreak/>");
      }

      // Reduced speed 2 validity against the speed acquisition resolution
      if (!PlausiCheckSpeedMonitoring.ReducedSpeed2IsValid(_stationaryMachineFE))
      {
        var str = stringRes.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedInvalid;
        // This check adds only warning-formatted text and leaves the severity unchanged, in both
        // modes. It fails when an encoder is connected and reduced speed is nonzero, at least the
        // resolution and below three times it. For example, resolution 2 and reduced speed 5 fail.
        content = content.Insert(0, FlowDocumentFactory.ToParameterWarningFormat(str) + "<LineBreak/>");
      }

      // Check standstill speed < reduced speed.
      if (!PlausiCheckSpeedMonitoring.StandstillSmallerThanReducedSpeed(_stationaryMachineFE))
      {
        // Example: standstill speed 10 with reduced speed 5 fails, because 10 is not below 5. This
        // gives Error in normal mode and Warning in expert mode.
        footerContentType = isExpertMode && footerContentType != Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error ? Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Warning : Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error;
        var str = stringRes.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillMustSmallerAsServiceSpeed;
        content = content.Insert(0, (isExpertMode ? FlowDocumentFactory.ToParameterWarningFormat(str) :
                                                    FlowDocumentFactory.ToParameterErrorFormat(str)) + "<LineBreak/>");
      }

      // Check reduced speed 2 &lt; max speed
      if (!PlausiCheckSpeedMonitoring.ReducedSpeed2SmallerThanMaxSpeed(_stationaryMachineFE))
      {
        // Fails when reduced speed 2 equals or exceeds max speed.
        footerContentType = isExpertMode && footerContentType != Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error ? Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Warning : Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error;
        var str = stringRes.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsNotSmallerMaxSpeed;
        content = content.Insert(0, (isExpertMode ? FlowDocumentFactory.ToParameterWarningFormat(str) :
                                                    FlowDocumentFactory.ToParameterErrorFormat(str)) + "<LineBreak/>");
      }

      // Fails when reduced speed 2 is below max speed but above a tenth of it. For max 100, a
      // reduced speed of 50 fails (50 > 10), while 8 or 100 pass.
      if (!PlausiCheckSpeedMonitoring.ReducedSpeed2NotTooCloseToMaxSpeed(_stationaryMachineFE))
      {
        // Unlike the checks above, expert mode is ignored here: the severity becomes Warning
        // unless an earlier check already set Error.
        footerContentType = footerContentType != Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error ? Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Warning : Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error;
        var str = stringRes.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedToCloseToMaxSpeed;
        content = content.Insert(0, FlowDocumentFactory.ToParameterWarningFormat(str) + "<LineBreak/>");
      }

      // The severity from the checks and the assembled text become a single-paragraph flow
      // document.
      return new Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData(footerContentType, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(content)));
    }

    /// <summary>
    /// Destructor for cleanup.
    /// </summary>
    public override void Dispose()
    {
      // Removes the same four handlers that were added in the constructor.
      _stationaryMachineFE.Parameters.StandstillSpeed.ValueChanged -= UpdateSpeedMonitoringFooter;
      _stationaryMachineFE.Parameters.PositionWindow.ValueChanged -= UpdateSpeedMonitoringFooter;
      _stationaryMachineFE.Parameters.ReducedSpeed2.ValueChanged -= UpdateSpeedMonitoringFooter;
      _stationaryMachineFE.Parameters.MaxSpeed.ValueChanged -= UpdateSpeedMonitoringFooter;
      // The footer disposes the BL it was given, so callers must not use that BL after disposing
      // the footer.
      _smSpeedMonitoringBL.Dispose();
    }

    #endregion  // Instance methods
  }
}
