namespace NessyFE.Xor.BL
{
    using System;
    using System.Drawing;
    using lib.ResourceManagement;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common.FE;
    using Dorreren.FE.Interfaces;
    using NessyFE.Xor.Factory;
    using Strings = NessyFE.Xor.Properties.FE_00004;

    /// <summary>
    /// This class holds the information about the function block to the graphical editor.
    /// </summary>
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        private readonly IFunctionBlockInfo _fbInfo;

        public FunctionBlockDescription(IFEBase fe)
        {
            FunctionElement = fe;

            // Load the information block for the function block properties.
            _fbInfo = new FunctionBlockInfo();
            // Only major and minor are carried over. For example, FEVersion 1.1.0 becomes Revision
            // 1.1 and the build number is dropped.
            _fbInfo.Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
            _fbInfo.SFB_ID = FunctionElement.FunctionId;
            _fbInfo.Icon = XorResourcePackage.Resources.Bin.XorFeIcon;
            _fbInfo.FaultPresent = false;
            // Zero keeps the block at the default position in the editor's tree order.
            _fbInfo.OptionalTreeOrderNumber = 0;
        }

        /// <summary>
        /// Information of the function block type.
        /// </summary>
        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Name, SubName and category are read again on every get, so they follow the
                // currently loaded localized strings rather than those at construction time.
                _fbInfo.Name = XorResourcePackage.Resources.Strings.cl0NessyFunctionElementsXorFunctionBlockName;
                _fbInfo.SubName = XorResourcePackage.Resources.Strings.cl0NessyFunctionElementsXorFunctionBlockName;
                _fbInfo.SetLogicCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
                return _fbInfo;
            }
        }

        /// <summary>
        /// Default inputs and outputs of the function block.
        /// </summary>
        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                var stringsRP = XorResourcePackage.Resources.Strings;

                var fbInOut = base.DefaultInputOutput;
                // The indices assume the base lists inputs in the order of NfxorFE.GetInputs, that
                // is Input1 then Input2, and the single output at index 0. Reordering those yields
                // swaps these descriptions.
                fbInOut.Inputs[0].InOutDescription = stringsRP.cl0NessyFunctionElementsXorIn1;
                fbInOut.Inputs[1].InOutDescription = stringsRP.cl0NessyFunctionElementsXorIn2;
                fbInOut.Outputs[0].InOutDescription = stringsRP.cl0NessyFunctionElementsXorOut1;
                return fbInOut;
            }
        }

        /// <summary>
        /// Creates and returns an instance of the field block configuration dialog.
        /// </summary>
        /// <param name="functionBlock">Function block on the editor.</param>
        /// <param name="fbInOut">Existing (already configured) inputs and outputs of the function block.</param>
        /// <param name="readOnly">Whether the function block dialog should be read-only.</param>
        /// <returns>Field block configuration dialog.</returns>
        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            // The base dialog is created first; the pages below are appended to it in this order.
            var configDialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
            var feFactory = new FactoryFunctions(functionBlock, fbInOut);
            // This is null when the temporary element is not an NfxorFE. CreateParameterPage does
            // not use its argument.
            var fe = functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as NfxorFE;

            configDialog.InsertConfigPage(functionBlock, fbInOut, feFactory.CreateReportPage(), null, false, readOnly);
            // This page is always inserted read-only, whatever readOnly is, because the block has
            // no editable parameters. It is kept in a variable because the comment page is placed
            // relative to it.
            var parameterPage = configDialog.InsertConfigPage(functionBlock, fbInOut, FactoryFunctions.CreateParameterPage(fe), null, true, true);
            // Positioned relative to the parameter page, so it must be inserted after that page
            // exists.
            configDialog.InsertConfigPage(functionBlock, fbInOut, Dorreren.FE.Common.ViewModels.FeUserCommentPageVM.Create(), parameterPage, false, readOnly);
            return configDialog;
        }

        /// <summary>
        /// Creation of the report.
        /// </summary>
        /// <param name="functionBlock">Information in the editor window (Tab) about the function block</param>
        /// <returns>Report snippet.</returns>
        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            // The block has no parameters, so the default snippet from the inputs and outputs is
            // enough.
            return GetDefaultReportSnippet(functionBlock);
        }
    }
}
