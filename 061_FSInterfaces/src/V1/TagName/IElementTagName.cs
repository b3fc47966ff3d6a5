/*
 * Extends a tag name with the read-only clamp string of an element.
 */
namespace FSInterfaces.V1.TagName
{
    public interface IElementTagName : ITagName
    {
        string Clamp { get; }
    }
}
