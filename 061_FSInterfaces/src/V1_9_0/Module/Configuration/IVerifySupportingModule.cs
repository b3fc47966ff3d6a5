using FSInterfaces.V1.Module.Online;

namespace FSInterfaces.V1_9_0.Module.Configuration
{
    /// <summary>
    /// Module that can check its configuration against the one online.
    /// </summary>
    public interface IVerifySupportingModule
    {
        /// <summary>
        /// Compares the glued configuration and compared it with the online one.
        /// </summary>
        /// <returns>Returns true if both are the same or false if they differ.</returns>
        bool CompareConfiguration(IModuleData configuration);
    }
}
