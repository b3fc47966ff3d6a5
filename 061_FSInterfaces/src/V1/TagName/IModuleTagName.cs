/*
 * Extends a tag name with module address, position and title, and whether its user tag name is
 * editable.
 */
namespace FSInterfaces.V1.TagName
{
    public interface IModuleTagName : ITagName
    {
        bool IsUserTagNameEditable { get; }
        string ModuleAddress { get; }
        string ModulePosition { get; }
        string ModuleTitle { get; }
    }
}
