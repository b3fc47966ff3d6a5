/*
 * Describes a function element to the logic editor: the constructor fills one info object with
 * revision, ID and icon, and each read of FunctionBlockInfo refreshes its names and category
 * before returning that same object.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;

namespace NessyFE.SBusOutputs.BL
{
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        private readonly IFunctionBlockInfo _fbInfo;

        public FunctionBlockDescription(IFEBase fe)
        {
            FunctionElement = fe;
            _fbInfo = new FunctionBlockInfo();
            _fbInfo.Revision = new System.Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
            _fbInfo.SFB_ID = FunctionElement.FunctionId;

            _fbInfo.Icon = LoadIcon("SBusOutputs.png");
            _fbInfo.FaultPresent = false;
            _fbInfo.OptionalTreeOrderNumber = 0;
        }

        #region IFunctionBlockDescription

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Names are copied on every read, so a renamed element shows its new name without
                // rebuilding the description.
                _fbInfo.Name = FunctionElement.Name;
                _fbInfo.SubName = FunctionElement.Name;
                _fbInfo.SetDriveMonitorCategory(FeResourcePackage.Resources.Strings);
                return _fbInfo;
            }
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            return GetDefaultReportSnippet(functionBlock);
        }

        #endregion
    }
}
