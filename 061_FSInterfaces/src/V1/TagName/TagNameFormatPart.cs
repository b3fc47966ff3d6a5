/*
 * Lists the parts a tag name format joins, each passed to ITagNameFormatter.AppendPart when the
 * format is applied.
 */
namespace FSInterfaces.V1.TagName
{
    public enum TagNameFormatPart
    {
        ModuleTitle,
        ModuleTagName,
        ModuleAddress,
        ElementTitle,
        ElementTagName,
        Clamp,
        ChannelCount,
    }
}
