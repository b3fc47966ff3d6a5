/*
 * Extends IPIBit3 with a single read-only flag for whether the bit is available.
 */
using FSInterfaces.V1_6_2.PI;

namespace FSInterfaces.V1_9_0.PI
{
    public interface IPIBitWithAvailabilityInfo : IPIBit3
    {
        bool IsAvailable { get; }
    }
}
