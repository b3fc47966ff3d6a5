using System;

namespace FSInterfaces.V1.TagName
{
    /// <summary>
    /// Provides access to the current tag name format. 
    /// Users of this component should ONLY use the <see cref="ITagNameFormat"/> they get from <see cref="Format"/>.
    /// Components that want to set/change the tag name format must set it using a property set method of this class.
    /// </summary>
    public static class TagNameFormatProvider
    {
        /// <summary>
        /// Gets or sets the current tag name format
        /// </summary>
        public static ITagNameFormat Format
        {
            get
            {
                return _format;
            }

            // Null is rejected, so Format never returns null and readers need no null check.
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                _format = value;
            }
        }

        /// <summary>
        /// Until a component sets a format, readers get this placeholder. Its delimiter and
        /// formatted output are null, and it has no parts.
        /// </summary>
        private static ITagNameFormat _format = new NullTagNameFormat();

        private sealed class NullTagNameFormat : ITagNameFormat
        {
            /// <summary>
            /// The empty handler means raising Changed needs no null check. The placeholder itself
            /// never raises it.
            /// </summary>
            public event EventHandler Changed = (sender, e) => { };

            public string Delimiter
            {
                get { return null; }
            }

            public System.Collections.Generic.IEnumerable<TagNameFormatPart> FormatParts
            {
                get { return new TagNameFormatPart[0]; }
            }

            public string ApplyFormat(ITagNameFormatter formatter, object data)
            {
                return null;
            }
        }
    }
}
