/*
 * Extends module type with a formatted count of inputs and outputs.
 */
using FSInterfaces.V1.Module.ModuleType;

namespace FSInterfaces.V1_8_0.Module.ModuleType
{
    public interface IModuleType3 : IModuleType
    {
        FormattedNumberOfInOuts FormattedNumberOfInOuts { get; }
    }
}
