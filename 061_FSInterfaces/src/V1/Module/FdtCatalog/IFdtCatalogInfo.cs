using System.Collections.Generic;

namespace FSInterfaces.V1.Module.FdtCatalog
{
    /// <summary>
    /// The FDT catalog entry of a module type (what its DTM shows to the FDT frame).
    /// </summary>
    public interface IFdtCatalogInfo
    {
        string FdtName { get; }
        string Version { get; }
        /// <summary>
        /// The icon (file name); empty when there is none.
        /// </summary>
        string Icon { get; }
        bool IsHead { get; }
        /// <summary>
        /// Whether the DTM is offered as an uninitialized device, whose type is set later.
        /// </summary>
        bool AsUninitialized { get; }
        IList<int> SupportedLanguages { get; }
        IList<IFdtCatalogBusCategory> BusCategories { get; }
        IList<IFdtCatalogChannel> Channels { get; }
    }
}
