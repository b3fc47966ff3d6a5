/*
 * Writes debug information to an XML file, or returns SCID or debug details as text.
 */
namespace FSInterfaces.V1_9_0.VersionSupport
{
    public interface IDebugInfoRI
    {
        void ExportToXml(string filePath);

        string DumpScidInfo();

        string DumpDebugInfo();
    }
}
