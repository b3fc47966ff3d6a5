/*
 * Describes a function element to the logic editor by filling one function block info object. The
 * constructor sets its fixed data once, and each read of FunctionBlockInfo refreshes the names on
 * that same object before returning it.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;

namespace NessyFE.GenericDataSource.BL
{
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        private readonly IFunctionBlockInfo _fbInfo;

        public FunctionBlockDescription( IFEBase fe )
        {
            FunctionElement = fe;

            _fbInfo = new FunctionBlockInfo();

            // Only major and minor are kept, so an element version of 1.1.0 becomes revision 1.1.
            _fbInfo.Revision = new System.Version( FunctionElement.Version.Major, FunctionElement.Version.Minor );
            _fbInfo.SFB_ID = FunctionElement.FunctionId;
            _fbInfo.Icon = LoadIcon("GenericDataSource.png");
            _fbInfo.FaultPresent = false;
            _fbInfo.OptionalTreeOrderNumber = 0;
        }

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // The name is copied on every read, so a renamed element shows its current name in
                // both fields.
                _fbInfo.Name = FunctionElement.Name;
                _fbInfo.SubName = FunctionElement.Name;
                _fbInfo.SetOtherCategory( FeResourcePackage.Resources.Strings );
                return _fbInfo;
            }
        }

        public override string GetReportSnippet( IFunctionBlock functionBlock )
        {
            return GetDefaultReportSnippet( functionBlock );
        }
    }
}
