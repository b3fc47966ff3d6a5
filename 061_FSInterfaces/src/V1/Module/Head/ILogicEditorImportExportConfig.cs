using FSInterfaces.V1.PlausibilityCheck;

namespace FSInterfaces.V1.Module.Head
{
    /// <summary>
    /// Export and import of the logic of a head module.
    /// </summary>
    public interface ILogicEditorImportExportConfig
    {
        /// <summary>
        /// Checks whether the configuration can be imported; the results name what stands in the way.
        /// </summary>
        PlausibilityResultCollection ValidateImport(string configuration);

        string ExportLogic();

        /// <summary>
        /// Imports the logic; the mappings translate the connect IDs of the exported sub elements.
        /// </summary>
        bool ImportLogic(string configuration, ConnectIdMappingCollection subElementIdMappings);
    }
}
