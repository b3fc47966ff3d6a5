/*
 * Contract for items that may show a bit mask, listing the BitLocation values available.
 */
using System.Collections.Generic;
using FSInterfaces.V1.PI;

namespace BelteVex.FSTagNameManager.Interfaces
{
    internal interface ITnmItemWithBitmask
    {
        bool ShowBitMask { get; }
        IEnumerable<BitLocation> AvailableBits { get; }
    }
}
