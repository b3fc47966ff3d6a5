using System;
using System.IO;
using System.Reflection;
using System.Windows.Markup;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.FE.Common.FlowDocuments
{
    /// <summary>
    /// Factory for creating flow documents.
    /// </summary>
    public static class FlowDocumentFactory
    {
        /// <summary>
        /// Placeholder in the flow document which is replaced by the content defined in the create method of this factory class.
        /// </summary>
        private const string ContentPlaceholder = "ContentPlaceholder";

        /// <summary>
        /// Converts a string into displayed parameter error content.
        /// </summary>
        /// <param name="paramText">Parameter text which should be displayed.</param>
        /// <returns>Returns the formatted error</returns>
        public static string ToParameterErrorFormat(this string paramText)
        {
            // The result is a XAML inline element for flow documents. paramText is inserted as is,
            // so XAML special characters in it would break parsing.
            return "<Span Foreground=\"Red\"><Bold>{0}</Bold></Span>".SafeFormat(paramText);
        }

        /// <summary>
        /// Converts a string into displayed parameter warning content.
        /// </summary>
        /// <param name="paramText">Parameter text which should be displayed.</param>
        /// <returns>Returns the formatted warning</returns>
        public static string ToParameterWarningFormat(this string paramText)
        {
            return "<Span Foreground=\"Orange\"><Bold>{0}</Bold></Span>".SafeFormat(paramText);
        }

        /// <summary>
        /// Converts a string into displayed parameter information content.
        /// </summary>
        /// <param name="paramText">Parameter text which should be displayed.</param>
        /// <returns>Returns the formatted info</returns>
        public static string ToParameterFormat(this string paramText)
        {
            // Uses the same blue as ToInOutNameFormat, so parameter values and input/output names
            // look alike.
            return "<Span Foreground=\"#FF3399FF\"><Bold>{0}</Bold></Span>".SafeFormat(paramText);
        }

        /// <summary>
        /// Converts a string into displayed parameter information content.
        /// </summary>
        /// <param name="inOutName">Parameter text which should be displayed.</param>
        /// <returns>Returns the formatted info</returns>
        public static string ToInOutNameFormat(this string inOutName)
        {
            // Names are upper-cased before formatting, for example "enc1" is shown as "ENC1". A
            // null name throws here.
            var processedInOutName = inOutName.ToUpper();

            return "<Span Foreground=\"#FF3399FF\"><Bold>{0}</Bold></Span>".SafeFormat(processedInOutName);
        }

        /// <summary>
        /// Creates a formatted flow document paragraph.
        /// </summary>
        /// <param name="content">Content int the paragraph.</param>
        /// <returns>Return the created paragraph</returns>
        public static string CreateParagraphSection(string content)
        {
            return "<Paragraph>{0}</Paragraph>".SafeFormat(content);
        }

        /// <summary>
        /// Creates a simple flow document template which is filled with the given content.
        /// </summary>
        /// <param name="content">Content which should be inserted in the flow document.</param>
        /// <returns>Returns the flow document containing the given content.</returns>
        public static System.Windows.Documents.FlowDocument CreateSimpleFlowDocument(string content)
        {
            // The template is an embedded resource whose name is scoped by this type's namespace;
            // if it is missing, the stream is null and the reader throws.
            using (Stream xamlContentStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(FlowDocumentFactory), "SimpleFlowDocument.Xaml"))
            {
                using (StreamReader streamReader = new StreamReader(xamlContentStream))
                {
                    // Each occurrence of the placeholder text in the template is replaced by plain
                    // string substitution before the XAML is parsed, so malformed content causes a
                    // parse exception.
                    return (System.Windows.Documents.FlowDocument)XamlReader.Parse(streamReader.ReadToEnd().Replace(ContentPlaceholder, content));
                }
            }
        }

    }
}
