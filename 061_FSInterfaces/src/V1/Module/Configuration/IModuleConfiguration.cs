/*
 * Generic interface with no members; no declaration here uses T.
 */
namespace FSInterfaces.V1.Module.Configuration
{
    public interface IModuleConfiguration<T>
    {
    }
}
