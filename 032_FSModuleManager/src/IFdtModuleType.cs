/*
 * Read by ModuleManager. RegistrationKey names the registry entry and RequiredBusCategories its
 * parent keys, while CompatibleFSInterfacesVersions and IsHead are stored as values of the entry.
 */
using System.Collections.Generic;

namespace FSModuleManager
{
    public interface IFdtModuleType
    {
        #region properties

        IList<string> CompatibleFSInterfacesVersions
        {
            get;
        }

        object FdtCatalogInfo
        {
            get;
        }

        bool IsHead
        {
            get;
        }

        string RegistrationKey
        {
            get;
        }

        IList<string> RequiredBusCategories
        {
            get;
        }

        IList<string> SupportedBusCategories
        {
            get;
        }

        #endregion properties
    }
}
