using System.Diagnostics;

namespace FSInterfaces.V1.PlausibilityCheck
{
    /// <summary>
    /// Provides options to a Plausibility check component.
    /// </summary>
    public class PlausibilityOptions
    {
        /// <summary>
        /// Immutable after construction, so a check component cannot alter options shared across
        /// its results.
        /// </summary>
        private readonly object _context;
        private readonly bool _retrieveReportXml;

        /// <summary>
        /// Passed unchanged to each result. It is null when the single-argument constructor was
        /// used.
        /// </summary>
        public object Context
        {
            // DebuggerStepThrough makes the debugger step over these trivial getters.
            [DebuggerStepThrough]
            get { return _context; }
        }

        public bool RetrieveReportXml
        {
            [DebuggerStepThrough]
            get { return _retrieveReportXml; }
        }

        /// <summary>
        /// Creates a new plausibility options instance.
        /// Same as calling <see cref="PlausibilityOptions(bool, object)"/> with <c>null</c>
        /// for the context parameter.
        /// </summary>
        /// <param name="retrieveReportXml">Indicates wether to retrieve the report XML for each result.</param>
        public PlausibilityOptions(bool retrieveReportXml)
            : this(retrieveReportXml, null)
        {
        }

        /// <summary>
        /// Creates a new plausibility options instance.
        /// </summary>
        /// <param name="retrieveReportXml">Indicates wether to retrieve the report XML for each result.</param>
        /// <param name="context">The context that will be provided to each result via <see cref="PlausibilityResult.ResultContext"/>.</param>
        public PlausibilityOptions(bool retrieveReportXml, object context)
        {
            _retrieveReportXml = retrieveReportXml;
            _context = context;
        }

        /// <summary>
        /// Returns a debugging string.
        /// </summary>
        /// <returns>A debugging string.</returns>
        public override string ToString()
        {
            return !RetrieveReportXml ? "Don't retrieve report XML" : "Retrieve report XML";
        }
    }
}
