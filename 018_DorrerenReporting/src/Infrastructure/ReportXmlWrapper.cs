namespace Dorreren.Reporting.Infrastructure
{
    /// <summary>
    /// A class to add a part of a report xml to a chapter.
    /// </summary>
    /// <remarks>
    /// The report xml is used as it is, without a template.
    /// </remarks>
    public sealed class ReportXmlWrapper : ReportingGenerator
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportXmlWrapper"/> class.
        /// </summary>
        public ReportXmlWrapper() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportXmlWrapper"/> class.
        /// </summary>
        /// <param name="reportXml">The report XML.</param>
        public ReportXmlWrapper(string reportXml)
        {
            ReportXml = reportXml;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The report xml.
        /// </summary>
        public string ReportXml { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// The template and variables are ignored; the stored xml is returned unchanged, null
        /// included.
        /// </summary>
        protected override string GenerateCore(ReportTemplate template, ReportingGeneratorVariableList variables)
	    {
		    // content is used as-is ("not further processed")
		    return ReportXml;
	    }

        /// <summary>
        /// Returns the wrapped report xml.
        /// </summary>
        /// <returns>
        /// This generator simply returns the report XML.
	    /// </returns>
	    public override string ToString()
	    {
		    // Returns the raw xml, so it may be null when no xml was set.
		    return ReportXml;
	    }

	    #endregion
    }
}
