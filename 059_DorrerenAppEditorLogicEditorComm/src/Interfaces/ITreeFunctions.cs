/*
 * Lets a tree-like item be expanded or collapsed through Expanded.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface ITreeFunctions
    {
        bool Expanded { get; set; }
    }
}
