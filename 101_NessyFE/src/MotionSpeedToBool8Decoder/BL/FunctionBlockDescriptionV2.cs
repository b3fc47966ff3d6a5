/*
 * Fills in the function block description for the motion-speed decoder element. It labels the
 * motion input and the speed, validity and reliability outputs with localized texts, and extends
 * the base configuration dialog with a report page, a summary page and a user-comment page. It
 * also copies the motion UI parameter from incoming UI messages into the element. Every entry
 * point casts the element to Nfms2OV2FE, so a different element type causes an
 * InvalidCastException.
 */
using Microsoft.Practices.CompositeUI.SmartParts;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;
using NessyFE.MotionSpeedToBool8Decoder.Properties;
using NessyFE.MotionSpeedToBool8Decoder.Report;
using NessyFE.MotionSpeedToBool8Decoder.ViewModels;
using NessyFE.MotionSpeedToBool8DecoderV2;
using NessyFE.MotionSpeedToBool8DecoderV2.Inputs;
using NessyFETypes.DMonUIExtendedMotionTypes;
using System.Windows;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.ExtensionPackages.Types;

namespace NessyFE.MotionSpeedToBool8Decoder.BL
{
  /// <summary>
  /// This class specifies the properties of a function block for a function element
  /// </summary>
  public sealed class FunctionBlockDescriptionV2 : FunctionBlockDescription
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public FunctionBlockDescriptionV2(Nfms2OV2FE fe) : base(fe)
    {
    }

    /// <summary>
    /// This property returns the default input output parameters of a function block.
    /// </summary>
    public override IFunctionBlockInOutParamter DefaultInputOutput
    {
      get
      {
        // Starts from the base defaults and only overwrites description texts, so the number and
        // order of the input and output slots stay as the base produced them.
        var inOutParameter = base.DefaultInputOutput;
        Nfms2OV2FE fe = (Nfms2OV2FE)FunctionElement;

        // Each slot is chosen by the pin's Offset, not by its position in this list, so the Inputs
        // and Outputs collections must contain those offsets or indexing fails.
        inOutParameter.Inputs[fe.XMotionIn.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderIn1;
        inOutParameter.Outputs[fe.Speed0.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut1;
        inOutParameter.Outputs[fe.Speed1.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut2;
        inOutParameter.Outputs[fe.Speed2.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut3;
        inOutParameter.Outputs[fe.Speed3.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut4;
        inOutParameter.Outputs[fe.Speed4.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut5;
        inOutParameter.Outputs[fe.Speed5.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut6;
        inOutParameter.Outputs[fe.Speed6.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut7;
        inOutParameter.Outputs[fe.Speed7.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut8;
        inOutParameter.Outputs[fe.Speed8.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut9;
        inOutParameter.Outputs[fe.Speed9.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut10;
        inOutParameter.Outputs[fe.Speed10.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut11;
        inOutParameter.Outputs[fe.Speed11.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut12;
        // The validity and reliability outputs come after the twelve speed outputs, which is why
        // they take texts Out13 and Out14.
        inOutParameter.Outputs[fe.SpeedValid.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut13;
        inOutParameter.Outputs[fe.SpeedReliability.Offset].InOutDescription = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut14;

        // Returns the same object the base created, with its descriptions changed in place.
        return inOutParameter;
      }
    }

    /// <summary>
    /// This method creates a function block configuration dialog.
    /// </summary>
    /// <param name="functionBlock">A functionblock object. This will be configured and checked.</param>
    /// <param name="fbInOut">A complete list of all function block in- and outputs</param>
    /// <param name="readOnly">The readonly flag</param>
    public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
    {
      // The base dialog is built first, and the pages below are added to it in the order of these
      // calls.
      var FBConfigDialogView = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
      // Reads the element from the block's configuration rather than from FunctionElement, so the
      // pages work on that configured element.
      var fe = (Nfms2OV2FE)functionBlock.FunctionBlockConfiguration.TempFunctionElementRI;
      
      FBConfigDialogView.InsertConfigPage(
        functionBlock,
        fbInOut,
        new FeReportVM(false, false) { FeReport = new MS2OSimpleReport(functionBlock, true) },
        null,
        false,
        readOnly);

      // Both helpers share the same element, and the summary view model gets both of them; fbInOut
      // gives OutputBL the block's complete in- and output list.
      var unitsBL = new UnitsBL(fe);
      var outputBL = new OutputBL(fe, fbInOut);
      // This page differs from the other two only in its fifth argument, which is true here.
      FBConfigDialogView.InsertConfigPage(
        functionBlock,
        fbInOut,
        new MS2OSummaryVM(unitsBL, outputBL),
        null,
        true,
        readOnly);

      FBConfigDialogView.InsertConfigPage(
        functionBlock,
        fbInOut,
        FeUserCommentPageVM.Create(),
        null,
        false,
        readOnly);

      return FBConfigDialogView;
    }
 
    /// <summary>
    /// This method performs the mapping of UI parameters
    /// </summary>
    public override void PerformNewUiParameter(Dorreren.FE.Interfaces.IFEBase feBase, UIParamsReceiveMessage message)
    {
      var fe = (Nfms2OV2FE)feBase;
      // Looks up the value for the XMotionIn input by the motion UI type id; a missing value comes
      // back as null.
      GlbUI_XMotionType XMotionUI = message.TryGetUIParam<GlbUI_XMotionType>(fe.XMotionIn, GlbUI_XMotionType.TypeIdValue.Id);

      // Without a value in the message, MotionUI keeps its previous contents instead of being
      // cleared.
      if (XMotionUI != null)
        FETypeExtensions.CopyTo(XMotionUI, fe.MotionUI);

    }



  }


}
