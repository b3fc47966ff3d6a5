/*
 * Extends the fast shut-off manager with a call that reads FsoConfig entries as a sequence.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Module.FastShutOff;

namespace FSInterfaces.PrivateInterfaces.Module.FastShutOff
{
    public interface IFastShutOffManager2 : IFastShutOffManager
    {
        IEnumerable<FsoConfig> ReadAllFsoConfigs();
    }
}
