/*
 * Undo-redo contract. Undo takes a flag that decides whether the step also goes into the redo
 * buffer, and GetUndoCount and GetRedoCount expose both sides. UndoRedoProviderActive switches the
 * provider on or off. The page manager, its GUI and the online monitor provider are handed in
 * through their setters.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void UndoRedoActionPerformedHandler();

    public interface IUndoRedoProvider
    {
        event UndoRedoActionPerformedHandler UndoRedoActionPerformed;
        event ConfigurationChangedHandler ConfigurationChanged;

        void Undo(bool saveInRedoBuffer);
        void Redo();
        void ClearUndoRedoBuffer();
        void OnConfigurationChanged();
        void OnPageConfigurationChanged();
        int GetUndoCount();
        int GetRedoCount();

        void InitPageManager(IPageManager pageManager);
        void SetPageManagerGui(LogicEditor.IPageManagerGui pageManagerGui);
        void SetOnlineMonitorProvider(IOnlineMonitorProvider onlineMonitorProvider);

        bool UndoRedoProviderActive { get; set;}
    }
}
