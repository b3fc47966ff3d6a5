using System.Collections.Generic;

namespace FSInterfaces.V1.Report
{
    /// <summary>
    /// Provides the documentation parts of the station to the reports.
    /// </summary>
    public interface IDocumentationProvider
    {
        /// <summary>
        /// The documented parts (station, modules, project settings, …); each report chapter takes the
        /// parts of its documentation types.
        /// </summary>
        IEnumerable<IDocumentation> Documentations { get; }

        /// <summary>
        /// What the report's cover page shows.
        /// </summary>
        CoverInfo CoverInfo { get; }
    }
}
