/*
 * Page tab GUI operations: create a page, delete one or all pages, look up a workspace object,
 * save tab positions, count deletable pages, and hide, show or query fragment pages by workspace
 * name.
 */
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    public interface IPageManagerGui
    {
        void CreateNewPage(IEditorPageParameter pageParamter);
        void DeleteAllPages();
        void DeletePage(IEditorPageParameter pageParamter);
        object GetWorkspace(string workspace);
        void SaveTabPositions();

        int GetDeleteablePageCount();
        void HideFragmentPage(string workSpace);
        void ShowFragmentPage(string workSpace);
        bool IsFragmentPageVisible(string workSpace);
    }
}
