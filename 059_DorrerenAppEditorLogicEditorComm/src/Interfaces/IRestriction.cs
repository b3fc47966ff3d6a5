/*
 * Minimal contract for anything that reports whether it is valid.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface IRestriction
    {
        bool IsValid { get; }
    }
}
