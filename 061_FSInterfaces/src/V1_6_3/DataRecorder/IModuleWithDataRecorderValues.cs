using System;
using System.Collections.Generic;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.Online;
using FSInterfaces.V1.RK512;

namespace FSInterfaces.V1_6_3.DataRecorder
{
    /// <summary>
    /// Module that offers values to the data recorder.
    /// </summary>
    public interface IModuleWithDataRecorderValues
    {
        IImageAccess Image { get; }
        Localizable<string> Title { get; }

        IEnumerable<IRecorderValue> Values { get; }
        event Action ValuesChanged;

        /// <summary>
        /// Let the module know that a value is used
        /// </summary>
        RecorderValueLocation UseValue(RecorderValueID valueID, DeviceChannel channelID);

        /// <summary>
        /// Let the module know that a value is not used anymore
        /// </summary>
        void UnuseValue(RecorderValueID valueID, IList<RecorderValueID> remainingUsedValues);

        /// <summary>
        /// The number of bytes the module is currently allowed to read from the module.
        /// Must match with the current data recorder configuration. If not, the user might miss some data.
        /// OR
        /// The module can read some bytes which will not have the physical RK512 response telegram.
        /// </summary>
        int GetNumberOfConfiguredBytes(DeviceChannel channelID);

        /// <summary>
        ///  Where has a certain value been placed?
        /// </summary>
        RecorderValueLocation? GetLocation(RecorderValueID valueID);

        /// <summary>
        /// Get the configured blocks for the OLM - DataRecorder module.
        /// </summary>
        IEnumerable<BlockConfiguration> GetDataRecorderBlocks();

        /// <summary>
        /// Set the configured blocks for the OLM - DataRecorder module.
        /// </summary>
        void SetDataRecorderBlocks(IEnumerable<BlockConfiguration> blocks);
    }
}
