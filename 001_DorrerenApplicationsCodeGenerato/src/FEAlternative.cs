/*
 * Holds one numbered alternative: an ordered run of FEInfo values. It has value equality and a
 * matching hash over the number and the FEs in order. It also joins the FE names into a readable
 * stream for display and debugging.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorreren.Applications.CodeGenerator
{
    /// <summary>
    /// Represents a FE alternative, i.e. a concrete line of FEs from beginning to end.
    /// </summary>
    public sealed class FEAlternative
    {
        public FEAlternative(int alternativeNumber, IEnumerable<FEInfo> feInfos)
        {
            AlternativeNumber = alternativeNumber;
            FEInfos = feInfos;
        }

        public FEAlternative(int alternativeNumber, params FEInfo[] feInfos)
        {
            AlternativeNumber = alternativeNumber;
            FEInfos = feInfos;
        }

        /// <summary>
        /// The (logical) index of this alternative in the alternative table.
        /// </summary>
        public int AlternativeNumber { get; private set; }

        public IEnumerable<FEInfo> FEInfos { get; private set; }

        public bool Equals(FEAlternative other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Two alternatives are equal only if their numbers match and both hold the same FEs in
            // the same order; SequenceEqual compares the elements with FEInfo equality.
            // Alternatives [A, B] and [B, A] with the same number are therefore not equal.
            return other.AlternativeNumber == AlternativeNumber && other.FEInfos.SequenceEqual(FEInfos);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // The exact type check means a subclass instance is never equal; the sealed class
            // rules this out anyway.
            if (obj.GetType() != typeof(FEAlternative))
            {
                return false;
            }
            return Equals((FEAlternative) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the hash of each FE in order, matching the element-wise equality.
                return FEInfos.Aggregate(AlternativeNumber,
                    (hash, info) => (hash*397) ^ EqualityComparer<FEInfo>.Default.GetHashCode(info));
            }
        }

        public string FormattedStream
        {
            // Joins the FE names in order, for example "Source -> Filter -> Sink". An alternative
            // with no FEs gives an empty string.
            get { return String.Join(" -> ", FEInfos.Select(info => info.Name).ToArray()); }
        }

        #region Overrides of Object

        /// <summary>
        /// Human-readable debugging output.
        /// </summary>
        public override string ToString()
        {
            // For alternative 2, this gives "Alt 2: Source -> Filter -> Sink".
            return String.Format("Alt {0}: {1}", AlternativeNumber, FormattedStream);
        }

        #endregion
    }
}
