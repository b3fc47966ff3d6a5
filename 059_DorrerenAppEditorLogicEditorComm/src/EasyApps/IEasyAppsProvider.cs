/*
 * Looks up easy apps by string identifier. The provider tells whether an identifier names an easy
 * app and returns that app. Each app builds its dialog from a group block and a function block
 * list, and supplies a default parameter.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using System.Collections.Generic;

namespace Dorreren.AppEditor.LogicEditor.Common.EasyApps
{
    public interface IEasyApp
    {
        string Identifier { get; }

        EasyAppResultObject CreateEasyAppDialog(IFunctionBlockGroup easyAppBlock,
            IList<IFunctionBlock> functionBlockList,
            bool readOnly,
            bool addDebugPagesInDebugMode);

        IFunctionBlockParameter DefaultParameter { get; }
    }

    public interface IEasyAppsProvider
    {
        IEasyApp GetEasyApp(string identifier);

        bool IsEasyApp(string identifier);
    }
}
