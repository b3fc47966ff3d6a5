/*
 * Read-only bus category entry: its identifier is a string, plus a name and communication type.
 */
namespace FSInterfaces.V1.Module.FdtCatalog
{
    public interface IFdtCatalogBusCategory
    {
        string Guid { get; }
        string Name { get; }
        CommunicationType CommunicationType { get; }
    }
}
