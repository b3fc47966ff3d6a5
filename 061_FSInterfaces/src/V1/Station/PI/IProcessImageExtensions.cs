/*
 * Declares a process image extensions contract that has no members at all.
 */
namespace FSInterfaces.V1.Station.PI
{
    public interface IProcessImageExtensions
    {
    }
}
