/*
 * Contract for an application: it builds its UI and says which configs and module keys it
 * supports.
 */
namespace Dorreren.Applications.Interfaces.V1_0_0
{
    public interface IDorrerenApplication
    {
        IDorrerenApplicationUI CreateUI();

        bool SupportsConfig(DorrerenConfig config);

        bool SupportsModule(string moduleTypeKey);
    }
}
