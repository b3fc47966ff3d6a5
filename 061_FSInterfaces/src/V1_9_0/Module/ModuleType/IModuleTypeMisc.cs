using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.ModuleType;

namespace FSInterfaces.V1_9_0.Module.ModuleType
{
    /// <summary>
    /// Additional module type interface for some miscellaneous stuff...
    /// </summary>
    public interface IModuleTypeMisc
    {
        /// <summary>
        /// Returns the image for the pmlViewer
        /// </summary>
        /// <param name="moduleRevision">Module revision</param>
        /// <returns>The image for the PML viewer for the specified revision.</returns>
        IImageAccess GetPmlViewerImage(ModuleRevision moduleRevision);
    }
}
