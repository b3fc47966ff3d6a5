using FSInterfaces.V1.PI;
using FSInterfaces.V1_3_2.PI;
using FSInterfaces.V1_6_2.PI;
using System.Collections.Generic;

namespace FSInterfaces.V1_8_0.PI
{
    /// <summary>
    /// Process-image bit that tracks where it is used.
    /// </summary>
    public interface IPIBitWithUsageInfo : IPIBit3, IPIBit2
    {
        /// <summary>
        /// Changed by AddUsage and RemoveUsage.
        /// </summary>
        IEnumerable<PIBitUsageInfo> Usages { get; }
        void AddUsage(PIBitUsageInfo usage);
        void RemoveUsage(PIBitUsageInfo usage);
    }

    /// <summary>
    /// Gives group titles for routing bytes.
    /// </summary>
    public interface IRoutingByteInfoProvider
    {
        /// <summary>
        /// Returns the group where a routing by is used
        /// </summary>
        string GetGroupTitle(ByteLocation piBasedLocation);
    }
}
