namespace Dorreren.AppEditor.LogicEditor.TestPattern.Templates
{
    using System;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Base class of the runtime text templates TestHtmlTemplate and TestErrorSpaceHtmlTemplate (the generated T4
    /// base, lost with the .tt files): the text written so far and the culture-aware conversion the templates call.
    /// </summary>
    public class TestHtmlTemplateBase
    {
        private StringBuilder _generationEnvironment;
        private readonly ToStringInstanceHelper _toStringHelper = new ToStringInstanceHelper();

        /// <summary>
        /// The text generated so far.
        /// </summary>
        protected StringBuilder GenerationEnvironment
        {
            get { return _generationEnvironment ?? (_generationEnvironment = new StringBuilder()); }
            set { _generationEnvironment = value; }
        }

        public ToStringInstanceHelper ToStringHelper
        {
            get { return _toStringHelper; }
        }

        public void Write(string textToAppend)
        {
            if (!string.IsNullOrEmpty(textToAppend))
            {
                GenerationEnvironment.Append(textToAppend);
            }
        }

        /// <summary>
        /// Converts a value with the invariant culture (or the value's own IFormattable format).
        /// </summary>
        public class ToStringInstanceHelper
        {
            private IFormatProvider _formatProvider = CultureInfo.InvariantCulture;

            public IFormatProvider FormatProvider
            {
                get { return _formatProvider; }
                set { _formatProvider = value ?? _formatProvider; }
            }

            public string ToStringWithCulture(object objectToConvert)
            {
                if (objectToConvert == null)
                {
                    return string.Empty;
                }
                var formattable = objectToConvert as IFormattable;
                return formattable != null ? formattable.ToString(null, FormatProvider) : objectToConvert.ToString();
            }
        }
    }

    /// <summary>
    /// Base class of TestErrorSpaceHtmlTemplate: the same generated base.
    /// </summary>
    public class TestErrorSpaceHtmlTemplateBase : TestHtmlTemplateBase
    {
    }
}
