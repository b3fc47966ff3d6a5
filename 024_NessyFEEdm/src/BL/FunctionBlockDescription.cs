using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;
using System;
using System.Collections.Specialized;
using Dorreren.FE.Common.ViewModels;
using NessyFE.Edm.ViewModels;
using Dorreren.FE.Common;
using NessyFE.Edm.Report;
using NessyFE.Edm.Factory;

namespace NessyFE.Edm.BL
{
    /// <summary>
    /// EDM function block description
    /// </summary>
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        #region private fields

        private readonly IFunctionBlockInfo _fbInfo;
        #endregion

        #region constructor
        /// <summary>
        /// FE description constructor 
        /// </summary>
        /// <param name="fe">FE RI for an function element</param>
        public FunctionBlockDescription(IFEBase fe)
        {
            FunctionElement = fe;

            _fbInfo = new FunctionBlockInfo();
            _fbInfo.Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
            _fbInfo.SFB_ID = FunctionElement.FunctionId;
            _fbInfo.Icon = EdmResourcePackage.Resources.Bin.EdmFeIcon;
            _fbInfo.FaultPresent = false;
            _fbInfo.OptionalTreeOrderNumber = 0;
        }
        #endregion

        #region properties
        /// <summary>
        /// Gets the function information set related to this function element.
        /// </summary>
        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Name and sub-name are read from resources each time this is accessed, so they
                // follow the current language.
                _fbInfo.Name = EdmResourcePackage.Resources.Strings.cl0NessyFunctionElementsEdmFunctionBlockName;
                _fbInfo.SubName = EdmResourcePackage.Resources.Strings.cl0NessyFunctionElementsEdmFunctionBlockName;
                _fbInfo.SetEdmOutputCategory(FeResourcePackage.Resources.Strings);
                return _fbInfo;
            }
        }

        /// <summary>
        /// Gets the default input- and output- parameter set.
        /// </summary>
        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                // Input and output indexes follow the block's definition: two inputs and four
                // outputs, each given its own description string. Fewer entries would throw here.
                var bk = base.DefaultInputOutput;
                bk.Inputs[0].InOutDescription = EdmResourcePackage.Resources.Strings.cl0NessyFunctionElementsEdmIn1;
                bk.Inputs[1].InOutDescription = EdmResourcePackage.Resources.Strings.cl0NessyFunctionElementsEdmIn2;
                bk.Outputs[0].InOutDescription = EdmResourcePackage.Resources.Strings.cl0NessyFunctionElementsEdmOut1;
                bk.Outputs[1].InOutDescription = EdmResourcePackage.Resources.Strings.cl0NessyFunctionElementsEdmOut2;
                bk.Outputs[2].InOutDescription = EdmResourcePackage.Resources.Strings.cl0NessyFunctionElementsEdmOut3;
                bk.Outputs[3].InOutDescription = EdmResourcePackage.Resources.Strings.cl0NessyFunctionElementsEdmOut4;

                return bk;
            }
        }

        /// <summary>
        /// Creates a new FE config dialog.
        /// </summary>
        /// <param name="functionBlock">The function block.</param>
        /// <param name="fbInOut">FunctionBlock in outs</param>
        /// <param name="readOnly">Config dialog shall be opened in readonly mode.</param>
        /// <returns>FE property dialog.</returns>
        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            // The report page must be inserted before the parameter page. The node returned for
            // the parameter page is used as the parent of the user comment page, so the parameter
            // page has to exist first.
            var baseDialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);

            // add the device configuration page
            var fact = new FactoryFunctions(functionBlock, fbInOut);

            // order of adding is important. "Report" must be before "Parameter"
            baseDialog.InsertConfigPage(functionBlock, fbInOut, fact.CreateReportPage(), null, false, false, false, false);

            // The parameter page is inserted with the first flag set to true, unlike the other two
            // pages.
            object node = baseDialog.InsertConfigPage(
                 functionBlock,
                 fbInOut,
                 fact.CreateParameterPage(),
                 null,
                 true,
                 readOnly,
                 false,
                 false);


            baseDialog.InsertConfigPage(
                functionBlock,
                fbInOut,
                FeUserCommentPageVM.Create(),
                node,
                 false,
                 false,
                 false,
                 false
                 );

            return baseDialog;
        }

        /// <summary>
        /// Returns a report with parameter information.
        /// </summary>
        /// <param name="functionBlock">The function block</param>
        /// <returns>Returns a report with parameter information</returns>
        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            return FunctionElementDescriptionBase.GetDefaultReportSnippet(functionBlock);
        }

        /// <summary>
        /// Returns a list with the Names and values of the configured function parameters.
        /// </summary>
        /// <param name="functionBlock">The function block</param>
        /// <returns>NameValueCollection</returns>
        public override NameValueCollection GetConfiguredParameterForReport(IFunctionBlock functionBlock)
        {
            // Passing false here gives a different EdmSimpleReport than the one on the report
            // page, which passes true.
            var report = new EdmSimpleReport(functionBlock, false);
            return report.GetValueList();
        }
        
        #endregion


    }
}
