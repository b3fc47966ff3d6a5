namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    using System.Windows.Documents;

    /// <summary>
    /// Footer (content) data for function block editors.
    /// </summary>
    public sealed class ContentFooterData
    {
        /// <summary>
        /// Gets the function block editor content footer type.
        /// </summary>
        /// <value>
        /// The content footer type.
        /// </value>
        public ContentFooterType FooterType { get; private set; }

        /// <summary>
        /// Gets the content as FlowDocument.
        /// </summary>
        /// <value>
        /// The content as rich text content.
        /// </value>
        public FlowDocument Content { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ContentFooterData"/> class.
        /// </summary>
        /// <param name="footerType">The footer type.</param>
        /// <param name="content">The footer content.</param>
        public ContentFooterData(ContentFooterType footerType, FlowDocument content)
        {
            // Content is stored without a null check.
            FooterType = footerType;
            Content = content;
        }
    }
}
