/*
 * Extends ILogicEditor without declaring any member of its own in this version.
 */
using FSInterfaces.V1.Module.Head;

namespace FSInterfaces.V1_5_0.Module.Head
{
    public interface ILogicEditor2 : ILogicEditor
    {
    }
}
