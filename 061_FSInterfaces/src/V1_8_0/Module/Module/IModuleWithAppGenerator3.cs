using FSInterfaces.V1_6_3.Module.Module;

namespace FSInterfaces.V1_8_0.Module.Module
{
    /// <summary>
    /// Adds the logic cycle from app generation.
    /// </summary>
    public interface IModuleWithAppGenerator3 : IModuleWithAppGenerator2
    {
        /// <summary>
        /// This collects the logic cycle of the module in ms. This value is generated during logic generation.
        /// </summary>
        int LogicCycleInMS { get; }
    }
}
