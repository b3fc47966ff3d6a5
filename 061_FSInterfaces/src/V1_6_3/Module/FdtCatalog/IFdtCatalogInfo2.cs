/*
 * Extends FDT catalog info with a preferred revision number that may be null.
 */
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.FdtCatalog;
using FSInterfaces.V1.Module.ModuleType;

namespace FSInterfaces.V1_6_3.Module.FdtCatalog
{
    public interface IFdtCatalogInfo2 : IFdtCatalogInfo
    {
        int? PreferredRevision { get; }
    }
}
