/*
 * Describes one function element to the logic editor. The constructor builds a single block-info
 * object from the element's major and minor version, its function id and an icon from the resource
 * package. The FunctionBlockInfo getter rewrites the name fields and converter category on every
 * read before returning that same object.
 */
namespace NessyFE.BoolToTimeCapture.BL
{
#region Using Directives

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;

using System;

#endregion Using Directives

/// <summary>
/// Class offers type and FE specific functionality
/// </summary>
public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
{
    /// <summary>
    /// Created once in the constructor and returned by every getter call, so values set there
    /// persist between reads.
    /// </summary>
    private readonly IFunctionBlockInfo _fbInfo;

    public FunctionBlockDescription(IFEBase fe)
    {
        FunctionElement = fe;
        _fbInfo = new FunctionBlockInfo
        {
            Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor),
            SFB_ID = FunctionElement.FunctionId,
            Icon = B2tcResourcePackage.Resources.Bin.B2TimeCaptureFeIcon,
            FaultPresent = false,
            OptionalTreeOrderNumber = 0
        };
    }

    public override IFunctionBlockInfo FunctionBlockInfo
    {
        get
        {
            // Name and SubName both take the same resource string each time.
            _fbInfo.Name = B2tcResourcePackage.Resources.Strings.cl0NessyFunctionElementsBoolToTimeCaptureFunctionBlockName;
            _fbInfo.SubName = B2tcResourcePackage.Resources.Strings.cl0NessyFunctionElementsBoolToTimeCaptureFunctionBlockName;
            _fbInfo.SetConverterCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
            return _fbInfo;
        }
    }

    public override string GetReportSnippet(IFunctionBlock functionBlock)
    {
        return GetDefaultReportSnippet(functionBlock);
    }
}
}
