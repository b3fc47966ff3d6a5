/*
 * Single shared formatter that fills tag-name parts from an ITagNameData object. AppendPart
 * appends the text for one part to the builder. PostProcess replaces an empty final result with
 * the data's fallback name. Data of any other type contributes nothing and leaves the result as it
 * was.
 */
using System.Text;
using FSInterfaces.V1.TagName;
using JetBrains.Annotations;

namespace Dorreren.Interfaces.V1.Implementations.TagName
{
    public sealed class TagNameFormatter : ITagNameFormatter
    {
        [NotNull]
        public static readonly TagNameFormatter Instance = new TagNameFormatter();

        private TagNameFormatter()
        {}

        public void AppendPart(StringBuilder result, TagNameFormatPart part, object data)
        {
            var tagNameData = data as ITagNameData;
            if(tagNameData != null)
            {
                string formattedText = FormatPart(part, tagNameData);
                // Null or empty parts add nothing, so missing values leave no text behind.
                if(!string.IsNullOrEmpty(formattedText))
                {
                    result.Append(formattedText);
                }
            }
        }

        private static string FormatPart(TagNameFormatPart part, ITagNameData tagNameData)
        {
            switch(part)
            {
                case TagNameFormatPart.ChannelCount:
                    return tagNameData.ChannelCount;
                case TagNameFormatPart.Clamp:
                    return tagNameData.Clamp;
                case TagNameFormatPart.ElementTagName:
                    return tagNameData.ElementTagName;
                case TagNameFormatPart.ElementTitle:
                    return tagNameData.ElementTitle;
                case TagNameFormatPart.ModuleAddress:
                    return tagNameData.ModuleAddress;
                case TagNameFormatPart.ModuleTagName:
                    return tagNameData.ModuleTagName;
                case TagNameFormatPart.ModuleTitle:
                    return tagNameData.ModuleTitle;
                // Part kinds not listed map to null and therefore append nothing.
                default:
                    return null;
            }
        }

        public string PostProcess(string formattedTagName, object data)
        {
            // Example: if every part was empty, the formatted name is "" and the data's fallback
            // name is returned instead. When data is not ITagNameData, the empty string is
            // returned unchanged.
            if(string.IsNullOrEmpty(formattedTagName))
            {
                var tagNameData = data as ITagNameData;
                if(tagNameData != null)
                {
                    return tagNameData.FallbackTagName;
                }
            }
            return formattedTagName;
        }
    }
}
