/*
 * Describes a function element to the logic editor as a function block. The constructor builds one
 * info object from the element's version and id, and each read of FunctionBlockInfo refreshes that
 * object's names before returning it.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common;

namespace NessyFE.SbusLocalOutputs.BL
{
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        private readonly IFunctionBlockInfo _fbInfo;

        public FunctionBlockDescription(IFEBase fe)
        {
            // Must be set before the info is built, because the initializer reads Version and
            // FunctionId from FunctionElement.
            FunctionElement = fe;
            _fbInfo = new FunctionBlockInfo
            {
                Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor),
                SFB_ID = FunctionElement.FunctionId,
                Icon = FeResourcePackage.Resources.Bin.UnknownFeIcon,
                FaultPresent = false,
                OptionalTreeOrderNumber = 12
            };
        }

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // The names are copied again on every get, so a renamed element shows its new
                // name, and every caller receives the same changed instance.
                _fbInfo.Name = FunctionElement.Name;
                _fbInfo.SubName = FunctionElement.Name;
                _fbInfo.SetMotionCategory(FeResourcePackage.Resources.Strings);

                return _fbInfo;
            }
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            return GetDefaultReportSnippet(functionBlock);
        }
    }
}
