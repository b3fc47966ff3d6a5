/*
 * Describes the valve monitoring function block to the logic editor host. The constructor fills
 * one function block info object from the function element's version and function id, and later
 * reads of FunctionBlockInfo reuse that object. The overrides supply the block's texts, the
 * default input and output setup, the config dialog pages and the report data. The dialog pages
 * come from a factory built over the block and its input/output parameters.
 */
using System;
using System.Collections.Specialized;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;
using NessyFE.ValveMonitoring.Factory;
using NessyFE.ValveMonitoring.Report;

namespace NessyFE.ValveMonitoring.BL {
  /// <summary>
  /// Description of the valve monitoring function block.
  /// </summary>
  public sealed class FunctionBlockDescription : FunctionElementDescriptionBase {

    #region data members

    /// <summary>
    /// The function block info.
    /// </summary>
    private readonly IFunctionBlockInfo _fbInfo;

    #endregion

    /// <summary>
    /// C'tor for the configuration.
    /// </summary>
    /// <param name="fe">The function element instance.</param>
    public FunctionBlockDescription(IFEBase fe) {
      FunctionElement = fe;
      _fbInfo = new FunctionBlockInfo();
      _fbInfo.Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
      _fbInfo.SFB_ID = FunctionElement.FunctionId;
      _fbInfo.Icon = VamResourcePackage.Resources.Bin.ValvemonitoringFeIcon;
      _fbInfo.FaultPresent = false;
      _fbInfo.OptionalTreeOrderNumber = 0;
    }

    /// <inheritdoc />
    public override IFunctionBlockInfo FunctionBlockInfo {
      get {
        // The names and output category are written again on every read, so each caller gets the
        // same cached object with the resource texts reapplied at that moment.
        _fbInfo.Name = NessyFE.ValveMonitoring.VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorFunctionBlockName;
        _fbInfo.SubName = NessyFE.ValveMonitoring.VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorFunctionBlockName;

        _fbInfo.SetEdmOutputCategory(global::Dorreren.FE.Common.FeResourcePackage.Resources.Strings);

        return _fbInfo;
      }
    }

    /// <inheritdoc />
    public override IFunctionBlockInOutParamter DefaultInputOutput {
      get {
        // The code expects the base lists to hold at least four inputs and four outputs, because
        // it indexes them from 0 to 3.
        IFunctionBlockInOutParamter ret = base.DefaultInputOutput;
        ret.Inputs[0].InOutDescription = NessyFE.ValveMonitoring.VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorIn1;
        ret.Inputs[1].InOutDescription = NessyFE.ValveMonitoring.VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorIn2;
        // Inputs 1 and 3 and outputs 1 and 3 start deactivated, so a new block has only the
        // connections at index 0 and 2 active.
        ret.Inputs[1].Activated = false;
        ret.Inputs[2].InOutDescription = NessyFE.ValveMonitoring.VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorIn3;
        ret.Inputs[3].InOutDescription = NessyFE.ValveMonitoring.VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorIn4;
        ret.Inputs[3].Activated = false;

        ret.Outputs[0].InOutDescription = NessyFE.ValveMonitoring.VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorOut1;
        ret.Outputs[1].InOutDescription = NessyFE.ValveMonitoring.VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorOut2;
        ret.Outputs[1].Activated = false;
        ret.Outputs[2].InOutDescription = NessyFE.ValveMonitoring.VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorOut3;
        ret.Outputs[3].InOutDescription = NessyFE.ValveMonitoring.VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorOut4;
        ret.Outputs[3].Activated = false;
        return ret;
      }
    }

    /// <inheritdoc />
    public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly) {
      IFunctionBlockConfigDialog configDialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);

      // One factory creates both the report page and the parameter page, so both pages work on the
      // same block and input/output parameters.
      FactoryFunctions factory = new FactoryFunctions(functionBlock, fbInOut);

      var report = factory.CreateReportPage();
      // The report page is inserted first and without a parent handle.
      configDialog.InsertConfigPage(functionBlock, fbInOut, report, null, false, readOnly);
      var param = factory.CreateParameterPage();
      // The parameter page opens active; the comment page below is inserted under its handle.
      object addParam = configDialog.InsertConfigPage(functionBlock, fbInOut, param, null, true, readOnly);
      // This call needs the handle returned by the parameter page insertion, so it must run after
      // that insertion.
      configDialog.InsertConfigPage(functionBlock, fbInOut, Dorreren.FE.Common.ViewModels.FeUserCommentPageVM.Create(), addParam, false, readOnly);

      return configDialog;
    }

    /// <inheritdoc />
    public override string GetReportSnippet(IFunctionBlock functionBlock) {
      // No valve-specific text is added; the report snippet is the base class default.
      return GetDefaultReportSnippet(functionBlock);
    }

    /// <inheritdoc />
    public override NameValueCollection GetConfiguredParameterForReport(IFunctionBlock functionBlock) {
      // The report uses the block's own input/output parameters, which are not the fbInOut object
      // the dialog receives.
      VamSimpleReport report = new VamSimpleReport(functionBlock, functionBlock.FunctionBlockInOutputs);
      return report.GetValueList();
    }
  }
}
