using System;
using System.Collections.Generic;
using System.Text;

namespace BelteVex.FSReporting.Infrastructure
{
    /// <summary>
    /// A collection of <see cref="ReportingGenerator"/> or derived types.
    /// </summary>
    /// <typeparam name="T">Type of collection item. Must derive from <see cref="ReportingGenerator"/>.</typeparam>
    public class ReportingGeneratorCollection<T> : List<T> where T : ReportingGenerator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportingGeneratorCollection{T}" /> class.
        /// </summary>
        public ReportingGeneratorCollection() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportingGeneratorCollection{T}" /> class that contains elements copied from the specified collection and has sufficient capacity to accommodate the number of elements copied.
        /// </summary>
        /// <param name="collection">The collection whose elements are copied to the new list.</param>
        public ReportingGeneratorCollection(IEnumerable<T> collection)
        {
            // A null collection produces an empty list instead of throwing.
            if (collection != null)
            {
                AddRange(collection);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportingGeneratorCollection{T}" /> class that is empty and has the specified initial capacity.
        /// </summary>
        /// <param name="capacity">The number of elements that the new list can initially store.</param>
        public ReportingGeneratorCollection(int capacity) : base(capacity) { }

        /// <summary>
        /// Concatenates the <see cref="ReportingGenerator.Generate"/> result of all items.
        /// </summary>
        public string Generate()
        {
            return Generate(null);
        }

        /// <summary>
        /// Concatenates the <see cref="ReportingGenerator.Generate"/> result of all items using the specified <paramref name="separator"/>.
        /// </summary>
        /// <param name="separator">The string separator that is inserted between the results.</param>
        public string Generate(string separator)
        {
            // Every item is generated again on each call, and results are not cached.
            return Generate(this, separator);
        }

        internal static string Generate(IEnumerable<T> generators, string separator)
        {
            if (generators == null)
            {
                return null;
            }

            var sb = new StringBuilder();
            bool firstIteration = true;
            foreach (T generator in generators)
            {
                // The separator goes only between items, never before the first or after the last.
                // A null or empty separator adds nothing.
                if (!firstIteration && !String.IsNullOrEmpty(separator))
                {
                    sb.Append(separator);
                }
                firstIteration = false;
                // A null result appends nothing, but a separator is still placed around it.
                var result = generator.Generate();
                sb.Append(result);
            }
            return sb.ToString();
        }
    }
}
