/*
 * Keys of a channel's parameter dictionary, one per parameter kind, numbered from zero in
 * declaration order.
 */
namespace FSInterfaces.V1.ChannelParameter
{
    public enum ChannelParameterId
    {
        Mode,
        DiscrepancyTime,
        Testable1,
        Testable2,
        TestPeriod1,
        TestPeriod2,
        TestGapTime1,
        TestGapTime2,
        OnOffDelay1,
        OnOffDelay2,
        OffOnDelay1,
        OffOnDelay2,
        SwitchableTestOutput,
    }
}
