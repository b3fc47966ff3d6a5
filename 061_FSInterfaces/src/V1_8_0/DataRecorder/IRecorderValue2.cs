using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1_6_3.DataRecorder;

namespace FSInterfaces.V1_8_0.DataRecorder
{
    /// <summary>
    /// Recorder value with timing correction and its module.
    /// </summary>
    public interface IRecorderValue2 : IRecorderValue
    {
        /// <summary>
        /// Gets the number of sample counts this recorder value is lagging behind
        /// </summary>
        int TimeStampCorrection { get; }

        /// <summary>
        /// Gets the sub group this recorder value belongs to
        /// </summary>
        IRecorderSubGroup SubGroup { get; }

        /// <summary>
        /// Gets the titile of the module this value belongs to
        /// </summary>
        string ModuleTitle { get; }

        /// <summary>
        /// Gets the module this value belongs to
        /// </summary>
        IModule Module { get; }
    }
}
