/*
 * ModuleManager filters twice: first registry entries by their stored values and code base, then
 * each loaded module type.
 */
using System.Collections.Generic;

namespace FSModuleManager
{
    public interface IModuleTypeFilter
    {
        #region methods

        bool SatisfiesFilter(IFdtModuleType moduleType);

        bool SatisfiesFilter(string requiredBusCategory,
            string codeBase,
            IList<string> compatibleFSInterfacesVersions,
            bool isHead);

        #endregion methods
    }
}
