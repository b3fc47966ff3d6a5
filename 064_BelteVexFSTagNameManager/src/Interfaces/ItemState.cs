/*
 * Lifecycle state reported by ITnmItem.State, with three values.
 */
namespace BelteVex.FSTagNameManager.Interfaces
{
    internal enum ItemState
    {
        New,
        Normal,
        MustDelete
    }
}
