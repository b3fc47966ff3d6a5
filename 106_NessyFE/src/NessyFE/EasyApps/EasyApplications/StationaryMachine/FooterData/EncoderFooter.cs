/*
 * Builds the footer that reports which encoder type is connected on each of the two encoder
 * inputs, and whether the selected speed kind matches the machine's motion type. GetFooterData
 * handles encoder 1, then encoder 2, adding one sentence per input. For a connected input it calls
 * MotionTypesCorrect, which appends an error sentence to the same text through its ref parameter
 * and reports the mismatch. Severity starts at Info and is only ever raised to Error. No events
 * are subscribed, so Dispose has nothing to release.
 */
using Dorreren.FE.Common.BL;
using Dorreren.FE.Types;
using NessyFE.EasyAppStationaryMachine;
using NessyFETypes.DMonUIMotionTypes;
using NessyFETypes.EasyAppStationaryMachineType;
using Dorreren.FE.Common.FlowDocuments;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.FooterData
{
  using Dorreren.FE.Common.FooterData;

  /// <summary>
  /// Encoder configuration footer
  /// </summary>
  internal class EncoderFooter : BaseFooter
  {
    #region Members

    /// <summary>
    /// Stationary machine instance.
    /// </summary>
    private readonly EasyAppStationaryMachineFE _stationaryMachineFE;

    /// <summary>
    /// The resource strings
    /// </summary>
    private readonly NessyFE.EasyApps.Properties.FE_EasyApps.StringsRP _resStrings;

    #endregion  // Members

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="EncoderFooter"/> class.
    /// </summary>
    /// <param name="stationaryMachineFE">The FE of stationary machine.</param>
    public EncoderFooter(EasyAppStationaryMachineFE stationaryMachineFE)
    {
      _stationaryMachineFE = stationaryMachineFE;
      // The resource strings are fetched once and reused by GetFooterData and MotionTypesCorrect.
      _resStrings = EasyAppsResourcePackage.Resources.Strings;
    }

    #endregion  // Constructors

    #region Instance methods

    /// <summary>
    /// Gets the footer data.
    /// </summary>
    /// <returns>footer data</returns>
    public override Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData GetFooterData()
    {
      var content = string.Empty;
      // Every later assignment sets Error, so once any input sets Error the footer stays Error for
      // this call.
      Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType contentType = Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Info;
      // Set when either input reports None. If both are None it is simply set twice, and the note
      // below is still appended only once.
      bool onlyOneEncoderConnected = false;

      switch (_stationaryMachineFE.Parameters.ConnectedEncoder1.Value)
      {
        case GlbUI_ParametersConnectedEncoder1Values.None:
          // A missing encoder 1 is shown in error format and forces Error severity. No motion-type
          // check runs for it.
          content = Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(_resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoder1InfoText, FlowDocumentFactory.ToParameterErrorFormat(_resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderNotConnected));
          onlyOneEncoderConnected = true;
          contentType = Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error;
          break;
        case GlbUI_ParametersConnectedEncoder1Values.Ssi:
          content = Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(_resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoder1InfoText, FlowDocumentFactory.ToParameterFormat(_resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderSsi));
          // For a connected encoder 1 the adapter is built on MotionIn1. Any mismatch text is
          // appended directly after this sentence, before the separator added below.
          if (!MotionTypesCorrect(ref content, new MotionUiParameterAdapter(_stationaryMachineFE.MotionIn1, _stationaryMachineFE.MotionIn1, SpeedPositionSync.UpdateSpeed)))
          {
            contentType = Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error;
          }
          break;
        case GlbUI_ParametersConnectedEncoder1Values.Other:
          content = Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(_resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoder1InfoText, FlowDocumentFactory.ToParameterFormat(_resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderOther));
          if (!MotionTypesCorrect(ref content, new MotionUiParameterAdapter(_stationaryMachineFE.MotionIn1, _stationaryMachineFE.MotionIn1, SpeedPositionSync.UpdateSpeed)))
          {
            contentType = Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error;
          }
          break;
      }

      // A single space separates the encoder 1 part from the encoder 2 part. It is added even when
      // the encoder 1 part stayed empty because its value matched no case.
      content = content + " ";

      // Encoder 2 mirrors encoder 1, but reads MotionIn2 and appends to the existing text rather
      // than replacing it.
      switch (_stationaryMachineFE.Parameters.ConnectedEncoder2.Value)
      {
        case GlbUI_ParametersConnectedEncoder2Values.None:
          content = content + Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(_resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoder2InfoText, FlowDocumentFactory.ToParameterErrorFormat(_resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderNotConnected));
          onlyOneEncoderConnected = true;
          contentType = Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error;
          break;
        case GlbUI_ParametersConnectedEncoder2Values.Ssi:
          content = content + Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(_resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoder2InfoText, FlowDocumentFactory.ToParameterFormat(_resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderSsi));
          if (!MotionTypesCorrect(ref content, new MotionUiParameterAdapter(_stationaryMachineFE.MotionIn2, _stationaryMachineFE.MotionIn2, SpeedPositionSync.UpdateSpeed)))
          {
            contentType = Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error;
          }
          break;
        case GlbUI_ParametersConnectedEncoder2Values.Other:
          content = content + Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(_resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoder2InfoText, FlowDocumentFactory.ToParameterFormat(_resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderOther));
          if (!MotionTypesCorrect(ref content, new MotionUiParameterAdapter(_stationaryMachineFE.MotionIn2, _stationaryMachineFE.MotionIn2, SpeedPositionSync.UpdateSpeed)))
          {
            contentType = Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Error;
          }
          break;
      }

      if (onlyOneEncoderConnected)
      {
        // The note is placed on its own line by a LineBreak marker. Example: encoder 1 None and
        // encoder 2 Ssi with a matching motion type give the not-connected text, a space, the Ssi
        // text for encoder 2, a line break and this note, all with Error severity.
        content += string.Format("<LineBreak/>{0}", _resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderOnlyOneEncoderConnected);
      }

      // The collected severity and text become a single-paragraph flow document.
      return new Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData(contentType, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(content)));
    }

    /// <summary>Destructor for cleanup</summary>
    public override void Dispose()
    {
    }

    /// <summary>Checks if the chosen motion types are correct.</summary>
    /// <param name="text">The footer text.</param>
    /// <param name="motionUiParameterAdapter">The motion UI parameter adapter.</param>
    /// <returns>True, if the motion types are correct, otherwise false.</returns>
    private bool MotionTypesCorrect(ref string text, MotionUiParameterAdapter motionUiParameterAdapter)
    {
      // Get the current resolution  of the chosen speed
      var isLinearSelectedSpeed = motionUiParameterAdapter.IsSpeedLinear(motionUiParameterAdapter.SelectedSpeed);
      // A mismatch is Linear machine motion with a non-linear selected speed, or Rotatory motion
      // with a linear selected speed. Any other motion-type value passes.
      if (((_stationaryMachineFE.Parameters.MotionType.Value == GlbUI_ParametersMotionTypeValues.Linear) && !isLinearSelectedSpeed) ||
          ((_stationaryMachineFE.Parameters.MotionType.Value == GlbUI_ParametersMotionTypeValues.Rotatory) && isLinearSelectedSpeed))
      {
        // The speed side is named after the selected speed's kind, and the encoder side after the
        // machine's motion type, so the message shows the two conflicting kinds side by side.
        var configurationSpeedMotionType = isLinearSelectedSpeed ? _resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeLinear : _resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeRotatory;
        var configurationEncoderMotionType = _stationaryMachineFE.Parameters.MotionType.Value == GlbUI_ParametersMotionTypeValues.Linear ? _resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeLinear : _resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeRotatory;

        // Appended to the caller's text through the ref parameter. It ends in a line break, so
        // whatever the caller adds next starts on a new line.
        text = text + Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(_resStrings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeErrorText, FlowDocumentFactory.ToParameterErrorFormat(configurationSpeedMotionType), FlowDocumentFactory.ToParameterErrorFormat(configurationEncoderMotionType)) + "<LineBreak/>";

        // False tells the caller to raise the severity to Error; the text has already been
        // extended.
        return false;
      }

      return true;
    }

    #endregion  // Instance methods
  }
}
