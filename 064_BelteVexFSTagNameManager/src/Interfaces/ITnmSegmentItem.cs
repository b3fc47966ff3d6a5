/*
 * Contract for a segment item, an ITnmItem extended with a string Id.
 */
namespace BelteVex.FSTagNameManager.Interfaces
{
    internal interface ITnmSegmentItem: ITnmItem
    {
        string Id { get; }
    }
}
