namespace Dorreren.FE.Common.Report
{
    using Interfaces;

    /// <summary>
    /// Chapter report snippet wrapper for a manually created and "escaped" raw xml string.
    /// </summary>
    public class RawXmlChapterReportSnippet : IChapterReportSnippet
    {
        /// <summary>
        /// The xml
        /// </summary>
        private readonly string _xml;

        /// <summary>
        /// Initializes a new instance of the <see cref="RawXmlChapterReportSnippet"/>.
        /// </summary>
        /// <param name="xml">The xml.</param>
        public RawXmlChapterReportSnippet(string xml)
        {
            // The string is stored as given and never escaped or validated, so the caller must
            // pass well-formed, already escaped report XML.
            _xml = xml;
        }

        /// <summary>
        /// Generates the xml.
        /// </summary>
        /// <returns>Returns the prepared xml to add it in a report.</returns>
        public string GenerateXml()
        {
            // Returned unchanged; the section template writes chapter text into the report
            // verbatim.
            return _xml;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            return _xml;
        }
    }
}
