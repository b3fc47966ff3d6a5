using System.Diagnostics;

namespace FSInterfaces.V1.PlausibilityCheck
{
    /// <summary>
    /// Represents a plausibility check result.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, State = {State}, Description = {Description}, ResultContext = {ResultContext}, ReportXml = {ReportXml}")]
    public class PlausibilityResult
    {
        /// <summary>
        /// Mutable holder filled by the check with no validation. State keeps the enum's zero value
        /// until it is set.
        /// </summary>
        private string _description;
        private object _resultContext;
        private string _reportXml;
        private PlausibilityState _state;

        /// <summary>
        /// Gets or sets a short description of the result.
        /// This will be shown in the BC FST for example.
        /// </summary>
        public string Description
        {
            // DebuggerStepThrough keeps the debugger from stepping into these accessors.
            [DebuggerStepThrough]
            get { return _description; }
            [DebuggerStepThrough]
            set { _description = value; }
        }

        /// <summary>
        /// Gets or sets the report XML. This is only used when requested via <see cref="PlausibilityOptions.RetrieveReportXml"/>.
        /// </summary>
        public string ReportXml
        {
            // Stays null when the report XML was not requested.
            [DebuggerStepThrough]
            get { return _reportXml; }
            [DebuggerStepThrough]
            set { _reportXml = value; }
        }

        /// <summary>
        /// Gets or sets the state of this result.
        /// </summary>
        public PlausibilityState State
        {
            [DebuggerStepThrough]
            get { return _state; }
            [DebuggerStepThrough]
            set { _state = value; }
        }

        /// <summary>
        /// Gets the result context. The result context is a convenience used to provide context information to the caller
        /// for example, a <see cref="IModule"/>.
        /// </summary>
        public object ResultContext
        {
            [DebuggerStepThrough]
            get { return _resultContext; }
            [DebuggerStepThrough]
            set { _resultContext = value; }
        }

        /// <summary>
        /// Returns a debugging string.
        /// </summary>
        /// <returns>A debugging string.</returns>
        public override string ToString()
        {
            // State comes first, then description: state Invalid with description "x" gives
            // "Invalid - x".
            return string.Format("{0} - {1}", State, Description);
        }
    }
}
