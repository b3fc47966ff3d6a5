/*
 * Enumerates IO kinds; Undecided is zero and so the default, with Standard and Safety after it.
 */
namespace FSInterfaces.V1_6_2.ChannelParameter
{
    public enum IOType
    {
        Undecided = 0,
        Standard,
        Safety
    }
}
