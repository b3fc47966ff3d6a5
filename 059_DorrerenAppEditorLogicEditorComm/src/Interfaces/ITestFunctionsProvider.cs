/*
 * Query surface for tests: set the actual page, list input tags, output tags and function blocks,
 * look up pin info by element identifier, and get a Form.
 */
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface ITestFunctionsProvider
    {
        void SetActualPage(int page);
        LogicElementInfoCollection GetInputTags();
        LogicElementInfoCollection GetOutputTags();
        LogicElementInfoCollection GetFunctionBlocks();
        LogicFBPinCollection GetFunctionBlockInfo(string elementIdentifier);
        LogicFBPin GetTagInfo(string elementIdentifier);
        Form GetPresentation();
    }
}
