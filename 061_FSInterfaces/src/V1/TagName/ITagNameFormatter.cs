using System.Text;

namespace FSInterfaces.V1.TagName
{
    /// <summary>
    /// Formats the parts of a tag name for given data.
    /// </summary>
    public interface ITagNameFormatter
    {
        void AppendPart(StringBuilder result, TagNameFormatPart part, object data);

        string PostProcess(string formattedTagName, object data);
    }
}
