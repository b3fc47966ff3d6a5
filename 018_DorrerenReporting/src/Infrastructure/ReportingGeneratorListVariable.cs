using System.Collections;
using System.Collections.Generic;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Extensions;
using Norvatec.Nessy.Misc.Utils.Misc;

namespace Dorreren.Reporting.Infrastructure
{
    /// <summary>
    /// Holds a variable whose value is the concatenated output of nested generators; that output is
    /// inserted into the template unescaped.
    /// </summary>
    internal sealed class ReportingGeneratorListVariable : IReportingGeneratorVariable
    {
        #region Properties

        public IEnumerable Generators { get; set; }

        public string Separator { get; set; }

        public IEnumerable<ReportingGenerator> ReportingGenerators
        {
            // Generators is untyped, so this exposes it as a sequence of ReportingGenerator for
            // the collection's Generate helper.
            get { return Iterator.IterateAs<ReportingGenerator>(Generators); }
        }

        #endregion

        #region Constructors

        public ReportingGeneratorListVariable()
        {}

        public ReportingGeneratorListVariable(string variableName, IEnumerable generators)
        {
            Name = variableName;
            Generators = generators;
        }

        #endregion

        #region IReportingGeneratorVariable Members

        /// <summary>
        /// Gets a value indicating whether the content should be XML escaped.
        /// </summary>
        /// <returns>
        /// true if content should be escaped, otherwise false.
        /// </returns>
        public bool EscapeValue
        {
            // The nested generators already produce template markup, so escaping it would break
            // the embedded elements.
            get { return false; }
        }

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
        public string Value
        {
            get
            {
                // A missing list gives a null value; an empty list gives an empty string.
                if (Generators == null)
                {
                    return null;
                }
                return ReportingGeneratorCollection<ReportingGenerator>.Generate(ReportingGenerators, Separator);
            }
        }

        public override string ToString()
        {
            return StringHelper.Format("{0} = '{1}'", Name, Value);
        }

        #endregion
    }
}
