/*
 * Declares a module type provider contract with no members at all.
 */
namespace FSInterfaces.V1.Station.Module
{
    public interface IModuleTypeProvider
    {
    }
}
