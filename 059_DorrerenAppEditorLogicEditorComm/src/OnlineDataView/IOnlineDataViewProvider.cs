/*
 * Builds and refreshes the online data view, in two separate calls.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.OnlineDataView
{
    public interface IOnlineDataViewProvider
    {
        void BuildUpOnlineView();
        void UpdateOnlineView();
    }
}
