using FSInterfaces.V1.Module.Atab;

namespace FSInterfaces.PrivateInterfaces.Fdt
{
    /// <summary>
    /// Interface implemented by the application layer in order to load project data into a DTM.
    /// </summary>
    public interface IProjectImport
    {
        /// <summary>
        /// Loads the instance.
        /// </summary>
        /// <param name="data">The project data.</param>
        /// <param name="targetBrandlabel">target cpu brandlabel</param>
        void LoadInstance(string data, VersionValue targetBrandlabel);
    }
}
