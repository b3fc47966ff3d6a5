/*
 * Bundles one summary document in two renderings, HTML and XML, with a flag telling whether it
 * contains errors; values come from the three-argument constructor or the setters, and nothing
 * checks that the two texts match.
 */
namespace FSInterfaces.V1.Module.Report
{
    /// <summary>
    /// stores the configuration summary documentation
    /// formatted as XML and HTML
    /// </summary>
    public class OnlineSummaryDocumentationData
    {
        private bool _containsErrors;
        private string _htmlDocumentation;
        private string _xmlDocumentation;

        public bool ContainsErrors
        {
            get
            {
                return _containsErrors;
            }

            set
            {
                _containsErrors = value;
            }
        }

        public string HtmlDocumentation
        {
            get
            {
                return _htmlDocumentation;
            }

            set
            {
                _htmlDocumentation = value;
            }
        }

        public string XmlDocumentation
        {
            get
            {
                return _xmlDocumentation;
            }

            set
            {
                _xmlDocumentation = value;
            }
        }

        public OnlineSummaryDocumentationData()
        {
        }

        /// <summary>
        /// Argument order is HTML, XML, then the error flag, which differs from the field order;
        /// swapping the two strings still compiles.
        /// </summary>
        public OnlineSummaryDocumentationData(string htmlDocumentation, string xmlDocumentation, bool containsErrors)
        {
            _containsErrors = containsErrors;
            _htmlDocumentation = htmlDocumentation;
            _xmlDocumentation = xmlDocumentation;
        }

        /// <summary>
        /// Returns the HTML text, so the object shows as its HTML rendering, and as null when that
        /// was never set.
        /// </summary>
        public override string ToString()
        {
            return HtmlDocumentation;
        }
    }
}
