/*
 * ModuleManager creates public implementers through their parameterless constructor and gathers
 * their non-null ModuleTypes.
 */
using System.Collections.Generic;

namespace FSModuleManager
{
    public interface IFdtModuleTypeProvider
    {
        #region properties

        IEnumerable<IFdtModuleType> ModuleTypes
        {
            get;
        }

        #endregion properties
    }
}
