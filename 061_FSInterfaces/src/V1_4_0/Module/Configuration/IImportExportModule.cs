namespace FSInterfaces.V1_4_0.Module.Configuration
{
    /// <summary>
    /// A module whose configuration can be exported and imported.
    /// </summary>
    public interface IImportExportModule
    {
    }
}
