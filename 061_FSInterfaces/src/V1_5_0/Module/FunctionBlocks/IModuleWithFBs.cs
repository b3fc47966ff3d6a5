/*
 * Declares a contract for modules with function blocks, with no members.
 */
namespace FSInterfaces.V1_5_0.Module.FunctionBlocks
{
    public interface IModuleWithFBs
    {
    }
}
