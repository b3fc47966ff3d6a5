using System.IO;
using FSInterfaces.V1.Module.Configuration;
using FSInterfaces.V1.Module.Head;

namespace FSInterfaces.PrivateInterfaces.Module.Configuration
{
    /// <summary>
    /// See <see cref="IModuleConfiguration{T}"/> for general documentation.
    /// </summary>
    public interface ICpuModuleConfiguration : IModuleConfiguration<HeadModuleConfigurationData>
    {
        /// <summary>
        /// A load variant that takes an ILoadContext together with the data and the stream.
        /// </summary>
        void LoadConfiguration2(ILoadContext context, HeadModuleConfigurationData configuration, Stream stream);

        /// <summary>
        /// Prepares the configuration for saving it in order to recognize which capability time stamps need to be set.
        /// </summary>
        HeadModuleConfigurationData2 PrepareSaveConfiguration();

        /// <summary>
        /// Called after PrepareSaveConfiguration so that the capability time stamps are known
        /// before the configuration is written.
        /// </summary>
        void SaveConfiguration2(Stream stream);

        /// <summary>
        /// Sets the time stamps in the extended CPU config block for the features the CPU is aware of. This will not have an effect if currently no extended
        /// configuration block exists. <br />
        /// This will set the following time stamps:
        /// <ul>
        /// <li>TimeStampProtectedModeCopyWriteGuarding</li>
        /// <li>TimeStampMoreSafeguards</li>
        /// <li>TimeStampConnectIdExportCapability</li>
        /// </ul>
        /// </summary>
        void SetExtCfgCapabilityBlock();

        /// <summary>
        /// Returns <code>true</code> if the extended CPU config block must be updated because at least one capability time stamp
        /// was not set yet.
        /// </summary>
        bool ExtCfgCapabilitiesNeedToBeSet { get; }
    }
}
