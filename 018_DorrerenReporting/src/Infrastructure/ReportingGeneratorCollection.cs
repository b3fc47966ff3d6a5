/*
 * Keeps a list of generators and concatenates their outputs, with an optional separator between
 * them. ReportingGeneratorListVariable also calls the static Generate with an arbitrary sequence
 * of generators.
 */
using System.Collections.Generic;
using System.Text;

namespace Dorreren.Reporting.Infrastructure
{
    public class ReportingGeneratorCollection<T> : List<T> where T: ReportingGenerator
    {
        #region Constructors

        public ReportingGeneratorCollection()
        { }

        public ReportingGeneratorCollection(IEnumerable<T> collection)
        {
            if (collection != null)
            {
                AddRange(collection);
            }
        }

        public ReportingGeneratorCollection(int capacity)
            : base(capacity)
        { }

        #endregion

        public string Generate()
        {
            return Generate(null);
        }

        public string Generate(string separator)
        {
            return Generate(this, separator);
        }

        /// <summary>
        /// Returns null only for a null sequence; an empty sequence gives an empty string. The
        /// separator goes only between entries and is skipped when null or empty. Example: outputs
        /// A, B, C with "; " give "A; B; C".
        /// </summary>
        internal static string Generate(IEnumerable<T> generators, string separator)
        {
            if (generators == null)
            {
                return null;
            }

            var result = new StringBuilder();

            bool first = true;
            foreach (var generator in generators)
            {
                if (!first && !string.IsNullOrEmpty(separator))
                {
                    result.Append(separator);
                }

                first = false;

                var entry = generator.Generate();
                result.Append(entry);
            }
            return result.ToString();
        }
    }
}
