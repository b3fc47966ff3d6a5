namespace FSInterfaces.V1.Module.FdtCatalog
{
    public interface IFdtCatalogChannel
    {
        string Name { get; }
        /// <summary>
        /// The bus category (GUID) of the channel.
        /// </summary>
        string BusCategory { get; }
        bool IsBackplane { get; }
    }
}
