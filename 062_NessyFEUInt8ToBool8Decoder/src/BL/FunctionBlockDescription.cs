/*
 * Describes the UInt8-to-Bool8 decoder block to the logic editor. The constructor builds one
 * FunctionBlockInfo from the element's version and function id, and the FunctionBlockInfo getter
 * refreshes its names and converter category on each read. DefaultInputOutput labels one input and
 * eight outputs and switches off outputs four to eight. CreateConfigDialog takes the base dialog
 * and calls AddPagesToDialog, which adds a parameter page at top level and a user comment page
 * beneath it.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common;
using NessyFE.UInt8ToBool8Decoder.BL;
using NessyFE.UInt8ToBool8Decoder.Footer;
using static NessyFE.UInt8ToBool8Decoder.Properties.FE_00012;

namespace NessyFE.UInt8ToBool8Decoder.BL
{
  /// <summary>
  /// This class describes the Function Element to the system.
  /// </summary>
  public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
  {

    /// <summary>
    /// FunctionInfo with all description for PLD.
    /// </summary>
    private readonly IFunctionBlockInfo _fbInfo;


    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="fe">The Function Element.</param>
    public FunctionBlockDescription(IFEBase fe)
    {
      // FunctionElement must be set first, because the following lines read its Version and
      // FunctionId.
      FunctionElement = fe;
      _fbInfo = new FunctionBlockInfo();
      // Only the major and minor parts of the element version are kept, so build and revision
      // numbers do not reach the block revision.
      _fbInfo.Revision = new System.Version(FunctionElement.Version.Major, FunctionElement.Version.Minor); 
      _fbInfo.SFB_ID = FunctionElement.FunctionId;
      _fbInfo.Icon = NFu82OFEResourcePackage.Resources.Bin.U82OFeIcon;
      _fbInfo.FaultPresent = false;
      _fbInfo.OptionalTreeOrderNumber = 40;
    }

    /// <summary>
    /// Returns fully initialized FunctionInfo with all description for PLD. Further changes on the code pages changes the FunctionInfo
    /// </summary>
    public override IFunctionBlockInfo FunctionBlockInfo
    {
      get
      {
        // Name and SubName are rewritten from the resource strings on every read, so the returned
        // info always carries the current resource text, and both use the same string.
        _fbInfo.Name = NFu82OFEResourcePackage.Resources.Strings.cl0NessyFunctionElementsU8O2FunctionBlockName;
        _fbInfo.SubName = NFu82OFEResourcePackage.Resources.Strings.cl0NessyFunctionElementsU8O2FunctionBlockName;
        _fbInfo.SetConverterCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
        return _fbInfo;
      }
    }

    /// <inheritdoc />
    public override IFunctionBlockInOutParamter DefaultInputOutput
    {
      get
      {
        // The base supplies the input and output list, and this getter only relabels it. It needs
        // at least one input and eight outputs, or the indexing below throws.
        IFunctionBlockInOutParamter inoutParameter = base.DefaultInputOutput;
        inoutParameter.Inputs[0].InOutDescription =
            NFu82OFEResourcePackage.Resources.Strings.cl0NessyFunctionElementsU8O2In1;
        inoutParameter.Outputs[0].InOutDescription =
            NFu82OFEResourcePackage.Resources.Strings.cl0NessyFunctionElementsU8O2Out1;
        inoutParameter.Outputs[1].InOutDescription =
            NFu82OFEResourcePackage.Resources.Strings.cl0NessyFunctionElementsU8O2Out2;
        inoutParameter.Outputs[2].InOutDescription =
            NFu82OFEResourcePackage.Resources.Strings.cl0NessyFunctionElementsU8O2Out3;
        inoutParameter.Outputs[3].InOutDescription =
            NFu82OFEResourcePackage.Resources.Strings.cl0NessyFunctionElementsU8O2Out4;
        // Indices 3 to 7 are deactivated, and the first three keep the base setting. UIntToBoolBL
        // reports the highest active index plus one, so three active outputs show as 3 in the
        // parameter page.
        inoutParameter.Outputs[3].Activated = false;
        inoutParameter.Outputs[4].InOutDescription =
            NFu82OFEResourcePackage.Resources.Strings.cl0NessyFunctionElementsU8O2Out5;
        inoutParameter.Outputs[4].Activated = false;
        inoutParameter.Outputs[5].InOutDescription =
            NFu82OFEResourcePackage.Resources.Strings.cl0NessyFunctionElementsU8O2Out6;
        inoutParameter.Outputs[5].Activated = false;
        inoutParameter.Outputs[6].InOutDescription =
            NFu82OFEResourcePackage.Resources.Strings.cl0NessyFunctionElementsU8O2Out7;
        inoutParameter.Outputs[6].Activated = false;
        inoutParameter.Outputs[7].InOutDescription =
            NFu82OFEResourcePackage.Resources.Strings.cl0NessyFunctionElementsU8O2Out8;
        inoutParameter.Outputs[7].Activated = false;
        return inoutParameter;
      }
    }

    /// <inheritdoc />
    public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
    {
      IFunctionBlockConfigDialog configDialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
      // Passing null as parentNavItem puts the parameter page at the top of the dialog's
      // navigation.
      AddPagesToDialog(functionBlock, fbInOut, configDialog, null, readOnly);
      return configDialog;
    }

    /// <inheritdoc />
    public override void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly)
    {
      // The cast with as gives null if the temporary element is not an NFu82OFE, and
      // CreateParameterPage ignores its argument.
      NFu82OFE fe = functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as NFu82OFE;
      // The navigation item returned for the parameter page becomes the parent of the comment page
      // inserted next.
      object parameterNavItem = configDialog.InsertConfigPage(functionBlock, fbInOut, Factory.FactoryFunctions.CreateParameterPage(fe), parentNavItem, true, readOnly);
      configDialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), parameterNavItem, false, readOnly);
    }



    /// <inheritdoc />
    public override string GetReportSnippet(IFunctionBlock functionBlock)
    {
      // No block-specific report text is added; the shared default snippet is returned.
      return FunctionElementDescriptionBase.GetDefaultReportSnippet(functionBlock);
    }
  }
}
