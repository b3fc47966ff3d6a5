/*
 * Computes a MemoryUsage result on request.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces.Provider
{
    public interface IMemoryUsageProvider
    {
        MemoryUsage Calculate();
    }
}
