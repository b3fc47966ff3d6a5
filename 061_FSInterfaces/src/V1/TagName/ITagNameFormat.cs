using System;
using System.Collections.Generic;

namespace FSInterfaces.V1.TagName
{
    /// <summary>
    /// The format of tag names: its parts, the delimiter between them, and how to apply it.
    /// </summary>
    public interface ITagNameFormat
    {
        event EventHandler Changed;

        string Delimiter { get; }

        IEnumerable<TagNameFormatPart> FormatParts { get; }

        string ApplyFormat(ITagNameFormatter formatter, object data);
    }
}
