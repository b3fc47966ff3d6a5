/*
 * Describes a data recorder sub group by recorder value ID, image, and localizable title and
 * subtitle.
 */
using FSInterfaces.V1.Misc;
using FSInterfaces.V1_6_3.DataRecorder;

namespace FSInterfaces.V1_8_0.DataRecorder
{
    public interface IRecorderSubGroup
    {
        RecorderValueID ID { get; }
        IImageAccess Image { get; }
        Localizable<string> Title { get; }
        Localizable<string> SubTitle { get; }
    }
}
