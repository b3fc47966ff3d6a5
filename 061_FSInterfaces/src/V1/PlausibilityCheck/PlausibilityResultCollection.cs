using System.Collections;
using System.Collections.Generic;

namespace FSInterfaces.V1.PlausibilityCheck
{
    /// <summary>
    /// A specialized list for holding <see cref="PlausibilityResult"/> objects.
    /// </summary>
    public class PlausibilityResultCollection : List<PlausibilityResult>
    {
        /// <summary>
        /// Returns <c>true</c> if there are no invalid AND no incompatible results in this collection.
        /// </summary>
        public bool ContainsOnlyValidResults
        {
            // An empty collection counts as only valid. Any state other than Invalid or
            // Incompatible also counts as valid here.
            get { return !ContainsInvalidResults && !ContainsIncompatibleResults; }
        }

        /// <summary>
        /// Returns <c>true</c> if this collection contains any result with <see cref="PlausibilityState.Invalid"/>.
        /// </summary>
        public bool ContainsInvalidResults
        {
            // Find returns null when nothing matches. Elements must not be null, since the
            // predicates read State.
            get { return Find(IsInvalidResult) != null; }
        }

        /// <summary>
        /// Returns <c>true</c> if this collection contains any result with <see cref="PlausibilityState.Incompatible"/>.
        /// </summary>
        public bool ContainsIncompatibleResults
        {
            get { return Find(IsIncompatibleResult) != null; }
        }

        /// <summary>
        /// Inits a new empty instance.
        /// </summary>
        public PlausibilityResultCollection()
        {
        }

        /// <summary>
        /// Inits a new instance containig the elements of the given collection.
        /// </summary>
        /// <param name="collection">A collection of elements to add.</param>
        public PlausibilityResultCollection(IEnumerable<PlausibilityResult> collection)
        {
            // A null source yields an empty collection instead of an exception.
            if (collection != null) AddRange(collection);
        }

        /// <summary>
        /// Inits a new instance with the specified intitial capacity.
        /// </summary>
        /// <param name="capacity">The inital capacity of this list.</param>
        public PlausibilityResultCollection(int capacity)
            : base(capacity)
        {
        }

        /// <summary>
        /// Adds a result to this collection.
        /// </summary>
        /// <param name="state">The state of the result.</param>
        /// <param name="description">The short description of the result.</param>
        /// <param name="reportXml">The report XML (or null/empty if it should not be requested from the current check).</param>
        /// <returns>The added result instance.</returns>
        public PlausibilityResult Add(PlausibilityState state, string description, string reportXml)
        {
            // Same as the four-argument overload without a result context.
            return Add(state, description, reportXml, null);
        }

        /// <summary>
        /// Adds a Plausibility result to this collection.
        /// </summary>
        /// <param name="state">The state of the result.</param>
        /// <param name="description">The short description of the result.</param>
        /// <param name="reportXml">The report XML (or null/empty if it should not be requested from the current check).</param>
        /// <param name="resultContext">The result context (<c>null</c> if not needed).</param>
        /// <returns>The added result instance.</returns>
        public PlausibilityResult Add(PlausibilityState state, string description, string reportXml,
            object resultContext)
        {
            // The result is built, appended, and returned so the caller can adjust it further.
            var result = new PlausibilityResult();
            result.Description = description;
            result.ReportXml = reportXml;
            result.ResultContext = resultContext;
            result.State = state;

            Add(result);

            return result;
        }

        /// <summary>
        /// Returns an enumerator over all results whose <see cref="PlausibilityResult.State"/> is <see cref="PlausibilityState.Incompatible"/>.
        /// </summary>
        public IEnumerable<PlausibilityResult> GetIncompatibleResults()
        {
            // FindAll returns a new list, so later changes to this collection do not affect the
            // returned results.
            return FindAll(IsIncompatibleResult);
        }

        /// <summary>
        /// Returns an enumerator over all results whose <see cref="PlausibilityResult.State"/> is <see cref="PlausibilityState.Invalid"/>.
        /// </summary>
        public IEnumerable<PlausibilityResult> GetInvalidResults()
        {
            return FindAll(IsInvalidResult);
        }

        /// <summary>
        /// Returns an enumerator over all results whose <see cref="PlausibilityResult.State"/> is <see cref="PlausibilityState.Invalid"/> 
        /// or <see cref="PlausibilityState.Incompatible"/>.
        /// </summary>
        public IEnumerable<PlausibilityResult> GetInvalidOrIncompatibleResults()
        {
            // Collects both states in one pass, keeping insertion order.
            return FindAll(result => IsInvalidResult(result) || IsIncompatibleResult(result));
        }

        /// <summary>
        /// Returns an enumerator over all results whose <see cref="PlausibilityResult.State"/> is <see cref="PlausibilityState.Valid"/>.
        /// </summary>
        public IEnumerable<PlausibilityResult> GetValidResults()
        {
            return FindAll(IsValidResult);
        }

        private static bool IsIncompatibleResult(PlausibilityResult result)
        {
            return result.State == PlausibilityState.Incompatible;
        }

        private static bool IsInvalidResult(PlausibilityResult result)
        {
            return result.State == PlausibilityState.Invalid;
        }

        private static bool IsValidResult(PlausibilityResult result)
        {
            return result.State == PlausibilityState.Valid;
        }

        public override string ToString()
        {
            // Only Valid, Invalid and Incompatible are counted, e.g. "2 valid, 1 invalid, 0
            // incompatible". Results in any other state do not appear.
            return string.Format("{0} valid, {1} invalid, {2} incompatible",
                FindAll(IsValidResult).Count, FindAll(IsInvalidResult).Count, FindAll(IsIncompatibleResult).Count);
        }
    }
}
