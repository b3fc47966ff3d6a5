using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Reporting.Infrastructure
{
    /// <summary>
    /// Plain text variable that is XML-escaped by default unless the caller turns escaping off.
    /// </summary>
    internal sealed class ReportingGeneratorStringVariable : IReportingGeneratorVariable
    {
        #region Constructors

        public ReportingGeneratorStringVariable()
        {
            EscapeValue = true;
        }

        public ReportingGeneratorStringVariable(string name, string value)
            : this(name, value, true)
        { }

        public ReportingGeneratorStringVariable(string name, string value, bool escapeValue)
        {
            Name = name;
            Value = value;
            EscapeValue = escapeValue;
        }

        #endregion

        public override string ToString()
        {
            return StringHelper.Format("{0} = '{1}'", Name, Value);
        }

        #region IReportingGeneratorVariable Members

        /// <summary>
        /// Gets a value indicating whether the content should be XML escaped.
        /// </summary>
        /// <returns>
        /// true if content should be escaped, otherwise false.
        /// </returns>
        public bool EscapeValue { get; set; }

        /// <summary>
        /// Gets or sets the name of the variable.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets the value of the variable.
        /// </summary>
        public string Value { get; set; }

        #endregion
    }
}
