/*
 * Describes the XNOR function element to the logic editor. The constructor fills one block-info
 * object from the element's version, its function id and the XNOR icon. The FunctionBlockInfo
 * getter refreshes that same object's name and category on each read before returning it.
 * DefaultInputOutput labels the base pins with localized text. CreateConfigDialog adds a report
 * page, a parameter page and a user-comment page, the last one taking the parameter page as an
 * argument.
 */
using System.Drawing;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;
using NessyFE.Xnor.Factory;

namespace NessyFE.Xnor.BL
{
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        private readonly IFunctionBlockInfo _fbInfo  ;
        
        public FunctionBlockDescription(IFEBase fe)
        {
            FunctionElement = fe;
            _fbInfo = new FunctionBlockInfo();
            // Only major and minor are kept, so an element at version 1.1.0 gets revision 1.1.
            _fbInfo.Revision = new System.Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
            _fbInfo.SFB_ID = FunctionElement.FunctionId;
            _fbInfo.Icon = XnorResourcePackage.Resources.Bin.XnorFeIcon;                        
            _fbInfo.FaultPresent = false;
            _fbInfo.OptionalTreeOrderNumber = 0;
        }


        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Name and sub-name are set from the resource package on every read, and both get
                // the same block-name string.
                _fbInfo.Name = XnorResourcePackage.Resources.Strings.cl0NessyFunctionElementsXnorFunctionBlockName;
                _fbInfo.SubName = XnorResourcePackage.Resources.Strings.cl0NessyFunctionElementsXnorFunctionBlockName;
                _fbInfo.SetLogicCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
                return _fbInfo;
            }
        }

        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                var stringsRP = XnorResourcePackage.Resources.Strings;
            // The indexes below need the base list to hold at least two inputs and one output.
            var fbInOut = base.DefaultInputOutput;
            fbInOut.Inputs[0].InOutDescription = stringsRP.cl0NessyFunctionElementsXnorIn1;
            fbInOut.Inputs[1].InOutDescription = stringsRP.cl0NessyFunctionElementsXnorIn2;
            fbInOut.Outputs[0].InOutDescription = stringsRP.cl0NessyFunctionElementsXnorOut1;
            return fbInOut;
            }
        }

        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            var dialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
            var factoryFunctions = new FactoryFunctions(functionBlock, fbInOut);
            // The `as` cast yields null when the temporary element is not an NfxnorFE.
            var Fe = functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as NfxnorFE;

            dialog.InsertConfigPage(functionBlock, fbInOut, factoryFunctions.CreateReportPage(), null, false, readOnly, false, false);

            var paraPage =
                dialog.InsertConfigPage(functionBlock, fbInOut, FactoryFunctions.CreateParameterPage(Fe), null, true, true, false, false);
            dialog.InsertConfigPage(functionBlock, fbInOut, Dorreren.FE.Common.ViewModels.FeUserCommentPageVM.Create(), paraPage, false, readOnly, false, false);

            return dialog;
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            // Uses the base default snippet; no XNOR-specific report text is added.
            return GetDefaultReportSnippet(functionBlock);
        }
    }
}
