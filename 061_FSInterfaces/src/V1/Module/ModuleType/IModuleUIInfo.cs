using FSInterfaces.V1.Misc;

namespace FSInterfaces.V1.Module.ModuleType
{
    /// <summary>
    /// Texts and images of a module (type).
    /// </summary>
    public interface IModuleUIInfo
    {
        Localizable<string> Title { get; }
        Localizable<string> Description { get; }
        /// <summary>
        /// The image shown for the module's process image.
        /// </summary>
        IImageAccess PIImage { get; }
    }
}
