/*
 * Enumerates recorder value kinds: input, output or diagnose.
 */
namespace FSInterfaces.V1_6_3.DataRecorder
{
    public enum RecorderValueType
    {
        Input,
        Output,
        Diagnose
    }
}
