/*
 * Declares an enumeration whose single member, Cpu0, has the default value 0.
 */
namespace FSInterfaces.V1.Module.Atab
{
    public enum ModuleTypeValue
    {
        Cpu0,
    }
}
