using System;
using System.Drawing;
using System.Windows;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using NessyFE.CamEmulation.Factory;

namespace NessyFE.CamEmulation.BL
{
  /// <summary>
  /// Type for the extended function block description. Extends the logic editor
  /// function block description.
  /// </summary>
  public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
  {
    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="FunctionBlockDescription"/> class.
    /// </summary>
    /// <param name="fe">Function Element defining this function block.</param>
    public FunctionBlockDescription(IFEBase fe)
    {
      FunctionElement = fe;
      _fbInfo = new Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FunctionBlockInfo();
      // Only the major and minor parts of the element version are kept in the revision.
      _fbInfo.Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
      _fbInfo.SFB_ID = FunctionElement.FunctionId;
      _fbInfo.Icon = CamEmulationResourcePackage.Resources.Bin.CamEmulationFeIcon;
      _fbInfo.FaultPresent = false;
      _fbInfo.OptionalTreeOrderNumber = 0;
    }

    #endregion // Constructor

    #region Protected methods

    /// <summary>
    /// Loads the FE defaults.
    /// </summary>
    public override void LoadFunctionElementDefaults()
    {
      // If FunctionElement is not an NfceFE, feTyped is null. The first assignment in the try then
      // throws, and the catch only shows the message box, so no defaults are set.
      var feTyped = this.FunctionElement as NfceFE;

      // The base defaults are loaded first, so every value assigned below overrides whatever the
      // base set.
      base.LoadFunctionElementDefaults();

      try
      {
        feTyped.MotionUI.PositionUnit.Value = NessyFETypes.DMonUIMotionTypes.GlbUI_MotionPositionUnitValues.Mm;
        feTyped.MotionUI.SpeedUnit.Value = NessyFETypes.DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.MmPerSecond;

        feTyped.MotionUI.MotionScaling.Axis.AxisType.Value = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingAxisAxisTypeValues.Linear;
        feTyped.MotionUI.MotionScaling.WrapAround.Offset.Value = 0;
        feTyped.MotionUI.MotionScaling.WrapAround.Period.Value = 30000;

        // This period belongs to MotionScaling and is kept apart from the UI period of 30000
        // above. PerformNewUiParameter copies the offset from the device but never the period, so
        // this value stays unless something else sets it.
        feTyped.MotionScaling.WrapAround.Period.Value = 1;
        feTyped.EnableOverrunMonitoring.EnableForwardOverrunMonitoring.Value = NessyFE.CamEmulation.Parameters.NfceEnableOverrunMonitoringEnableForwardOverrunMonitoringValues.Enabled;
        feTyped.EnableOverrunMonitoring.EnableBackwardOverrunMonitoring.Value = NessyFE.CamEmulation.Parameters.NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues.Enabled;

        // These positions only fit together when read against the UI period of 30000.
        // TopEndPosition is below TopStartPosition, so the top range wraps: it runs from 29250 up
        // to 30000 and then on from 0 to 750, which is 1500 wide.
        feTyped.UpstrokeStartPosition.Value = 16750;
        feTyped.TopStartPosition.Value = 29250;
        feTyped.TopEndPosition.Value = 750;


        feTyped.AckUpstrokeAndTopUI.Value = false;
      }
      catch (Exception)
      {
        // just to be sure:
        MessageBox.Show(StringHelper.SafeFormat("Could not load Defaults for Function Element with ID: {0} and SubIndex: {1}", FunctionElement.FunctionId, FunctionElement.SubIndexUIParam.Value));
      }
    }

    #endregion // Protected methods

    #region Public Properties

    /// <summary>
    /// Returns information about function block, e.g. name, icon etc.
    /// </summary>
    public override IFunctionBlockInfo FunctionBlockInfo
    {
      get
      {
        // The name fields and the category are written again on every read, so the returned info
        // always carries the current resource strings.
        _fbInfo.Name = CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationFunctionBlockName;
        _fbInfo.SubName = CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationFunctionBlockName;

        _fbInfo.SetMotionCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);

        return _fbInfo;
      }
    }

    /// <summary>
    /// Creates a list of input-description and output-description.
    /// </summary>
    public override IFunctionBlockInOutParamter DefaultInputOutput
    {
      get
      {
        var stringResources = CamEmulationResourcePackage.Resources.Strings;

        var io = base.DefaultInputOutput;
        // This assumes the base description supplies at least three inputs and three outputs. If
        // it supplies fewer, the indexing throws.
        io.Inputs[0].InOutDescription = stringResources.cl0NessyFunctionElementsCamEmulationInput1;
        io.Inputs[1].InOutDescription = stringResources.cl0NessyFunctionElementsCamEmulationInput2;
        io.Inputs[2].InOutDescription = stringResources.cl0NessyFunctionElementsCamEmulationInput3;

        io.Outputs[0].InOutDescription = stringResources.cl0NessyFunctionElementsCamEmulationOutput1;
        io.Outputs[1].InOutDescription = stringResources.cl0NessyFunctionElementsCamEmulationOutput2;
        io.Outputs[2].InOutDescription = stringResources.cl0NessyFunctionElementsCamEmulationOutput3;

        return io;
      }
    }


