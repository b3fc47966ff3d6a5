/*
 * Labels an entry as changed, added or removed, within this assembly.
 */
namespace BelteVex.FSReporting.BL
{
    internal enum ChangeType
    {
        Change,
        Add,
        Remove
    }
}
