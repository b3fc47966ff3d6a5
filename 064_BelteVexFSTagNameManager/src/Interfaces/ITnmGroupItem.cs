/*
 * Group-level tree item whose tag name is settable, with a flag reporting editability.
 */
namespace BelteVex.FSTagNameManager.Interfaces
{
    internal interface ITnmGroupItem : ITnmTreeItem
    {
        bool IsTagNameEditable { get; }
        string TagName { get; set; }
    }
}
