/*
 * Extends ITnmItem with a display Title and an IImageAccess image for tree presentation.
 */
using FSInterfaces.V1.Misc;

namespace BelteVex.FSTagNameManager.Interfaces
{
    internal interface ITnmTreeItem : ITnmItem
    {
        string Title { get; }
        IImageAccess Image { get; }
    }
}