    /// <summary>
    /// Creates a new instance of the settings dialog
    /// </summary>
    /// <param name="functionBlock">The function block.</param>
    /// <param name="fbInOut">The function block input/output list.</param>
    /// <param name="readOnly">A value indicating if the function block values should be set valid/accepted.</param>
    /// <returns>
    /// The settings dialog
    /// </returns>
    public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
    {
      var dialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);

      var factory = new FactoryFunctions(functionBlock, fbInOut);
      // The pages are added in the order listed here. Only the units page passes true in the fifth
      // argument.
      dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReportPage(), null, false, readOnly, false, false);
      dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateUnitsConfigPage(), null, true, readOnly, false, false);
      dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateUpstrokeAndTopConfigPage(), null, false, readOnly, false, false);
      dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateOverrunStatusConfigPage(), null, false, readOnly, false, false);
      dialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), null, false, readOnly, false, false);

      // The factory is disposed when the dialog closes, so it has to stay alive as long as the
      // pages it created.
      dialog.AddItemThatShouldDisposeWhileClosing(factory);

      return dialog;
    }

    /// <summary>
    /// Performs the new UI-parameter in the function element instance.
    /// </summary>
    /// <param name="feBase">The function element instance.</param>
    /// <param name="message">UI-parameter to set.</param>
    public override void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
    {
      var feTyped = feBase as NfceFE;

      // Only the first entry of the message is looked at.
      var receivedPars = message[0];

      if (receivedPars != null && feTyped != null)
      {
        // find my motion UI-type read from hardware and set parameter values to motion-input-of-fe
        var myParT = receivedPars;
        // If there are several motion UI parameters, only the first one found is used. If there
        // are none, nothing is copied and the element keeps its current values.
        var inputMotionParameters = new System.Collections.Generic.List<IFEUIParameter>(myParT.FindUIParams(NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue.Id));
        var myInputMotionUITyped = inputMotionParameters.Count > 0 ? inputMotionParameters[0] as NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType : null;

        // and update input motion (scaling) with data received from RAM
        if (myInputMotionUITyped != null)
        {
          // The scaling fields are copied one by one before CopyTo runs. The wrap-around period is
          // not among them and keeps its own value.
          feTyped.MotionScaling.Axis.AxisType.Value = myInputMotionUITyped.MotionScaling.Axis.AxisType.Value;
          feTyped.MotionScaling.Scaling.PosFactor.Value = myInputMotionUITyped.MotionScaling.Scaling.PosFactor.Value;
          feTyped.MotionScaling.Scaling.SpeedFactor.Value = myInputMotionUITyped.MotionScaling.Scaling.SpeedFactor.Value;
          feTyped.MotionScaling.MaxSampleAge.Value = myInputMotionUITyped.MotionScaling.MaxSampleAge.Value;
          feTyped.MotionScaling.WrapAround.Offset.Value = myInputMotionUITyped.MotionScaling.WrapAround.Offset.Value;

          // copy motion parameter informations
          myInputMotionUITyped.CopyTo(feTyped.InMotion1);
        }
      }
    }

    /// <summary>
    /// Checks if parameter values are plausible, e.g. scalings are in valid range, mandatory parameter are set.
    /// </summary>
    /// <param name="fbInOut">Dummy. Not used.</param>
    /// <param name="feBase">The function element instance.</param>
    /// <param name="message">UI-parameter to set.</param>
    /// <returns>
    /// Returns a list with all check warnings and errors.
    /// </returns>
    public override System.Collections.Generic.List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(IFunctionBlockInOutParamter fbInOut, IFEBase feBase, UIParamsReceiveMessage message)
    {
      var feTyped = feBase as NfceFE;
      var checkResult = new System.Collections.Generic.List<IFunctionBlockPlausibilityResultObject>();

      // If feBase is not an NfceFE, an empty list is returned, which reports no warnings or
      // errors.
      if (feTyped != null)
      {
        checkResult.AddRange(NessyFE.CamEmulation.PlausiChecks.PlausiCheck.CheckInputMotionType(feTyped, message));
        checkResult.AddRange(NessyFE.CamEmulation.PlausiChecks.PlausiCheck.CheckWrapAroundValues(feTyped, message));
      }

      return checkResult;
    }

    /// <summary>
    /// Get a html string for the report, that contains the settings from the <see cref="IFunctionBlock"/> values.
    /// </summary>
    /// <param name="functionBlock">The function block.</param>
    /// <returns>
    /// The settings parameters as html string.
    /// </returns>
    public override string GetReportSnippet(IFunctionBlock functionBlock)
    {
      return GetDefaultReportSnippet(functionBlock);
    }

    #endregion // Public methods

    #region Private fields

    /// <summary>
    /// An instance of the function block info implementation.
    /// </summary>
    private readonly IFunctionBlockInfo _fbInfo;
    #endregion // Private fields
  }
}
