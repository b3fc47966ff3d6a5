/*
 * Tree item for a single bit, located by a BitLocation, carrying a settable user tag name plus
 * clamp and input/output flags.
 */
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.PI;

namespace BelteVex.FSTagNameManager.Interfaces
{
    internal interface ITnmBitItem: ITnmTreeItem
    {
        string Id { get; }
        BitLocation Location { get; }
        string UserTagName { get; set; }
        bool IsUserTagNameEditable { get; }
        string Clamp { get; }
        bool IsInput { get; }
        bool IsOutput { get; }
    }
}
