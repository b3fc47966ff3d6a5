/*
 * Builds the editor's block info for a function element. The constructor sets the fixed fields
 * once, and the FunctionBlockInfo getter refreshes name, sub-name and category on every read
 * before returning the same shared instance.
 */
using System;
using System.Drawing;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;

namespace NessyFE.SBusInputs.BL
{
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        private readonly IFunctionBlockInfo _fbInfo;
        
        public FunctionBlockDescription(IFEBase fe)
        {
            FunctionElement = fe;
            _fbInfo = new FunctionBlockInfo();
            // Copies only the major and minor parts of the element's version into the revision.
            _fbInfo.Revision = new System.Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
            _fbInfo.SFB_ID = FunctionElement.FunctionId;
            _fbInfo.Icon = LoadIcon("SBusInputs.png");
            _fbInfo.FaultPresent = false;
            _fbInfo.OptionalTreeOrderNumber = 0;
        }

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Reread on each get so a renamed element shows its current name; callers all
                // receive this one mutated object.
                _fbInfo.Name = FunctionElement.Name;
                _fbInfo.SubName = FunctionElement.Name;
                _fbInfo.SetDriveMonitorCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
                
                return _fbInfo;
            }
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            return GetDefaultReportSnippet(functionBlock);
        }
    }
}
