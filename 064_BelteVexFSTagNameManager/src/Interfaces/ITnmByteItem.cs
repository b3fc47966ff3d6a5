/*
 * Tree item with a settable tag name plus flags for whether it is shown and editable.
 */
namespace BelteVex.FSTagNameManager.Interfaces
{
    internal interface ITnmByteItem: ITnmTreeItem
    {
        bool IsTagNameVisible { get; }
        bool IsTagNameEditable { get; }
        string TagName { get; set; }
    }
}
