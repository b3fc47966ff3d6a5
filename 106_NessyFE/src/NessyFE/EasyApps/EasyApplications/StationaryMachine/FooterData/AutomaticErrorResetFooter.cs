/*
 * Builds an informational footer that describes the stationary machine's automatic error reset
 * setting, and keeps it current by listening to that one parameter. The constructor subscribes to
 * the parameter's PropertyChanged event, and each event calls the base footer's UpdateFooter.
 * GetFooterData picks a sentence from the current reset type and wraps it in a single-paragraph
 * flow document. Dispose removes the subscription again.
 */
using System.ComponentModel;
using Dorreren.FE.Common.FlowDocuments;
using NessyFE.EasyAppStationaryMachine;
using NessyFETypes.EasyAppStationaryMachineType;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.FooterData
{
  using Dorreren.FE.Common.FooterData;

  /// <summary>
  /// Configuration footer for automatic error reset
  /// </summary>
  internal class AutomaticErrorResetFooter : BaseFooter
  {
    #region Members

    /// <summary>
    /// Stationary machine instance.
    /// </summary>
    private readonly EasyAppStationaryMachineFE _stationaryMachineFE;

    /// <summary>
    /// Initializes a new instance of the <see cref="AutomaticErrorResetFooter"/> class.
    /// </summary>
    /// <param name="stationaryMachineFE">The FE of stationary machine.</param>
    public AutomaticErrorResetFooter(EasyAppStationaryMachineFE stationaryMachineFE)
    {
      _stationaryMachineFE = stationaryMachineFE;
      // Any property change on the reset-type parameter triggers a refresh, not only a change of
      // Value. The handler is removed in Dispose; until then the parameter's event keeps this
      // footer reachable through the delegate.
      _stationaryMachineFE.Parameters.AutomaticErrorResetType.PropertyChanged += UpdateAutomaticErrorResetFooter;
    }

    #endregion  // Constructors

    #region Instance methods

    /// <summary>
    /// Update for automatic error reset footer (event method)
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
    private void UpdateAutomaticErrorResetFooter(object sender, PropertyChangedEventArgs e)
    {
      // The event arguments are not inspected, so every notification leads to exactly one base
      // refresh.
      base.UpdateFooter();
    }

    /// <summary>
    /// Gets the footer data.
    /// </summary>
    /// <returns>footer data</returns>
    public override Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData GetFooterData()
    {
      var stringRes = EasyAppsResourcePackage.Resources.Strings;
      var content = string.Empty;

      // A reset type outside the three handled cases leaves content as string.Empty, which gives a
      // footer with an empty paragraph.
      switch (_stationaryMachineFE.Parameters.AutomaticErrorResetType.Value)
      {

        case GlbUI_ParametersAutomaticErrorResetTypeValues.Without:
          // Without uses its own template, filled with one parameter-formatted word.
          content = Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(stringRes.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithoutErrorReaction, FlowDocumentFactory.ToParameterFormat(stringRes.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithoutParameter));
          break;
        case GlbUI_ParametersAutomaticErrorResetTypeValues.DependsOnAbsoluteSpeed:
          // Both speed-related types share the "with error reaction" template. They differ only in
          // the second argument: the depending text here and the independent text in the next
          // case.
          content = Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(stringRes.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithErrorReaction, FlowDocumentFactory.ToParameterFormat(stringRes.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithParameter), FlowDocumentFactory.ToParameterFormat(stringRes.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterDepending));
          break;
        case GlbUI_ParametersAutomaticErrorResetTypeValues.IndependentFromAbsoluteSpeed:
          content = Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(stringRes.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithErrorReaction, FlowDocumentFactory.ToParameterFormat(stringRes.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithParameter), FlowDocumentFactory.ToParameterFormat(stringRes.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterIndependent));
          break;
      }

      // Severity is always Info, whatever reset type is selected.
      return new Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData(Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Info, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(content)));
    }

    /// <summary>Destructor for cleanup</summary>
    public override void Dispose()
    {
      // Detaches the handler registered in the constructor. The same method group is used, so the
      // removal matches the earlier subscription.
      _stationaryMachineFE.Parameters.AutomaticErrorResetType.PropertyChanged -= UpdateAutomaticErrorResetFooter;
    }

    #endregion  // Instance methods
  }
}
