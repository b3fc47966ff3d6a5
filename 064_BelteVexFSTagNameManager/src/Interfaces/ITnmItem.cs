/*
 * Base contract for all items: a Changed event, an ItemState, child Items and a SortIndex.
 */
using System.Collections.Generic;

namespace BelteVex.FSTagNameManager.Interfaces
{
    internal interface ITnmItem
    {
        event System.EventHandler Changed;
        ItemState State { get; }
        IEnumerable<ITnmItem> Items { get; }
        int SortIndex { get; }
    }
}
