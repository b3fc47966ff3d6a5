/*
 * Describes the AND function block to the logic editor. The constructor fills a block info from
 * the function element's version, id and icon. The overrides supply display names, the default
 * pins and a configuration dialog with report, parameter and comment pages. The default pins are
 * eight labeled inputs, with inputs 3–8 switched off, and one output. After an element is loaded
 * from a configuration stream, the pins' IsInverted flags are re-synced from the element's
 * per-input invert settings. The block is notified only when a flag changed.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;
using NessyFE.And.Factory;
using NessyFE.And.Parameters;

namespace NessyFE.And
{
  using static Properties.FE_00002;
  using static Dorreren.FE.Common.FE.FunctionBlockInfoExtensions;

  public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
  {
    #region fields

    /// <summary>
    /// Created once in the constructor and returned by every read of FunctionBlockInfo, after that
    /// read updates it.
    /// </summary>
    private readonly IFunctionBlockInfo _fbInfo;

    #endregion fields

    #region constructor

    public FunctionBlockDescription(IFEBase fe)
    {
      FunctionElement = fe;
      _fbInfo = new FunctionBlockInfo();
      // Only major and minor of the element version are kept; e.g. element version 2.3.1 gives
      // revision 2.3.
      _fbInfo.Revision = new System.Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
      _fbInfo.SFB_ID = FunctionElement.FunctionId;
      _fbInfo.Icon = AndResourcePackage.Resources.Bin.AndFeIcon;
      _fbInfo.FaultPresent = false;
      _fbInfo.OptionalTreeOrderNumber = 0;
    }

    #endregion constructor

    #region override of FunctionElementDescriptionBase

    public override IFunctionBlockInfo FunctionBlockInfo
    {
      get
      {
        // Name, sub-name and category are assigned from the resource strings on each read, not
        // fixed in the constructor. Name and sub-name get the same string.
        _fbInfo.Name = AndResourcePackage.Resources.Strings.cl0NessyFunctionElementsAndFunctionBlockName;
        _fbInfo.SubName = AndResourcePackage.Resources.Strings.cl0NessyFunctionElementsAndFunctionBlockName;
        _fbInfo.SetLogicCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
        return _fbInfo;
      }
    }

    public override IFunctionBlockInOutParamter DefaultInputOutput
    {
      get
      {
        StringsRP stringsRP = AndResourcePackage.Resources.Strings;
        // Starts from the base pin set, which must hold at least eight inputs and one output. It
        // labels each pin and deactivates inputs 3–8, leaving inputs 1 and 2 as the base sets
        // them.
        IFunctionBlockInOutParamter inOutParamter = base.DefaultInputOutput;
        inOutParamter.Inputs[0].InOutDescription = stringsRP.cl0NessyFunctionElementsAndIn1;
        inOutParamter.Inputs[1].InOutDescription = stringsRP.cl0NessyFunctionElementsAndIn2;
        inOutParamter.Inputs[2].InOutDescription = stringsRP.cl0NessyFunctionElementsAndIn3;
        inOutParamter.Inputs[2].Activated = false;
        inOutParamter.Inputs[3].InOutDescription = stringsRP.cl0NessyFunctionElementsAndIn4;
        inOutParamter.Inputs[3].Activated = false;
        inOutParamter.Inputs[4].InOutDescription = stringsRP.cl0NessyFunctionElementsAndIn5;
        inOutParamter.Inputs[4].Activated = false;
        inOutParamter.Inputs[5].InOutDescription = stringsRP.cl0NessyFunctionElementsAndIn6;
        inOutParamter.Inputs[5].Activated = false;
        inOutParamter.Inputs[6].InOutDescription = stringsRP.cl0NessyFunctionElementsAndIn7;
        inOutParamter.Inputs[6].Activated = false;
        inOutParamter.Inputs[7].InOutDescription = stringsRP.cl0NessyFunctionElementsAndIn8;
        inOutParamter.Inputs[7].Activated = false;
        inOutParamter.Outputs[0].InOutDescription = stringsRP.cl0NessyFunctionElementsAndOut1;
        return inOutParamter;
      }
    }

    public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
    {
      // Takes the base dialog first, then inserts the block's own pages in order: report,
      // parameters, user comment. Only the parameter page passes true as the fifth argument.
      IFunctionBlockConfigDialog dlgResult = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
      var factoryFunctions = new FactoryFunctions(functionBlock, fbInOut);

      dlgResult.InsertConfigPage(functionBlock, fbInOut, factoryFunctions.CreateReportPage(), null, false, readOnly);
      dlgResult.InsertConfigPage(functionBlock, fbInOut, factoryFunctions.CreateParameterPage(), null, true, readOnly);
      dlgResult.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), null, false, readOnly);

      return dlgResult;
    }

    public override string GetReportSnippet(IFunctionBlock functionBlock)
    {
      return GetDefaultReportSnippet(functionBlock);
    }

    /// <summary>
    /// Re-syncs pin inversion with the loaded element, whose InXInv settings hold the inversion
    /// that AndInOutBL writes to both places.
    /// </summary>
    protected override void AfterFEWasLoadedFromNessyConfigStream(IFEBase fe, IFunctionBlock fb)
    {
      base.AfterFEWasLoadedFromNessyConfigStream(fe, fb);

      // Throws InvalidCastException if fe is not an NfandFE.
      var andFE = (NfandFE)fe;
      IFunctionBlockInOutParamter inOutParamter = fb.FunctionBlockInOutputs;
      // Pins are found by each input's Offset, not by a fixed index. The non-short-circuit | makes
      // all eight updates run; with || the rest would be skipped after the first change.
      bool hasChanges = UpdateIsInvertedState(inOutParamter.Inputs[andFE.In1.Offset], andFE.Input.In1Inv.Value == NfandInputIn1InvValues.Active)
                        | UpdateIsInvertedState(inOutParamter.Inputs[andFE.In2.Offset], andFE.Input.In2Inv.Value == NfandInputIn2InvValues.Active)
                        | UpdateIsInvertedState(inOutParamter.Inputs[andFE.In3.Offset], andFE.Input.In3Inv.Value == NfandInputIn3InvValues.Active)
                        | UpdateIsInvertedState(inOutParamter.Inputs[andFE.In4.Offset], andFE.Input.In4Inv.Value == NfandInputIn4InvValues.Active)
                        | UpdateIsInvertedState(inOutParamter.Inputs[andFE.In5.Offset], andFE.Input.In5Inv.Value == NfandInputIn5InvValues.Active)
                        | UpdateIsInvertedState(inOutParamter.Inputs[andFE.In6.Offset], andFE.Input.In6Inv.Value == NfandInputIn6InvValues.Active)
                        | UpdateIsInvertedState(inOutParamter.Inputs[andFE.In7.Offset], andFE.Input.In7Inv.Value == NfandInputIn7InvValues.Active)
                        | UpdateIsInvertedState(inOutParamter.Inputs[andFE.In8.Offset], andFE.Input.In8Inv.Value == NfandInputIn8InvValues.Active);

      // Marks and reports the pin set only when at least one flag changed, so loading an already
      // consistent block raises no change.
      if (hasChanges)
      {
        inOutParamter.SetInOutParamterChanged();
        fb.InOutParameterChanged(inOutParamter);
      }
    }

    /// <summary>
    /// Writes the flag only when it differs, and returns whether it did.
    /// </summary>
    private static bool UpdateIsInvertedState(IInOutParamter inOutParameter, bool isInverted)
    {
      if (inOutParameter.IsInverted != isInverted)
      {
        inOutParameter.IsInverted = isInverted;
        return true;
      }

      return false;
    }

    #endregion override of FunctionElementDescriptionBase
  }
}
