/*
 * Extends IModuleType without declaring any member of its own in this version.
 */
namespace FSInterfaces.V1_4_0.Module.ModuleType
{
    public interface IModuleType2 : FSInterfaces.V1.Module.ModuleType.IModuleType
    {
    }
}
