/*
 * The head module interface adds no members to IModule's type, address, UI info and tag name.
 */
using FSInterfaces.V1.Module.Module;

namespace FSInterfaces.V1.Module.Head
{
    public interface IHeadModule : IModule
    {
    }
}
