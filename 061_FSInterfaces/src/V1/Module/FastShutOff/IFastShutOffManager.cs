using System.Collections.Generic;

namespace FSInterfaces.V1.Module.FastShutOff
{
    /// <summary>
    /// Takes the fast shut off configuration of the logic for the modules.
    /// </summary>
    public interface IFastShutOffManager
    {
        void WriteFastShutOffValues(IList<IFastShutOffModuleValues> fastShutOffValues);
    }
}
