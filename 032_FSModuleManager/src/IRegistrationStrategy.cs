/*
 * Supplies assembly paths to scan, and lets ModuleManager skip individual types during
 * registration or unregistration.
 */
using System.Collections.Generic;

namespace FSModuleManager
{
    public interface IRegistrationStrategy
    {
        #region methods

        bool CancelRegistration(IFdtModuleType moduleType);

        void FindModuleAssemblies(IList<string> result);

        #endregion methods
    }
}
